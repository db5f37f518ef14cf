// Stand-in for the BTrace tracing library, which can't be had: it keeps the labels that were
// created and writes each trace call as one line to standard output.
using System;
using System.Collections.Generic;

namespace Siemens.SAF.Libraries.Infrastructure.BTrace
{
    public enum SLBTraceLimitEnum
    {
        SLBLIMIT_MAX,
    }

    public class SLBTraceLevelProvider
    {
        private readonly String name;

        public SLBTraceLevelProvider(String name)
        {
            this.name = name;
        }

        public override String ToString()
        {
            return name;
        }
    }

    public static class SLBTraceTool
    {
        private static readonly HashSet<String> labels = new HashSet<String>();

        public static void CreateBTraceLabel(String label, SLBTraceLimitEnum limit)
        {
            lock (labels)
            {
                labels.Add(label);
            }
        }

        public static void Trace(String label, SLBTraceLevelProvider lvl, String fmt, int[] args)
        {
            Text(label, lvl, fmt, Array.ConvertAll(args, a => (object)a));
        }

        public static void TraceX(String label, SLBTraceLevelProvider lvl, String fmt, object[] args)
        {
            Text(label, lvl, fmt, args);
        }

        public static void Text(String label, SLBTraceLevelProvider lvl, String fmt, object[] args)
        {
            lock (labels)
            {
                if (!labels.Contains(label))
                {
                    throw new InvalidOperationException("Trace label " + label + " was never created");
                }
            }
            Console.WriteLine("[" + label + "] " + lvl + ": " + String.Format(fmt, args));
        }
    }
}
