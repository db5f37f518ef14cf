/*
 * Sends trace output through SLBTraceTool under one label named after the calling assembly. The
 * static constructor registers that label before any trace method can run, and each method passes
 * the level, format and arguments on unchanged.
 */
using Siemens.SAF.Libraries.Infrastructure.BTrace;
using System;
using System.Reflection;

namespace Siemens.VirtualCommisioning.Utilities
{
    internal static class VCTracer
    {
        internal static readonly String ASSEMBLYLABELNAME = Assembly.GetCallingAssembly().GetName().Name;


        static VCTracer()
        {

            // Field initializers run before this body, so the label name is already set here.
            SLBTraceTool.CreateBTraceLabel(ASSEMBLYLABELNAME, SLBTraceLimitEnum.SLBLIMIT_MAX);
        }

        /// <summary>
        /// Takes only int arguments, while TraceX and Text accept any objects.
        /// </summary>
        internal static void Trace(SLBTraceLevelProvider lvl, string fmt, params int[] args)
        {
            SLBTraceTool.Trace(ASSEMBLYLABELNAME, lvl, fmt, args);

        }

        internal static void TraceX(SLBTraceLevelProvider lvl, string fmt, params object[] args)
        {
            SLBTraceTool.TraceX(ASSEMBLYLABELNAME, lvl, fmt, args);
        }

        internal static void Text(SLBTraceLevelProvider lvl, string fmt, params object[] args)
        {
            SLBTraceTool.Text(ASSEMBLYLABELNAME, lvl, fmt, args);
        }
    }
}
