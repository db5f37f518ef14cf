/*
 * Calls each of VCTracer's three writers once at an Info level, and each prints one formatted
 * line; the first gives "axis 3 at 0x1F" because {1:X} writes 31 in hex.
 */
#:project ../src/VCLib.csproj
using Siemens.SAF.Libraries.Infrastructure.BTrace;
using Siemens.VirtualCommisioning.Utilities;
using Siemens.VirtualPlatform.VMC.VMxNcuControlViewlet;

var info = new SLBTraceLevelProvider("Info");
VCTracer.Trace(info, "axis {0} at 0x{1:X}", 3, 31);
VCTracer.TraceX(info, "component {0}, LED {1}", VMxNcuControlViewletDefinitions.OADataSourceComponent, VMxNcuControlViewletLEDTypeEnum.Run);
VCTracer.Text(info, "PLC state {0}, dual LED {1}", default(VMxNcuControlViewletPLCStateEnum), default(VMxNcuControlViewletDouLEDStateEnum));
