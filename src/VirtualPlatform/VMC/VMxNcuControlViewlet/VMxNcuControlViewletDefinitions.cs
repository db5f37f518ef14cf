/*
 * Shared string keys and integer-coded enumerations that let the viewlet's components agree on a
 * data source name, dictionary entry names, and LED and PLC states.
 */
using System;

namespace Siemens.VirtualPlatform.VMC.VMxNcuControlViewlet
{
    public static class VMxNcuControlViewletDefinitions
    {
        public const String OADataSourceComponent                   = "PLCSimAdv";

        /// <summary>
        /// The same string must be used when writing and reading this entry.
        /// </summary>
        public const String LEDStateDataDictionaryEntryName         = "LEDStateData";

        public const String NextPLCStateDictionaryEntryName         = "NextPLCState";
    }

    public enum VMxNcuControlViewletLEDTypeEnum
    {
        Stop    = 0,
        Run     = 1,
        Error   = 2,
        Maint   = 3,
        Unknown = 4,
    }

    public enum VMxNcuControlViewletLEDModeEnum
    {
        Off         = 0,
        On          = 1,
        FlashFast   = 2,
        FlashSlow   = 3,
        Unknown     = 4
    }

    /// <summary>
    /// Each value pairs a Run LED mode with a Stop LED mode; combinations not listed, such as Run
    /// on with Stop flashing, have no value.
    /// </summary>
    public enum VMxNcuControlViewletDouLEDStateEnum
    {
        RunOffStopOff           = 0,
        RunOnStopOff            = 1,
        RunOffStopOn            = 2,
        RunOnStopOn             = 3,
        RunFlashFastStopFlashFast     = 4,
        RunFlashFastStopOff     = 5,
        RunOffStopFlashFast     = 6,
        RunFlashSlowStopFlashSlow     = 7,
        RunFlashSlowStopOff     = 8,
        RunOffStopFlashSlow     = 9,
        Unknown                 = 10,
    }

    public enum VMxNcuControlViewletPLCStateEnum
    {
        /// <summary>
        /// Only this enum puts Unknown at zero, so an uninitialized value reads as Unknown; in the
        /// LED enums, zero is Stop, Off or RunOffStopOff.
        /// </summary>
        Unknown = 0,
        Run     = 1,
        Stop    = 2,
        Mres    = 3,
    }
}
