/*
 * Checks what the VCTracer writers print and which values the viewlet definitions hold. Capture
 * briefly swaps the process-wide Console.Out for a StringWriter, so each tracer call can be
 * compared as a single "[VCLib] Info: ..." line. Anything else that writes to the console during
 * that call would also land in the captured text.
 */
using System;
using System.IO;
using Siemens.SAF.Libraries.Infrastructure.BTrace;
using Siemens.VirtualCommisioning.Utilities;
using Siemens.VirtualPlatform.VMC.VMxNcuControlViewlet;
using Xunit;

public class VCLibTests
{
    private static readonly SLBTraceLevelProvider Info = new SLBTraceLevelProvider("Info");

    /// <summary>
    /// Restoring Console.Out in finally keeps a throwing call from leaving the console redirected
    /// for later tests. TrimEnd drops the newline that Console.WriteLine appends.
    /// </summary>
    private static String Capture(Action write)
    {
        var output = new StringWriter();
        var previous = Console.Out;
        Console.SetOut(output);
        try
        {
            write();
        }
        finally
        {
            Console.SetOut(previous);
        }
        return output.ToString().TrimEnd();
    }

    [Fact]
    public void TextWritesUnderTheLabelCreatedForTheAssembly()
    {
        // The BTrace trace tool throws for a label that was never created, so this line also
        // checks that VCTracer registered its label before writing.
        Assert.Equal("[VCLib] Info: PLC Run", Capture(() => VCTracer.Text(Info, "PLC {0}", VMxNcuControlViewletPLCStateEnum.Run)));
        Assert.Equal("VCLib", VCTracer.ASSEMBLYLABELNAME);
    }

    [Fact]
    public void TraceFormatsIntArguments()
    {
        // Format item {1:X} writes 31 as hex, giving "1F" after the literal "0x".
        Assert.Equal("[VCLib] Info: axis 3 at 0x1F", Capture(() => VCTracer.Trace(Info, "axis {0} at 0x{1:X}", 3, 31)));
    }

    [Fact]
    public void TraceXFormatsArgumentsOfAnyType()
    {
        // The enum argument is printed through String.Format, which uses the member name, so
        // FlashSlow shows as its name rather than its number.
        Assert.Equal("[VCLib] Info: PLCSimAdv LED FlashSlow", Capture(() => VCTracer.TraceX(Info, "{0} LED {1}", "PLCSimAdv", VMxNcuControlViewletLEDModeEnum.FlashSlow)));
    }

    [Fact]
    public void DefinitionsKeepTheirValuesAndDefaults()
    {
        Assert.Equal("PLCSimAdv", VMxNcuControlViewletDefinitions.OADataSourceComponent);
        Assert.Equal("LEDStateData", VMxNcuControlViewletDefinitions.LEDStateDataDictionaryEntryName);
        Assert.Equal("NextPLCState", VMxNcuControlViewletDefinitions.NextPLCStateDictionaryEntryName);
        // An enum's default is its zero value, so these asserts pin which member of each enum
        // holds zero.
        Assert.Equal(VMxNcuControlViewletLEDTypeEnum.Stop, default(VMxNcuControlViewletLEDTypeEnum));
        Assert.Equal(VMxNcuControlViewletLEDModeEnum.Off, default(VMxNcuControlViewletLEDModeEnum));
        Assert.Equal(VMxNcuControlViewletDouLEDStateEnum.RunOffStopOff, default(VMxNcuControlViewletDouLEDStateEnum));
        Assert.Equal(VMxNcuControlViewletPLCStateEnum.Unknown, default(VMxNcuControlViewletPLCStateEnum));
    }
}
