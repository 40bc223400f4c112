/*
 * Declares the native exports of rsspecan_32.dll so that the enclosing rsspecan class can call
 * them; PInvoke is a private nested class, so nothing outside rsspecan reaches these functions.
 * Each declaration binds to the export named rsspecan_ followed by the method name, uses stdcall,
 * and returns an int that these declarations pass back without interpreting it. init writes an
 * IntPtr handle through an out parameter, and every other function takes that handle as its first
 * argument, so init has to succeed before any other call. Arrays and StringBuilder buffers reach
 * native code as bare pointers, so the caller has to size them. Strings go to native code as
 * null-terminated ANSI text, the DllImport default when no CharSet is given.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace InstrumentDrivers
{
    public partial class rsspecan : IDisposable
    {
        /**************************************************************
         * Funkce ovladace rsspecan_32, tak jak je volaji obaly tridy  *
         **************************************************************/
        private partial class PInvoke
        {
            /// <summary>
            /// Opens a session for Resource_Name and writes the new handle into Instrument_Handle;
            /// the two ushort arguments go through as 16-bit values, and the handle written here is
            /// the first argument of every other entry.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_init", CallingConvention=CallingConvention.StdCall)]
            public static extern int init(string Resource_Name, ushort ID_Query, ushort Reset_Device, out IntPtr Instrument_Handle);
            /// <summary>
            /// The handle is passed by value, so this call cannot clear the caller's IntPtr; any
            /// reset of a stored handle has to happen on the managed side.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_close", CallingConvention=CallingConvention.StdCall)]
            public static extern int close(IntPtr Instrument_Handle);
            /// <summary>
            /// Window and Center_Frequency are copied by value and nothing is written back, so the
            /// int return is the only feedback; reading the setting back needs a separate query.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFrequencyCenter", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFrequencyCenter(IntPtr Instrument_Handle, int Window, double Center_Frequency);
            /// <summary>
            /// Same layout as the center frequency setter: the int Window first, then
            /// Reference_Level as a double passed by value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureReferenceLevel", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureReferenceLevel(IntPtr Instrument_Handle, int Window, double Reference_Level);
            /// <summary>
            /// State is a ushort, so a managed bool has to be converted to a 16-bit value
            /// explicitly before this call.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureTraceIQDataAcquisition", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureTraceIQDataAcquisition(IntPtr Instrument_Handle, int Window, ushort State);
            /// <summary>
            /// Eight scalars in a fixed order: sample rate, trigger mode and slope, bandwidth, then
            /// pretrigger and sample counts; the two trailing ints could be swapped without any
            /// compiler error because both are int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_TraceIQSet", CallingConvention=CallingConvention.StdCall)]
            public static extern int TraceIQSet(IntPtr Instrument_Handle, int Window, double Sample_Rate, int Trigger_Mode, int Trigger_Slope, double Bandwidth, int Pretrigger_Samples, int No_of_Samples);
            /// <summary>
            /// Marker_Number picks the marker; the marshaler passes Time as a pointer to the
            /// caller's double, which receives the result.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_WiMAXGetMarkerTTC", CallingConvention=CallingConvention.StdCall)]
            public static extern int WiMAXGetMarkerTTC(IntPtr Instrument_Handle, int Window, int Marker_Number, out double Time);
            /// <summary>
            /// Trace_Data must be allocated by the caller with at least Array_Size elements; the
            /// double[] is pinned and filled in place, and the written count comes back through
            /// No_of_Values, which is last here.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadWiMAXTraceData", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadWiMAXTraceData(IntPtr Instrument_Handle, int Trace, int Array_Size, double[] Trace_Data, out int No_of_Values);
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadWiMAXMemoryIQData", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadWiMAXMemoryIQData(IntPtr Instrument_Handle, int Offset_Samples, int No_of_Samples, int Buffer_Size, out int No_of_Points, double[] Real_Parts__I_, double[] Imaginary_Parts__Q_);
            /// <summary>
            /// No_Of_Values comes first and sets the required length of all nine double arrays,
            /// each passed as its own pinned pointer; Returned_Values is the last argument, not the
            /// first.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadWiMAXSEMResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadWiMAXSEMResults(IntPtr Instrument_Handle, int No_Of_Values, double[] Index, double[] Start_Frequency_Band, double[] Stop_Frequency_Band, double[] Resolution_Bandwidth, double[] Limit_Fail_Frequency, double[] Power_Abs, double[] Power_Rel, double[] Limit_Distance, double[] Failure_Flag, out int Returned_Values);
            /// <summary>
            /// Results has no length argument, so native code receives only a pointer; the array
            /// must be large enough for everything the function writes, and the count returns
            /// through Returned_Values.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchWiMAXBurstAll", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchWiMAXBurstAll(IntPtr Instrument_Handle, double[] Results, out int Returned_Values);
            /// <summary>
            /// Power_Measurement and Mode are plain ints with no managed validation; one double
            /// comes back through Value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchWiMAXBurstPower", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchWiMAXBurstPower(IntPtr Instrument_Handle, int Power_Measurement, int Mode, out double Value);
            /// <summary>
            /// Same int, int, out double layout as the burst power fetch, with Error_Type in place
            /// of the measurement selector.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchWiMAXBurstError", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchWiMAXBurstError(IntPtr Instrument_Handle, int Error_Type, int Mode, out double Value);
            /// <summary>
            /// Another selector-plus-mode fetch: IQ_Impairment and Mode go in by value and a single
            /// double comes back in Value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchWiMAXIQImp", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchWiMAXIQImp(IntPtr Instrument_Handle, int IQ_Impairment, int Mode, out double Value);
            /// <summary>
            /// EVM is an int selector here rather than a measured value; the number itself arrives
            /// through the out parameter Value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchWiMAXEVM", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchWiMAXEVM(IntPtr Instrument_Handle, int EVM, int Mode, out double Value);
            /// <summary>
            /// Only Mode goes in besides the handle, and one double comes back through Value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchWiMAXSubscriberStationTime", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchWiMAXSubscriberStationTime(IntPtr Instrument_Handle, int Mode, out double Value);
            /// <summary>
            /// Values comes without a size, so the caller has to allocate the array to the full
            /// length the native function fills; native code cannot see the managed length.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchWiMAXCINRValues", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchWiMAXCINRValues(IntPtr Instrument_Handle, double[] Values);
            /// <summary>
            /// Same bare double[] as the CINR fetch, filled in place with no length passed and no
            /// count returned.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchWiMAXRSSIValues", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchWiMAXRSSIValues(IntPtr Instrument_Handle, double[] Values);
            /// <summary>
            /// Type selects what is counted, and the count is written as a 32-bit int to Count.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchWiMAXCount", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchWiMAXCount(IntPtr Instrument_Handle, int Type, out int Count);
            /// <summary>
            /// Three doubles come back at once, through Minimum, Average and Maximum, all for the
            /// single Result selector passed in.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchWiMAXTimeDomainPreamble", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchWiMAXTimeDomainPreamble(IntPtr Instrument_Handle, int Result, out double Minimum, out double Average, out double Maximum);
            /// <summary>
            /// Mode in, one double out through Value, the same shape as the subscriber station time
            /// fetch.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchWiMAXUnmodulatedSubcarrierError", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchWiMAXUnmodulatedSubcarrierError(IntPtr Instrument_Handle, int Mode, out double Value);
            /// <summary>
            /// Unit is passed as a raw int; no enum restricts it on the managed side.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWiMAXListResultUnit", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWiMAXListResultUnit(IntPtr Instrument_Handle, int Unit);
            /// <summary>
            /// Averaging_Parameter is a double, so fractional values reach native code unchanged.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWiMAXRSSICINRAvg", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWiMAXRSSICINRAvg(IntPtr Instrument_Handle, double Averaging_Parameter);
            /// <summary>
            /// Four int selectors go in by value in the order Window, Limit, Limit_Type, Mode, and
            /// the outcome comes back as an int in Result; all four are int, so the compiler does
            /// not catch a swap.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetWiMAXLimitCheckResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetWiMAXLimitCheckResult(IntPtr Instrument_Handle, int Window, int Limit, int Limit_Type, int Mode, out int Result);
            /// <summary>
            /// Results is an int[] with no length argument; native code writes through the pinned
            /// pointer, so the array has to be at least as long as the driver's output.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetWiMAXAllLimitCheckResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetWiMAXAllLimitCheckResults(IntPtr Instrument_Handle, int Window, int Limit, int[] Results);
            /// <summary>
            /// Shorter form of the limit check result query: only Window and Limit go in, and one
            /// int is written to Result.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetWiMAXLimitCheck", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetWiMAXLimitCheck(IntPtr Instrument_Handle, int Window, int Limit, out int Result);
            /// <summary>
            /// Takes nothing but the handle and has no outputs, so the int return is the only
            /// result the wrapper can check.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SetLTEDownlinkMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int SetLTEDownlinkMode(IntPtr Instrument_Handle);
            /// <summary>
            /// Six values in this order: Duplexing, Frequency as the only double, then four ints
            /// for bandwidth setting type, channel bandwidth, resource block count and cyclic
            /// prefix; the four adjacent ints are easy to misorder because the compiler cannot tell
            /// them apart.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkSignalCharacteristics", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkSignalCharacteristics(IntPtr Instrument_Handle, int Duplexing, double Frequency, int Bandwidth_Setting_Type, int Channel_Bandwidth, int Number_of_Resource_Blocks, int Cyclic_Prefix);
            /// <summary>
            /// The ushort Auto_Reference_Level sits between the two doubles; passing the doubles in
            /// swapped order still compiles.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkLevel", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkLevel(IntPtr Instrument_Handle, double Reference_Level, ushort Auto_Reference_Level, double External_Attenuation);
            /// <summary>
            /// Takes only a reference level double, without the auto value or external attenuation
            /// of the full level setter above.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkLevelInBBMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkLevelInBBMode(IntPtr Instrument_Handle, double Reference_Level);
            /// <summary>
            /// Configuration and Antenna_Selection are both ints passed by value, configuration
            /// first.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkMIMO", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkMIMO(IntPtr Instrument_Handle, int Configuration, int Antenna_Selection);
            /// <summary>
            /// Swap_IQ is a 16-bit ushort, so a bool has to be converted before the call.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkIQ", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkIQ(IntPtr Instrument_Handle, ushort Swap_IQ);
            /// <summary>
            /// Source is an int selector passed straight through with no managed range check.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkInput", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkInput(IntPtr Instrument_Handle, int Source);
            /// <summary>
            /// File_Path is marshaled as null-terminated ANSI text, so characters outside the
            /// current code page may not survive the conversion.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_LoadLTEDownlinkDemodulationSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int LoadLTEDownlinkDemodulationSettings(IntPtr Instrument_Handle, string File_Path);
            /// <summary>
            /// Same string marshaling as the load call; a string parameter is in-only, so native
            /// code cannot change the caller's path.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_StoreLTEDownlinkDemodulationSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int StoreLTEDownlinkDemodulationSettings(IntPtr Instrument_Handle, string File_Path);
            /// <summary>
            /// Two ints then two ushorts, in the order Channel_Estimation, EVM_Calculation_Method,
            /// Scrambling_of_Coded_Bits, Auto_Demodulation.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkDataAnalysis", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkDataAnalysis(IntPtr Instrument_Handle, int Channel_Estimation, int EVM_Calculation_Method, ushort Scrambling_of_Coded_Bits, ushort Auto_Demodulation);
            /// <summary>
            /// Phase_Tracking is an int while Timing is a ushort, so the two arguments differ in
            /// width and cannot be swapped without a compiler error.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkTracking", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkTracking(IntPtr Instrument_Handle, int Phase_Tracking, ushort Timing);
            /// <summary>
            /// A single int, TDD_UL_DL_Allocations, is passed by value; nothing is returned besides
            /// the int result.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkTDDAllocation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkTDDAllocation(IntPtr Instrument_Handle, int TDD_UL_DL_Allocations);
            /// <summary>
            /// The types alternate ushort, int, int, ushort: Auto_Cell_Identity_Group,
            /// Cell_Identity_Group, Cell_Identity, Auto_Cell_Identity; each auto value sits beside
            /// the int it is named after.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkPhysicalLayerCellIdentity", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkPhysicalLayerCellIdentity(IntPtr Instrument_Handle, ushort Auto_Cell_Identity_Group, int Cell_Identity_Group, int Cell_Identity, ushort Auto_Cell_Identity);
            /// <summary>
            /// Configurable_Subframes is a plain int copied by value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkPDSCHConfigurableSubframes", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkPDSCHConfigurableSubframes(IntPtr Instrument_Handle, int Configurable_Subframes);
            /// <summary>
            /// Sets Used_Allocations for one Subframe; both are ints, with the subframe index
            /// first.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkPDSCHUsedAllocations", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkPDSCHUsedAllocations(IntPtr Instrument_Handle, int Subframe, int Used_Allocations);
            /// <summary>
            /// Picks one allocation by Subframe and Used_Allocation, then passes Codeword,
            /// Modulation, resource block count and offset as ints, with Power as the only double,
            /// last.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkPDSCHUsedAllocation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkPDSCHUsedAllocation(IntPtr Instrument_Handle, int Subframe, int Used_Allocation, int Codeword, int Modulation, int Resource_Blocks, int Resource_Blocks_Offset, double Power);
            /// <summary>
            /// Reference_Power passes as a double by value; there is no window argument.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkReferenceSignal", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkReferenceSignal(IntPtr Instrument_Handle, double Reference_Power);
            /// <summary>
            /// Two relative powers as doubles, P_SYNC first and S_SYNC second; a swap compiles
            /// unchanged.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkSynchronisationSignal", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkSynchronisationSignal(IntPtr Instrument_Handle, double P_SYNC_Relative_Power, double S_SYNC_Relative_Power);
            /// <summary>
            /// The ushort PBCH_Present comes before the double relative power.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkPBCH", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkPBCH(IntPtr Instrument_Handle, ushort PBCH_Present, double PBCH_Relative_Power);
            /// <summary>
            /// Same ushort-then-double layout as the PBCH call.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkPCFICH", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkPCFICH(IntPtr Instrument_Handle, ushort PCFICH_Present, double PCFICH_Relative_Power);
            /// <summary>
            /// Group count and duration as ints, then the relative power as a double.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkPHICH", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkPHICH(IntPtr Instrument_Handle, int PHICH_Number_of_Groups, int PHICH_Duration, double PHICH_Relative_Power);
            /// <summary>
            /// PDCCH count and format as ints, then the relative power as a double.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkPDCCH", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkPDCCH(IntPtr Instrument_Handle, int Number_of_PDCCHs, int PDCCH_Format, double PDCCH_Relative_Power);
            /// <summary>
            /// Takes only the handle and has no outputs, so the int return is its only result.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_UpdateIQResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int UpdateIQResults(IntPtr Instrument_Handle);
            /// <summary>
            /// Window then Measurement_Type, both ints copied by value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkMeasurementType", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkMeasurementType(IntPtr Instrument_Handle, int Window, int Measurement_Type);
            /// <summary>
            /// All_Subframes is a ushort and Single_Subframe_Selection an int, in that order.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkSubframeSelection", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkSubframeSelection(IntPtr Instrument_Handle, ushort All_Subframes, int Single_Subframe_Selection);
            /// <summary>
            /// EVM_Units is passed as a raw int with no managed validation.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkEVMUnits", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkEVMUnits(IntPtr Instrument_Handle, int EVM_Units);
            /// <summary>
            /// Bit_Stream_Format is passed as a raw int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkBitStream", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkBitStream(IntPtr Instrument_Handle, int Bit_Stream_Format);
            /// <summary>
            /// SEM_Channel_Category is passed as a raw int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkSEMSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkSEMSettings(IntPtr Instrument_Handle, int SEM_Channel_Category);
            /// <summary>
            /// The int carrier selector comes first, then the ushort Noise_Correction.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkACPSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkACPSettings(IntPtr Instrument_Handle, int Assumed_Adj_Channel_Carrier, ushort Noise_Correction);
            /// <summary>
            /// Constellation_Location passes as a single int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureLTEDownlinkConstellationLocation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureLTEDownlinkConstellationLocation(IntPtr Instrument_Handle, int Constellation_Location);
            /// <summary>
            /// Frame_Result selects the summary entry; the value is written to the caller's double
            /// through the out parameter Result.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkMeasurementResultSummary", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkMeasurementResultSummary(IntPtr Instrument_Handle, int Frame_Result, out double Result);
            /// <summary>
            /// Measurement_Type in, one double out; the following query entries share this exact
            /// signature, so calling the wrong one compiles and runs without any type error.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkMeasurementEVMAll", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkMeasurementEVMAll(IntPtr Instrument_Handle, int Measurement_Type, out double Result);
            /// <summary>
            /// Same int-in, double-out signature as the EVM-all query; only the entry point
            /// differs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkMeasurementEVMPhysicalChannel", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkMeasurementEVMPhysicalChannel(IntPtr Instrument_Handle, int Measurement_Type, out double Result);
            /// <summary>
            /// Same int-in, double-out signature, bound to the physical signal export.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkMeasurementEVMPhysicalSignal", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkMeasurementEVMPhysicalSignal(IntPtr Instrument_Handle, int Measurement_Type, out double Result);
            /// <summary>
            /// Frequency error query with the shared Measurement_Type-in, double-out form.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkMeasurementFrequencyError", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkMeasurementFrequencyError(IntPtr Instrument_Handle, int Measurement_Type, out double Result);
            /// <summary>
            /// Sampling error query, same shape as the frequency error query.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkMeasurementSamplingError", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkMeasurementSamplingError(IntPtr Instrument_Handle, int Measurement_Type, out double Result);
            /// <summary>
            /// IQ offset query, same Measurement_Type and out double layout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkMeasurementIQOffset", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkMeasurementIQOffset(IntPtr Instrument_Handle, int Measurement_Type, out double Result);
            /// <summary>
            /// Gain imbalance query with the same int-in, double-out layout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkMeasurementIQGainImbalance", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkMeasurementIQGainImbalance(IntPtr Instrument_Handle, int Measurement_Type, out double Result);
            /// <summary>
            /// Quadrature error query with the same int-in, double-out layout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkMeasurementIQQuadratureError", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkMeasurementIQQuadratureError(IntPtr Instrument_Handle, int Measurement_Type, out double Result);
            /// <summary>
            /// Frame power query with the same int-in, double-out layout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkMeasurementFramePower", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkMeasurementFramePower(IntPtr Instrument_Handle, int Measurement_Type, out double Result);
            /// <summary>
            /// Unlike the queries above, no Measurement_Type is taken; only the out double Result
            /// follows the handle.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkMeasurementCrestFactor", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkMeasurementCrestFactor(IntPtr Instrument_Handle, out double Result);
            /// <summary>
            /// Handle plus an out double only, like the crest factor query.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkMeasurementTriggerToFrame", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkMeasurementTriggerToFrame(IntPtr Instrument_Handle, out double Result);
            /// <summary>
            /// Handle plus an out double only.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkMeasurementOSTP", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkMeasurementOSTP(IntPtr Instrument_Handle, out double Result);
            /// <summary>
            /// Result must hold at least Array_Size doubles; no count comes back, so this call does
            /// not report how many entries were filled.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkMeasurementACPResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkMeasurementACPResult(IntPtr Instrument_Handle, int Array_Size, double[] Result);
            /// <summary>
            /// Writes an int, not a double, to Result.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkDetectedCellIdentityGroup", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkDetectedCellIdentityGroup(IntPtr Instrument_Handle, out int Result);
            /// <summary>
            /// Writes an int to Result, like the cell identity group query.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkDetectedCellIdentity", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkDetectedCellIdentity(IntPtr Instrument_Handle, out int Result);
            /// <summary>
            /// Writes an int to Result; the meaning of its values is not defined on the managed
            /// side.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryLTEDownlinkDetectedCyclicPrefix", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryLTEDownlinkDetectedCyclicPrefix(IntPtr Instrument_Handle, out int Result);
            /// <summary>
            /// Measurement_Type comes before Array_Size; Trace_Data needs Array_Size elements, and
            /// the written count returns in No_of_Values.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkEVMVersusCarrierTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkEVMVersusCarrierTrace(IntPtr Instrument_Handle, int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values);
            /// <summary>
            /// No measurement selector; only Array_Size, the caller-allocated Trace_Data and the
            /// out count.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkEVMVersusSymbolTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkEVMVersusSymbolTrace(IntPtr Instrument_Handle, int Array_Size, double[] Trace_Data, out int No_of_Values);
            /// <summary>
            /// Same buffer-and-count layout as the EVM versus symbol trace reader.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkFrequencyErrorVersusSymbolTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkFrequencyErrorVersusSymbolTrace(IntPtr Instrument_Handle, int Array_Size, double[] Trace_Data, out int No_of_Values);
            /// <summary>
            /// Same buffer-and-count layout; Trace_Data is pinned and filled in place.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkEVMVersusSubframeTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkEVMVersusSubframeTrace(IntPtr Instrument_Handle, int Array_Size, double[] Trace_Data, out int No_of_Values);
            /// <summary>
            /// A Measurement_Type comes before the buffer, unlike the ACP trace reader that
            /// follows.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkSEMTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkSEMTrace(IntPtr Instrument_Handle, int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values);
            /// <summary>
            /// Buffer and count only, with no selector.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkACPTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkACPTrace(IntPtr Instrument_Handle, int Array_Size, double[] Trace_Data, out int No_of_Values);
            /// <summary>
            /// Buffer and count only; the array must be allocated to at least Array_Size.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkPowerSpectrumTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkPowerSpectrumTrace(IntPtr Instrument_Handle, int Array_Size, double[] Trace_Data, out int No_of_Values);
            /// <summary>
            /// Selector, then Array_Size, buffer and out count, the same order as the SEM trace
            /// reader.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkPowerVersusRBReferenceSignalTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkPowerVersusRBReferenceSignalTrace(IntPtr Instrument_Handle, int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values);
            /// <summary>
            /// Same selector-buffer-count layout as the reference signal version.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkPowerVersusRBPDSCHTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkPowerVersusRBPDSCHTrace(IntPtr Instrument_Handle, int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values);
            /// <summary>
            /// Selector, Array_Size, caller-allocated buffer, out count.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkChannelFlatnessTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkChannelFlatnessTrace(IntPtr Instrument_Handle, int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values);
            /// <summary>
            /// Selector, Array_Size, caller-allocated buffer, out count.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkChannelGroupDelayTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkChannelGroupDelayTrace(IntPtr Instrument_Handle, int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values);
            /// <summary>
            /// Selector, Array_Size, caller-allocated buffer, out count.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkChannelFlatnessDifferenceTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkChannelFlatnessDifferenceTrace(IntPtr Instrument_Handle, int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values);
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkConstellationDiagram", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkConstellationDiagram(IntPtr Instrument_Handle, int Buffer_Size, out int No_of_Points, double[] Real_Parts__I_, double[] Imaginary_Parts__Q_);
            /// <summary>
            /// Same selector-buffer-count layout as the other LTE trace readers.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkCCDF", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkCCDF(IntPtr Instrument_Handle, int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values);
            /// <summary>
            /// Seven arrays, five int[] and two double[], each needing Array_Size elements and each
            /// passed as its own pointer; No_of_Values comes last.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkAllocationSummary", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkAllocationSummary(IntPtr Instrument_Handle, int Array_Size, int[] Subframe_Number, int[] Allocation_ID, int[] Number_of_RB, int[] Offset_RB, int[] Modulation, double[] Power, double[] EVM, out int No_of_Values);
            /// <summary>
            /// Five int arrays of Array_Size elements plus a StringBuilder whose capacity has to
            /// cover Bit_stream_Size characters; the marshaler copies the native text back into the
            /// builder after the call.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadLTEDownlinkBitstream", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadLTEDownlinkBitstream(IntPtr Instrument_Handle, int Array_Size, int Bit_stream_Size, int[] Subframe_Number, int[] Allocation_ID, int[] Codeword, int[] Modulation, int[] Number_of_Symbols, StringBuilder Bit_Streams, out int No_of_Values);
            /// <summary>
            /// Window, Input selector and a double Level, all copied by value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ServiceConfigureInput", CallingConvention=CallingConvention.StdCall)]
            public static extern int ServiceConfigureInput(IntPtr Instrument_Handle, int Window, int Input, double Level);
            /// <summary>
            /// Window, a ushort State, then a double Frequency.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ServiceConfigurePulsedInput", CallingConvention=CallingConvention.StdCall)]
            public static extern int ServiceConfigurePulsedInput(IntPtr Instrument_Handle, int Window, ushort State, double Frequency);
            /// <summary>
            /// Same Window, State, Frequency layout as the pulsed input setter.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ServiceConfigureRectangleInput", CallingConvention=CallingConvention.StdCall)]
            public static extern int ServiceConfigureRectangleInput(IntPtr Instrument_Handle, int Window, ushort State, double Frequency);
            /// <summary>
            /// One ushort value besides the handle.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ServiceConfigureNoise", CallingConvention=CallingConvention.StdCall)]
            public static extern int ServiceConfigureNoise(IntPtr Instrument_Handle, ushort Noise);
            /// <summary>
            /// Source is passed as a raw int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ServiceConfigureBasebandSource", CallingConvention=CallingConvention.StdCall)]
            public static extern int ServiceConfigureBasebandSource(IntPtr Instrument_Handle, int Source);
            /// <summary>
            /// Destination as an int, then Frequency as a double.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ServiceConfigurePulsedIQCalibrationSignal", CallingConvention=CallingConvention.StdCall)]
            public static extern int ServiceConfigurePulsedIQCalibrationSignal(IntPtr Instrument_Handle, int Destination, double Frequency);
            /// <summary>
            /// A single double Voltage with no window argument.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ServiceConfigureDCIQCalibrationSignal", CallingConvention=CallingConvention.StdCall)]
            public static extern int ServiceConfigureDCIQCalibrationSignal(IntPtr Instrument_Handle, double Voltage);
            /// <summary>
            /// Comb_Frequency is an int, not a double like the other frequency arguments here, so
            /// fractional values cannot be expressed.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ServiceConfigureCombGenerator", CallingConvention=CallingConvention.StdCall)]
            public static extern int ServiceConfigureCombGenerator(IntPtr Instrument_Handle, int Window, int Comb_Frequency);
            /// <summary>
            /// HW_Info is a StringBuilder that receives text; its capacity must be at least
            /// Array_Size, because that number is all native code knows about the buffer.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ServiceHWInfo", CallingConvention=CallingConvention.StdCall)]
            public static extern int ServiceHWInfo(IntPtr Instrument_Handle, int Array_Size, StringBuilder HW_Info);
            /// <summary>
            /// Same StringBuilder pattern as the hardware info call; Array_Size must not exceed the
            /// builder's capacity.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ServiceVersionInfo", CallingConvention=CallingConvention.StdCall)]
            public static extern int ServiceVersionInfo(IntPtr Instrument_Handle, int Array_Size, StringBuilder Version_Info);
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FileDecimalSeparator", CallingConvention=CallingConvention.StdCall)]
            public static extern int FileDecimalSeparator(IntPtr Instrument_Handle, int Decimal_Separator);
            /// <summary>
            /// Operation picks the action; Source and Destination are both ANSI strings that native
            /// code reads, and since both are string a swap compiles unchanged.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FileManagerOperations", CallingConvention=CallingConvention.StdCall)]
            public static extern int FileManagerOperations(IntPtr Instrument_Handle, int Operation, string Source, string Destination);
            /// <summary>
            /// Standard, Trigger_Reference and Reference_Midamble as ints, a ushort
            /// Absolute_Level_State, then the two limit bases as doubles.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureGsmExtendedSlot", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureGsmExtendedSlot(IntPtr Instrument_Handle, int Standard, int Trigger_Reference, int Reference_Midamble, ushort Absolute_Level_State, double Limit_Base_1, double Limit_Base_2);
            /// <summary>
            /// Long_Slots_Values needs Array_Size elements; the ushort Long_Slots comes before the
            /// size and Only_One_Frame comes after the array.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureGsmExtendedSlotCommonSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureGsmExtendedSlotCommonSettings(IntPtr Instrument_Handle, ushort Long_Slots, int Array_Size, int[] Long_Slots_Values, ushort Only_One_Frame);
            /// <summary>
            /// Slot_Number first; the two limit line arguments are strings, lower before upper, and
            /// native code only reads them.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureGsmExtendedSlotParameters", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureGsmExtendedSlotParameters(IntPtr Instrument_Handle, int Slot_Number, int Modulation, int Reference_Level_Mode, double Reference_Level_Value, int Limit_Line_Ctrl_Level, string Limit_Line_Lower, string Limit_Line_Upper);
            /// <summary>
            /// Measurement_Mode passes as a raw int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureGsmMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureGsmMeasurement(IntPtr Instrument_Handle, int Measurement_Mode);
            /// <summary>
            /// Burst_Section int, ushort High_Resolution_Mode, then Filter_Bandwidth and
            /// Transition_No as ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureGsmPVTMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureGsmPVTMeasurement(IntPtr Instrument_Handle, int Burst_Section, ushort High_Resolution_Mode, int Filter_Bandwidth, int Transition_No);
            /// <summary>
            /// Timeout is a uint; the call writes a ushort status and four doubles, all through out
            /// parameters in the listed order.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadGsmLevelTime", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadGsmLevelTime(IntPtr Instrument_Handle, uint Timeout, out ushort Returned_Status, out double Signal_Power__dBm_, out double Trigger_Time__s_, out double Trigger_Level__dBm_V_, out double Reserved);
            /// <summary>
            /// Read form with a uint Timeout before the selectors; the Fetch form below takes the
            /// same selectors without it.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadGsmPhaseFreqErrorValues", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadGsmPhaseFreqErrorValues(IntPtr Instrument_Handle, uint Timeout, int Measurement, int Modifier, out double Value);
            /// <summary>
            /// Fetch form of the phase and frequency error read, taking no timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchGsmPhaseFreqErrorValues", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchGsmPhaseFreqErrorValues(IntPtr Instrument_Handle, int Measurement, int Modifier, out double Value);
            /// <summary>
            /// Read form with a uint Timeout ahead of Measurement and Modifier.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadGsmModulAccValues", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadGsmModulAccValues(IntPtr Instrument_Handle, uint Timeout, int Measurement, int Modifier, out double Value);
            /// <summary>
            /// Fetch form of the modulation accuracy read, without the timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchGsmModulAccValues", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchGsmModulAccValues(IntPtr Instrument_Handle, int Measurement, int Modifier, out double Value);
            /// <summary>
            /// Returned_Values has no size argument, so the caller sizes it for whatever the native
            /// call writes.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadGsmPtempRef", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadGsmPtempRef(IntPtr Instrument_Handle, uint Timeout, double[] Returned_Values);
            /// <summary>
            /// Read form with a timeout, writing one double to Value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadGsmPowVsTimeValues", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadGsmPowVsTimeValues(IntPtr Instrument_Handle, uint Timeout, int Measurement, int Modifier, out double Value);
            /// <summary>
            /// Four arrays, one int[] and three double[], each sized by Array_Size and filled in
            /// place after the uint Timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadGsmExtendedSlotPtempRef", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadGsmExtendedSlotPtempRef(IntPtr Instrument_Handle, uint Timeout, int Array_Size, int[] Slot_Number, double[] Measured_Level, double[] Corrected_Level, double[] Resolution_Bandwidth);
            /// <summary>
            /// Fetch form of the reference read: the same unsized double[] without a timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchGsmPtempRef", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchGsmPtempRef(IntPtr Instrument_Handle, double[] Returned_Values);
            /// <summary>
            /// Fetch form of the power versus time read, with no timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchGsmPowVsTimeValues", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchGsmPowVsTimeValues(IntPtr Instrument_Handle, int Measurement, int Modifier, out double Value);
            /// <summary>
            /// Same four arrays as the extended slot read, without a timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchGsmExtendedSlotPtempRef", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchGsmExtendedSlotPtempRef(IntPtr Instrument_Handle, int Array_Size, int[] Slot_Number, double[] Measured_Level, double[] Corrected_Level, double[] Resolution_Bandwidth);
            /// <summary>
            /// Unsized double[] filled in place after a uint Timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadGsmSpecModRef", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadGsmSpecModRef(IntPtr Instrument_Handle, uint Timeout, double[] Returned_Values);
            /// <summary>
            /// Array_Size comes before the uint Timeout here, whereas in the reference read above
            /// Timeout follows the handle directly; eight arrays of Array_Size elements are filled
            /// and Num_of_Results returns the count.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadGsmModSpectrum", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadGsmModSpectrum(IntPtr Instrument_Handle, int Array_Size, uint Timeout, int[] Index, double[] Start_Frequencies, double[] Stop_Frequencies, double[] Levels, double[] Limits, int[] Abs_Rel, int[] Status, out int Num_of_Results);
            /// <summary>
            /// Fetch form of the modulation spectrum reference, using an unsized double[].
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchGsmSpecModRef", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchGsmSpecModRef(IntPtr Instrument_Handle, double[] Returned_Values);
            /// <summary>
            /// Same eight arrays as the modulation spectrum read, without the timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchGsmModSpectrum", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchGsmModSpectrum(IntPtr Instrument_Handle, int Array_Size, int[] Index, double[] Start_Frequencies, double[] Stop_Frequencies, double[] Levels, double[] Limits, int[] Abs_Rel, int[] Status, out int Num_of_Results);
            /// <summary>
            /// Unsized double[] filled in place after a uint Timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadGsmSpecTransRef", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadGsmSpecTransRef(IntPtr Instrument_Handle, uint Timeout, double[] Returned_Values);
            /// <summary>
            /// Same order as the modulation spectrum read, Array_Size before Timeout, with the same
            /// eight arrays and out count.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadGsmTransSpectrum", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadGsmTransSpectrum(IntPtr Instrument_Handle, int Array_Size, uint Timeout, int[] Index, double[] Start_Frequencies, double[] Stop_Frequencies, double[] Levels, double[] Limits, int[] Abs_Rel, int[] Status, out int Num_of_Results);
            /// <summary>
            /// Fetch form of the transient spectrum read, with no timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchGsmTransSpectrum", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchGsmTransSpectrum(IntPtr Instrument_Handle, int Array_Size, int[] Index, double[] Start_Frequencies, double[] Stop_Frequencies, double[] Levels, double[] Limits, int[] Abs_Rel, int[] Status, out int Num_of_Results);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ADemodMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int ADemodMode(IntPtr Instrument_Handle);
            /// <summary>
            /// One ushort State, copied by value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SetADemodState", CallingConvention=CallingConvention.StdCall)]
            public static extern int SetADemodState(IntPtr Instrument_Handle, ushort State);
            /// <summary>
            /// Operating_Mode then Trace, both ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SelectADemodResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int SelectADemodResult(IntPtr Instrument_Handle, int Operating_Mode, int Trace);
            /// <summary>
            /// Types alternate int, double, int, double: source, offset, polarity, value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodTrigger", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodTrigger(IntPtr Instrument_Handle, int Trigger_Source, double Trigger_Offset, int Trigger_Polarity, double Trigger_Value);
            /// <summary>
            /// Sample_Rate is the only double; Record_Length, trigger source and slope, pretrigger
            /// samples and Number_Of_Meas follow as ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodSet", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodSet(IntPtr Instrument_Handle, double Sample_Rate, int Record_Length, int Trigger_Source, int Trigger_Slope, int Pretrigger_Samples, int Number_Of_Meas);
            /// <summary>
            /// Filter_Type int, a ushort Filter_State, then two doubles, frequency before the
            /// deemphasis value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodFilter", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodFilter(IntPtr Instrument_Handle, int Filter_Type, ushort Filter_State, double Filter_Frequency, double AM_FM_Deemphasis_Value);
            /// <summary>
            /// Two ushort values, CCITT first and CCIR second.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodFilterWeighting", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodFilterWeighting(IntPtr Instrument_Handle, ushort CCITT, ushort CCIR);
            /// <summary>
            /// A ushort Zoom_State, then a double Start_Time.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodZoom", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodZoom(IntPtr Instrument_Handle, ushort Zoom_State, double Start_Time);
            /// <summary>
            /// Zoom_Length_Mode as an int, then the length as a double.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodZoomLength", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodZoomLength(IntPtr Instrument_Handle, int Zoom_Length_Mode, double Zoom_Length);
            /// <summary>
            /// Unit passes as a raw int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodTHDUnit", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodTHDUnit(IntPtr Instrument_Handle, int Unit);
            /// <summary>
            /// Timeout__ms_ is a uint copied by value, so negative values cannot be expressed.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ADemAutoTune", CallingConvention=CallingConvention.StdCall)]
            public static extern int ADemAutoTune(IntPtr Instrument_Handle, uint Timeout__ms_);
            /// <summary>
            /// One double bandwidth.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodBandwidth", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodBandwidth(IntPtr Instrument_Handle, double Demodulation_Bandwidth);
            /// <summary>
            /// AF_Coupling passes as a raw int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodAFCoupling", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodAFCoupling(IntPtr Instrument_Handle, int AF_Coupling);
            /// <summary>
            /// One double Measuring_Time.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodMeasuringTime", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodMeasuringTime(IntPtr Instrument_Handle, double Measuring_Time);
            /// <summary>
            /// Start before Stop, both doubles; a swap compiles unchanged.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodAFFrequencyStartStop", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodAFFrequencyStartStop(IntPtr Instrument_Handle, double Start_Frequency, double Stop_Frequency);
            /// <summary>
            /// Center before Span, both doubles.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodAFFrequencyCenterSpan", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodAFFrequencyCenterSpan(IntPtr Instrument_Handle, double Center_Frequency, double Span);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodAFFullSpan", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodAFFullSpan(IntPtr Instrument_Handle);
            /// <summary>
            /// One double Resolution_Bandwidth.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodAFParam", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodAFParam(IntPtr Instrument_Handle, double Resolution_Bandwidth);
            /// <summary>
            /// Resolution bandwidth first, span second, both doubles.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodRFParam", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodRFParam(IntPtr Instrument_Handle, double Resolution_Bandwidth, double Span);
            /// <summary>
            /// One double Zoom value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodRFZoom", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodRFZoom(IntPtr Instrument_Handle, double Zoom);
            /// <summary>
            /// Phase_Wrap is an int here, whereas the measuring receiver phase wrap setter below
            /// takes a ushort.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureAnalogDemodPMPhaseWrap", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureAnalogDemodPMPhaseWrap(IntPtr Instrument_Handle, int Phase_Wrap);
            /// <summary>
            /// PM_Units passes as a raw int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureAnalogDemodPMPhaseUnits", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureAnalogDemodPMPhaseUnits(IntPtr Instrument_Handle, int PM_Units);
            /// <summary>
            /// One double Reference_Point.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureAnalogDemodPMZeroPhaseReferencePoint", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureAnalogDemodPMZeroPhaseReferencePoint(IntPtr Instrument_Handle, double Reference_Point);
            /// <summary>
            /// Result_Types is an int[] with no length argument; how many entries native code reads
            /// from it is not visible here, so the caller must supply a fully sized array.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureADemodResultType", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureADemodResultType(IntPtr Instrument_Handle, int Demodulation_Type, int[] Result_Types);
            /// <summary>
            /// Value selects which setting is read; the reading comes back through the out double
            /// Result.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetADemodCurrentlySetValue", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetADemodCurrentlySetValue(IntPtr Instrument_Handle, int Value, out double Result);
            /// <summary>
            /// Two selectors and a uint Timeout come before Array_Size; Result_Values needs that
            /// many elements, and Returned_Values reports the count.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetADemodResultValues", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetADemodResultValues(IntPtr Instrument_Handle, int Demodulation_Type, int Result_Type, uint Timeout, int Array_Size, double[] Result_Values, out int Returned_Values);
            /// <summary>
            /// Result_Type in, one double out through Value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetADemodOffset", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetADemodOffset(IntPtr Instrument_Handle, int Result_Type, out double Value);
            /// <summary>
            /// Four int selectors in the order marker, demodulation type, detector, trace; the
            /// reading comes back through Value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetADemodMarkerModulationValue", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetADemodMarkerModulationValue(IntPtr Instrument_Handle, int Marker_Number, int Demodulation_Type, int Detector_Type, int Trace, out double Value);
            /// <summary>
            /// Marker, Measurement and Trace in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetADemodMarkerMeasValue", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetADemodMarkerMeasValue(IntPtr Instrument_Handle, int Marker_Number, int Measurement, int Trace, out double Value);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FMStereoMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int FMStereoMode(IntPtr Instrument_Handle);
            /// <summary>
            /// One ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SetFMStereoState", CallingConvention=CallingConvention.StdCall)]
            public static extern int SetFMStereoState(IntPtr Instrument_Handle, ushort State);
            /// <summary>
            /// Trigger_Source as an int, Trigger_Level as a double.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoTrigger", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoTrigger(IntPtr Instrument_Handle, int Trigger_Source, double Trigger_Level);
            /// <summary>
            /// Window and Marker as ints, then a ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoPhaseNoiseMarker", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoPhaseNoiseMarker(IntPtr Instrument_Handle, int Window, int Marker, ushort State);
            /// <summary>
            /// Window int, ushort State, Unit int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoDifferenceFrequencyDistortion", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoDifferenceFrequencyDistortion(IntPtr Instrument_Handle, int Window, ushort State, int Unit);
            /// <summary>
            /// Same Window, State, Unit layout as the difference frequency distortion setter.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoIntermodulationDistortion", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoIntermodulationDistortion(IntPtr Instrument_Handle, int Window, ushort State, int Unit);
            /// <summary>
            /// One ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoAFAutoScale", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoAFAutoScale(IntPtr Instrument_Handle, ushort State);
            /// <summary>
            /// Window then Display_Configuration, both ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoDisplayConfig", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoDisplayConfig(IntPtr Instrument_Handle, int Window, int Display_Configuration);
            /// <summary>
            /// One double Reference_Deviation.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoReferenceDeviation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoReferenceDeviation(IntPtr Instrument_Handle, double Reference_Deviation);
            /// <summary>
            /// Three ints, then the ushort Coupled last.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoResultSummarySetup", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoResultSummarySetup(IntPtr Instrument_Handle, int Channel_Type, int Detector, int Mode, ushort Coupled);
            /// <summary>
            /// One Channel_Type int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoMeasToRef", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoMeasToRef(IntPtr Instrument_Handle, int Channel_Type);
            /// <summary>
            /// One double Measuring_Time.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoMeasurementTime", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoMeasurementTime(IntPtr Instrument_Handle, double Measuring_Time);
            /// <summary>
            /// Channel_Type, four filter ints, then the ushort Coupled last.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoAFFilter", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoAFFilter(IntPtr Instrument_Handle, int Channel_Type, int High_Pass, int Low_Pass, int Weighting, int Deemphasis, ushort Coupled);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_AllFMStereoAFFiltersOff", CallingConvention=CallingConvention.StdCall)]
            public static extern int AllFMStereoAFFiltersOff(IntPtr Instrument_Handle);
            /// <summary>
            /// Deviation is an int while Dev_per_Division is a double.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoAFRange", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoAFRange(IntPtr Instrument_Handle, int Deviation, double Dev_per_Division);
            /// <summary>
            /// Unit passes as a raw int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoAFRangeTHDUnit", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoAFRangeTHDUnit(IntPtr Instrument_Handle, int Unit);
            /// <summary>
            /// Absolute unit first, relative unit second, both ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoAFRangeDevUnit", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoAFRangeDevUnit(IntPtr Instrument_Handle, int Absolute_Dev_Unit, int Relative_Dev_Unit);
            /// <summary>
            /// A ushort Zoom_State, then a double Start_Time, matching the analog demodulation zoom
            /// setter.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoTimeDomainZoom", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoTimeDomainZoom(IntPtr Instrument_Handle, ushort Zoom_State, double Start_Time);
            /// <summary>
            /// Zoom_Length_Mode as an int, then the length as a double.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoTimeDomainZoomLength", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoTimeDomainZoomLength(IntPtr Instrument_Handle, int Zoom_Length_Mode, double Zoom_Length);
            /// <summary>
            /// Writes one double to Carrier_Frequency.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryFMStereoCarrierFrequency", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryFMStereoCarrierFrequency(IntPtr Instrument_Handle, out double Carrier_Frequency);
            /// <summary>
            /// Trace_Modes is an unsized int[] that native code reads after the channel and
            /// measurement selectors.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureFMStereoTraceModes", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureFMStereoTraceModes(IntPtr Instrument_Handle, int Channel_Type, int Measurement_Type, int[] Trace_Modes);
            /// <summary>
            /// Window, then a uint Timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FMStereoDifferenceFrequencyDistortionSearchSignal", CallingConvention=CallingConvention.StdCall)]
            public static extern int FMStereoDifferenceFrequencyDistortionSearchSignal(IntPtr Instrument_Handle, int Window, uint Timeout);
            /// <summary>
            /// Same Window and uint Timeout layout as the difference frequency search.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FMStereoIntermodulationDistortionSearchSignal", CallingConvention=CallingConvention.StdCall)]
            public static extern int FMStereoIntermodulationDistortionSearchSignal(IntPtr Instrument_Handle, int Window, uint Timeout);
            /// <summary>
            /// Window and Marker in, Phase_Noise_Result out as a double.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryFMStereoPhaseNoiseResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryFMStereoPhaseNoiseResult(IntPtr Instrument_Handle, int Window, int Marker, out double Phase_Noise_Result);
            /// <summary>
            /// Difference_Frequency_Distortion is an unsized double[] filled in place.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryFMStereoDifferenceFrequencyDistortionResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryFMStereoDifferenceFrequencyDistortionResult(IntPtr Instrument_Handle, int Window, double[] Difference_Frequency_Distortion);
            /// <summary>
            /// Unsized double[] filled in place, with the same layout as the difference frequency
            /// result query.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryFMStereoIntermodulationDistortionResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryFMStereoIntermodulationDistortionResult(IntPtr Instrument_Handle, int Window, double[] Intermodulation_Distortion);
            /// <summary>
            /// Five unsized double arrays, each filled through its own pinned pointer; no count is
            /// returned.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryFMStereoMeasurementResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryFMStereoMeasurementResults(IntPtr Instrument_Handle, double[] Absolute_Deviation, double[] Relative_Deviation, double[] SINAD, double[] THD, double[] Modulation_Frequency);
            /// <summary>
            /// Three int selectors in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryFMStereoChannelTypeResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryFMStereoChannelTypeResults(IntPtr Instrument_Handle, int Window, int Channel_Type, int Measurement_Type, out double Result);
            /// <summary>
            /// Result is an unsized double[], unlike the single-value channel type query above.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryFMStereoChannelTypeAllResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryFMStereoChannelTypeAllResults(IntPtr Instrument_Handle, int Window, int Channel_Type, double[] Result);
            /// <summary>
            /// Three selectors and a uint Timeout, then Array_Size, the buffer and the out count.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryFMStereoResultValues", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryFMStereoResultValues(IntPtr Instrument_Handle, int Channel_Type, int Measurement_Type, int Trace_Mode, uint Timeout, int Array_Size, double[] Result_Values, out int Returned_Values);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_BTOMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int BTOMode(IntPtr Instrument_Handle);
            /// <summary>
            /// Five ints, then Antenna_Gain as the only double, last.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBTOMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBTOMeasurement(IntPtr Instrument_Handle, int Geographical_Region, int Channel, int Output_Power_Class, int Samples_Per_Symbols, int Packet_Type, double Antenna_Gain);
            /// <summary>
            /// Start and stop positions as doubles, start first.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBTOAveragingMethod", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBTOAveragingMethod(IntPtr Instrument_Handle, double Start_Position, double Stop_Position);
            /// <summary>
            /// Each ushort precedes its value: Find_Sync then an int offset, Find_Burst then a
            /// double offset, Search_Length_Auto then a double length.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBTOSynchronization", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBTOSynchronization(IntPtr Instrument_Handle, ushort Find_Sync, int Sync_Offset, ushort Find_Burst, double Burst_Offset, ushort Search_Length_Auto, double Search_Length);
            /// <summary>
            /// Takes one int, Lowest_24_Bits_of_Dev__Address, copied by value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBTOLAP", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBTOLAP(IntPtr Instrument_Handle, int Lowest_24_Bits_of_Dev__Address);
            /// <summary>
            /// Measurement_Mode passes as a raw int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBTOMeasurementMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBTOMeasurementMode(IntPtr Instrument_Handle, int Measurement_Mode);
            /// <summary>
            /// One int count of adjacent channels.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBTONumberOfAdjacentChannels", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBTONumberOfAdjacentChannels(IntPtr Instrument_Handle, int Number_of_Adjacent_Channels);
            /// <summary>
            /// Filter passes as a raw int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBTOReceiveFilter", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBTOReceiveFilter(IntPtr Instrument_Handle, int Filter);
            /// <summary>
            /// One int Sweep_Coupling.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBTOSweepCouplingAuto", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBTOSweepCouplingAuto(IntPtr Instrument_Handle, int Sweep_Coupling);
            /// <summary>
            /// Sweep_Coupling as an int plus a double Coupling_Value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBTOSweepCoupling", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBTOSweepCoupling(IntPtr Instrument_Handle, int Sweep_Coupling, double Coupling_Value);
            /// <summary>
            /// The ushort Sweep_Mode_Continuous, then an int Number_Of_Sweeps.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBTOAcquisition", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBTOAcquisition(IntPtr Instrument_Handle, ushort Sweep_Mode_Continuous, int Number_Of_Sweeps);
            /// <summary>
            /// One int Trace.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SelectBTOTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int SelectBTOTrace(IntPtr Instrument_Handle, int Trace);
            /// <summary>
            /// Trace, Trace_Mode and Trace_Detector, all ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBTOTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBTOTrace(IntPtr Instrument_Handle, int Trace, int Trace_Mode, int Trace_Detector);
            /// <summary>
            /// Packet_Bytes_SCO passes as an int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBTOPacketBytesSCO", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBTOPacketBytesSCO(IntPtr Instrument_Handle, int Packet_Bytes_SCO);
            /// <summary>
            /// One double Scaling.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBTODisplayYAxisScaling", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBTODisplayYAxisScaling(IntPtr Instrument_Handle, double Scaling);
            /// <summary>
            /// Trace as an int, then a ushort Smoothing_State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSSATraceSmoothingState", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSSATraceSmoothingState(IntPtr Instrument_Handle, int Trace, ushort Smoothing_State);
            /// <summary>
            /// One ushort Auto_Level.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSSAPhaseAutoLevel", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSSAPhaseAutoLevel(IntPtr Instrument_Handle, ushort Auto_Level);
            /// <summary>
            /// One double Signal_Level.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSSAPhaseSignalLevelRF", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSSAPhaseSignalLevelRF(IntPtr Instrument_Handle, double Signal_Level);
            /// <summary>
            /// Preset_Mode passes as a raw int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSSAPresetCompatibility", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSSAPresetCompatibility(IntPtr Instrument_Handle, int Preset_Mode);
            /// <summary>
            /// Array_Length, then the out No_of_Values, then Trace_Data, so here the count comes
            /// before the buffer; Trace_Data needs Array_Length elements.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadSSATraceData", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadSSATraceData(IntPtr Instrument_Handle, int Source_Trace, int Array_Length, out int No_of_Values, double[] Trace_Data);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SSAAutoscaleY", CallingConvention=CallingConvention.StdCall)]
            public static extern int SSAAutoscaleY(IntPtr Instrument_Handle);
            /// <summary>
            /// Timeout here is a signed int, not the uint used by the Read and Initiate calls.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSSAPhaseReferenceMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSSAPhaseReferenceMeasurement(IntPtr Instrument_Handle, int Timeout);
            /// <summary>
            /// VCO_Type as an int, then a ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSSAVCOPushPullState", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSSAVCOPushPullState(IntPtr Instrument_Handle, int VCO_Type, ushort State);
            /// <summary>
            /// Timeout__ms_ here is a signed int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSSAVCOLoopStartPremeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSSAVCOLoopStartPremeasurement(IntPtr Instrument_Handle, int Timeout__ms_);
            /// <summary>
            /// Action passes as a raw int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSSAVCOLoopPremeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSSAVCOLoopPremeasurement(IntPtr Instrument_Handle, int Action);
            /// <summary>
            /// One ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSSAAMNoiseMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSSAAMNoiseMeasurement(IntPtr Instrument_Handle, ushort State);
            /// <summary>
            /// Timeout__ms_ is a signed int here too.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSSAAMNoiseOperatingPointPremeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSSAAMNoiseOperatingPointPremeasurement(IntPtr Instrument_Handle, int Timeout__ms_);
            /// <summary>
            /// Timeout__ms_ is a signed int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSSAAMNoiseNormalizationPremeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSSAAMNoiseNormalizationPremeasurement(IntPtr Instrument_Handle, int Timeout__ms_);
            /// <summary>
            /// Marker_Number in, position out as an int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QuerySSAMarkerOnSpur", CallingConvention=CallingConvention.StdCall)]
            public static extern int QuerySSAMarkerOnSpur(IntPtr Instrument_Handle, int Marker_Number, out int Marker_Position_On_Spur);
            /// <summary>
            /// Delta-marker counterpart of the spur query; one int is written to
            /// DMarker_Position_On_Spur.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QuerySSADeltaMarkerOnSpur", CallingConvention=CallingConvention.StdCall)]
            public static extern int QuerySSADeltaMarkerOnSpur(IntPtr Instrument_Handle, int Marker_Number, out int DMarker_Position_On_Spur);
            /// <summary>
            /// Spot noise marker in, one double out through Position__y_.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QuerySSASpotNoiseValue", CallingConvention=CallingConvention.StdCall)]
            public static extern int QuerySSASpotNoiseValue(IntPtr Instrument_Handle, int Spot_Noise_Marker, out double Position__y_);
            /// <summary>
            /// Limit in, an int compatibility value out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QuerySSALimitLineCompatibility", CallingConvention=CallingConvention.StdCall)]
            public static extern int QuerySSALimitLineCompatibility(IntPtr Instrument_Handle, int Limit, out int Limit_Line_Compatibility);
            /// <summary>
            /// One int Limit.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SSAClearLimitLineResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int SSAClearLimitLineResults(IntPtr Instrument_Handle, int Limit);
            /// <summary>
            /// Writes the point count as an int to Sweep_Points.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QuerySSASweepPoints", CallingConvention=CallingConvention.StdCall)]
            public static extern int QuerySSASweepPoints(IntPtr Instrument_Handle, out int Sweep_Points);
            /// <summary>
            /// Trace_Number and Type in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchSSAPhaseNoiseResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchSSAPhaseNoiseResults(IntPtr Instrument_Handle, int Trace_Number, int Type, out double Result);
            /// <summary>
            /// Frequency_Results and Power_Results each need Array_Size elements; no count is
            /// returned, so the number of filled entries is not reported here.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchSSAPhaseNoiseSpursResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchSSAPhaseNoiseSpursResults(IntPtr Instrument_Handle, int Trace_Number, int Array_Size, double[] Frequency_Results, double[] Power_Results);
            /// <summary>
            /// Results is unsized, so the caller allocates enough for the Type requested.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchSSAVCOTuningCharResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchSSAVCOTuningCharResults(IntPtr Instrument_Handle, int Type, double[] Results);
            /// <summary>
            /// Unsized Results array, as in the tuning characteristic fetch.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchSSAVCOPushingResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchSSAVCOPushingResults(IntPtr Instrument_Handle, int Type, double[] Results);
            /// <summary>
            /// Unsized Results array filled in place.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchSSAVCOPullingResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchSSAVCOPullingResults(IntPtr Instrument_Handle, int Type, double[] Results);
            /// <summary>
            /// Trace_Number and Type come before an unsized Results array.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchSSAVCOHarmonicResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchSSAVCOHarmonicResults(IntPtr Instrument_Handle, int Trace_Number, int Type, double[] Results);
            /// <summary>
            /// Unsized Results array filled in place.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchSSAVCODCCharResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchSSAVCODCCharResults(IntPtr Instrument_Handle, int Type, double[] Results);
            /// <summary>
            /// Two int selectors in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetSSAVCOTransientResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetSSAVCOTransientResults(IntPtr Instrument_Handle, int Modulation_Type, int Parameter_To_Read, out double Value);
            /// <summary>
            /// Unsized double[] filled in place.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetSSADCVoltageResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetSSADCVoltageResults(IntPtr Instrument_Handle, double[] Voltage_Results);
            /// <summary>
            /// Unsized double[] filled in place.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetSSADCCurrentResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetSSADCCurrentResults(IntPtr Instrument_Handle, double[] Current_Results);
            /// <summary>
            /// Unsized double[] filled in place.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetSSADCPowerResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetSSADCPowerResults(IntPtr Instrument_Handle, double[] Power_Results);
            /// <summary>
            /// Three doubles written through out parameters in the order slope, level, DC offset.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetSSAVCOLoopLowPhaseNoise", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetSSAVCOLoopLowPhaseNoise(IntPtr Instrument_Handle, out double Phase_Detector_Slope, out double Phase_Detector_Level, out double Phase_Detector_DC_Offset);
            /// <summary>
            /// One double out through Phase_Detector_Voltage.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetSSAVCOLoopPhaseDetectorVoltage", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetSSAVCOLoopPhaseDetectorVoltage(IntPtr Instrument_Handle, out double Phase_Detector_Voltage);
            /// <summary>
            /// One double out through Input_Level.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetSSAVCOLoopAMDetectorInputLevel", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetSSAVCOLoopAMDetectorInputLevel(IntPtr Instrument_Handle, out double Input_Level);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_MeasuringReceiverMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int MeasuringReceiverMode(IntPtr Instrument_Handle);
            /// <summary>
            /// One double Receiver_Frequency.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverFrequency", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverFrequency(IntPtr Instrument_Handle, double Receiver_Frequency);
            /// <summary>
            /// One double Frequency_Step_Size.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverFrequencyStepSize", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverFrequencyStepSize(IntPtr Instrument_Handle, double Frequency_Step_Size);
            /// <summary>
            /// One double Frequency_Span.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverFrequencySpan", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverFrequencySpan(IntPtr Instrument_Handle, double Frequency_Span);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverFrequencyFullSpan", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverFrequencyFullSpan(IntPtr Instrument_Handle);
            /// <summary>
            /// One double Frequency_Max_Span.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverFrequencyMaxSpan", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverFrequencyMaxSpan(IntPtr Instrument_Handle, double Frequency_Max_Span);
            /// <summary>
            /// Center then span, both doubles.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverAFCenterSpan", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverAFCenterSpan(IntPtr Instrument_Handle, double AF_Center, double AF_Span);
            /// <summary>
            /// Start then stop, both doubles.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverAFStartStop", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverAFStartStop(IntPtr Instrument_Handle, double AF_Start, double AF_Stop);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverAFFullSpan", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverAFFullSpan(IntPtr Instrument_Handle);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_MeasuringReceiverAutoSignalSearch", CallingConvention=CallingConvention.StdCall)]
            public static extern int MeasuringReceiverAutoSignalSearch(IntPtr Instrument_Handle);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_MeasuringReceiverSignalTrack", CallingConvention=CallingConvention.StdCall)]
            public static extern int MeasuringReceiverSignalTrack(IntPtr Instrument_Handle);
            /// <summary>
            /// Window as an int, then a double Ref_Level.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverRefLevel", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverRefLevel(IntPtr Instrument_Handle, int Window, double Ref_Level);
            /// <summary>
            /// Window as an int, then a ushort Auto_Range.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverAutoRange", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverAutoRange(IntPtr Instrument_Handle, int Window, ushort Auto_Range);
            /// <summary>
            /// Window as an int, then the ushort _10_dB_Min.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiver10dBMin", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiver10dBMin(IntPtr Instrument_Handle, int Window, ushort _10_dB_Min);
            /// <summary>
            /// Window as an int, then a ushort Auto_Preamplifier.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverAutoPreamplifier", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverAutoPreamplifier(IntPtr Instrument_Handle, int Window, ushort Auto_Preamplifier);
            /// <summary>
            /// Window, then a double Scale_Per_Div.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverDisplayScalePerDiv", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverDisplayScalePerDiv(IntPtr Instrument_Handle, int Window, double Scale_Per_Div);
            /// <summary>
            /// Window, then a double Reference_Position.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverDisplayReferencePosition", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverDisplayReferencePosition(IntPtr Instrument_Handle, int Window, double Reference_Position);
            /// <summary>
            /// Window, then a double Reference_Value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverDisplayReferenceValue", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverDisplayReferenceValue(IntPtr Instrument_Handle, int Window, double Reference_Value);
            /// <summary>
            /// One double Reference_Point, with no window argument.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverZeroPhaseRefPosition", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverZeroPhaseRefPosition(IntPtr Instrument_Handle, double Reference_Point);
            /// <summary>
            /// Window, then an int Display_Spacing.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverDisplaySpacing", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverDisplaySpacing(IntPtr Instrument_Handle, int Window, int Display_Spacing);
            /// <summary>
            /// Phase_Wrap here is a ushort, unlike the int taken by the analog demodulation phase
            /// wrap setter.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverDisplayPhaseWrap", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverDisplayPhaseWrap(IntPtr Instrument_Handle, ushort Phase_Wrap);
            /// <summary>
            /// PM_Unit passes as a raw int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverUnitPM", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverUnitPM(IntPtr Instrument_Handle, int PM_Unit);
            /// <summary>
            /// One int THD_SINAD_Unit.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverUnitTHD_SINAD", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverUnitTHD_SINAD(IntPtr Instrument_Handle, int THD_SINAD_Unit);
            /// <summary>
            /// One int Input_Coupling selector.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverRFInputCoupling", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverRFInputCoupling(IntPtr Instrument_Handle, int Input_Coupling);
            /// <summary>
            /// Window, a ushort auto value, then the attenuation as a double.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverRFAttenuation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverRFAttenuation(IntPtr Instrument_Handle, int Window, ushort Input_Attenuation_Auto, double Input_Attenuation);
            /// <summary>
            /// Window, a ushort auto value, then the mixer level as a double.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverMixerLevel", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverMixerLevel(IntPtr Instrument_Handle, int Window, ushort Mixer_Level_Auto, double Mixer_Level);
            /// <summary>
            /// Window, then a double Input_Impedance.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverInputImpedance", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverInputImpedance(IntPtr Instrument_Handle, int Window, double Input_Impedance);
            /// <summary>
            /// Window, a ushort auto value, then a double bandwidth.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverDemodBW", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverDemodBW(IntPtr Instrument_Handle, int Window, ushort Demod_BW_Auto, double Demod_BW);
            /// <summary>
            /// Same Window, ushort, double layout as the demodulation bandwidth setter.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverIFBW", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverIFBW(IntPtr Instrument_Handle, int Window, ushort IF_BW_Auto, double IF_BW);
            /// <summary>
            /// Same Window, ushort, double layout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverMeasTime", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverMeasTime(IntPtr Instrument_Handle, int Window, ushort Meas_Time_Auto, double Meas_Time);
            /// <summary>
            /// One double Measuring_Time.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverADemodMeasuringTime", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverADemodMeasuringTime(IntPtr Instrument_Handle, double Measuring_Time);
            /// <summary>
            /// One double Resolution_BW.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverResolutionBWManual", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverResolutionBWManual(IntPtr Instrument_Handle, double Resolution_BW);
            /// <summary>
            /// Same source, offset, polarity, value layout as the analog demodulation trigger
            /// setter.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverTrigger", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverTrigger(IntPtr Instrument_Handle, int Trigger_Source, double Trigger_Offset, int Trigger_Polarity, double Trigger_Value);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_MeasuringReceiverRFLevelMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int MeasuringReceiverRFLevelMode(IntPtr Instrument_Handle);
            /// <summary>
            /// Cal_Abs_Power is an int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverCalibrationAbsPower", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverCalibrationAbsPower(IntPtr Instrument_Handle, int Cal_Abs_Power);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverExpandCalibratedRange", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverExpandCalibratedRange(IntPtr Instrument_Handle);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverAdjustInputRange", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverAdjustInputRange(IntPtr Instrument_Handle);
            /// <summary>
            /// Correction_List is a StringBuilder that receives text; its capacity must cover
            /// Buffer_Size.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryMeasuringReceiverCorrectionTable", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryMeasuringReceiverCorrectionTable(IntPtr Instrument_Handle, int Buffer_Size, StringBuilder Correction_List);
            /// <summary>
            /// Operation as an int, then Path as an ANSI string.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverCorrection", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverCorrection(IntPtr Instrument_Handle, int Operation, string Path);
            /// <summary>
            /// A ushort, the double Reference_Value, then an int Relative_Unit, in that order.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverRelativeLevelMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverRelativeLevelMeasurement(IntPtr Instrument_Handle, ushort Relative_Level_Measurement, double Reference_Value, int Relative_Unit);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverMeasuredLevelToReference", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverMeasuredLevelToReference(IntPtr Instrument_Handle);
            /// <summary>
            /// A ushort Averaging, then an int Averaging_Count.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverLevelMeasurementAveraging", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverLevelMeasurementAveraging(IntPtr Instrument_Handle, ushort Averaging, int Averaging_Count);
            /// <summary>
            /// One ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverLevelAutoAverage", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverLevelAutoAverage(IntPtr Instrument_Handle, ushort State);
            /// <summary>
            /// Level (double) and Count (int) each need Array_Size elements, which native code
            /// reads.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverLevelAutoAverageData", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverLevelAutoAverageData(IntPtr Instrument_Handle, int Array_Size, double[] Level, int[] Count);
            /// <summary>
            /// One int Detector_Type.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverLevelDetector", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverLevelDetector(IntPtr Instrument_Handle, int Detector_Type);
            /// <summary>
            /// One ushort Auto_Recal.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverAutoRecal", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverAutoRecal(IntPtr Instrument_Handle, ushort Auto_Recal);
            /// <summary>
            /// One ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_MeasuringReceiverPWRMeter", CallingConvention=CallingConvention.StdCall)]
            public static extern int MeasuringReceiverPWRMeter(IntPtr Instrument_Handle, ushort State);
            /// <summary>
            /// Both arguments are ints: measurement time, then number of readings.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverPWMMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverPWMMeasurement(IntPtr Instrument_Handle, int Measurement_Time, int Number_Of_Readings);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverPWMZero", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverPWMZero(IntPtr Instrument_Handle);
            /// <summary>
            /// A double Reference_Value, then an int Unit.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverPWMRelative", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverPWMRelative(IntPtr Instrument_Handle, double Reference_Value, int Unit);
            /// <summary>
            /// One int Unit.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverPWMAbsolute", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverPWMAbsolute(IntPtr Instrument_Handle, int Unit);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverPWMMeasToRef", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverPWMMeasToRef(IntPtr Instrument_Handle);
            /// <summary>
            /// One ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverPWMUsePowerSplitter", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverPWMUsePowerSplitter(IntPtr Instrument_Handle, ushort State);
            /// <summary>
            /// Frequency and Insertion_Loss are double arrays of Array_Size elements each, read by
            /// native code.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverPWMPowerSplitterInsertionLoss", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverPWMPowerSplitterInsertionLoss(IntPtr Instrument_Handle, int Array_Size, double[] Frequency, double[] Insertion_Loss);
            /// <summary>
            /// One double Insertion_Loss.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverPWMPath2InsertionLoss", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverPWMPath2InsertionLoss(IntPtr Instrument_Handle, double Insertion_Loss);
            /// <summary>
            /// One ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverPWMVSWRCorrection", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverPWMVSWRCorrection(IntPtr Instrument_Handle, ushort State);
            /// <summary>
            /// One ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverPWRExternalMeter", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverPWRExternalMeter(IntPtr Instrument_Handle, ushort State);
            /// <summary>
            /// Type, then GPIB_Address, both ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverPWMRemoteSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverPWMRemoteSettings(IntPtr Instrument_Handle, int Type, int GPIB_Address);
            /// <summary>
            /// Use_Sensor as an int, Sensor_Label as a string, then Array_Size and two double
            /// arrays of that length.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverPWMSensorCalFactor", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverPWMSensorCalFactor(IntPtr Instrument_Handle, int Use_Sensor, string Sensor_Label, int Array_Size, double[] Frequency, double[] Cal_Factor);
            /// <summary>
            /// One ushort Reference_Output.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverPWMReferenceOutput", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverPWMReferenceOutput(IntPtr Instrument_Handle, ushort Reference_Output);
            /// <summary>
            /// Filter_Type as an int, a ushort state, then a double frequency.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfMeasuringReceiverAFFilter", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfMeasuringReceiverAFFilter(IntPtr Instrument_Handle, int Filter_Type, ushort Filter_State, double Filter_Frequency);
            /// <summary>
            /// A ushort state, then an int Deemphasis_Value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverDeemphasisAFFilter", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverDeemphasisAFFilter(IntPtr Instrument_Handle, ushort Filter_State, int Deemphasis_Value);
            /// <summary>
            /// Filter_Type as an int, then a ushort state.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverWeightingAFFilter", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverWeightingAFFilter(IntPtr Instrument_Handle, int Filter_Type, ushort Filter_State);
            /// <summary>
            /// One int Input_Coupling selector.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverAFInputCoupling", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverAFInputCoupling(IntPtr Instrument_Handle, int Input_Coupling);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_MeasuringReceiverModulationMeasurementMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int MeasuringReceiverModulationMeasurementMode(IntPtr Instrument_Handle);
            /// <summary>
            /// One int Modulation_Type.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverModulationType", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverModulationType(IntPtr Instrument_Handle, int Modulation_Type);
            /// <summary>
            /// Detector_Type as an int, then a ushort state.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverDetectorType", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverDetectorType(IntPtr Instrument_Handle, int Detector_Type, ushort Detector_State);
            /// <summary>
            /// Seven ushort values in a fixed order; since all share one type, a misordered
            /// argument compiles without complaint.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverDetectorTypeMultiple", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverDetectorTypeMultiple(IntPtr Instrument_Handle, ushort _PK, ushort _PK_2, ushort _PK_2_2, ushort Average, ushort RMS, ushort Sqrt_2__RMS, ushort THD___SINAD);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMeasuringReceiverModulationMeasToRef", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMeasuringReceiverModulationMeasToRef(IntPtr Instrument_Handle);
            /// <summary>
            /// Two ushort values, frequency response compensation first.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_CalibrationProbeCompensation", CallingConvention=CallingConvention.StdCall)]
            public static extern int CalibrationProbeCompensation(IntPtr Instrument_Handle, ushort Frequency_Response_Comp, ushort Gain_Error_Compensation);
            /// <summary>
            /// Probe_Data_Set_Name is an ANSI string that native code reads.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_StartProbeCalibration", CallingConvention=CallingConvention.StdCall)]
            public static extern int StartProbeCalibration(IntPtr Instrument_Handle, string Probe_Data_Set_Name);
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetProbeCalibrationStatus", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetProbeCalibrationStatus(IntPtr Instrument_Handle, uint Timeout, out ushort ProbeCalibrationStatusI, out ushort ProbeCalibrationStatusQ);
            /// <summary>
            /// Name in, an int result out through Probe_Check.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_CalibrationProbeCheck", CallingConvention=CallingConvention.StdCall)]
            public static extern int CalibrationProbeCheck(IntPtr Instrument_Handle, string Probe_Data_Set_Name, out int Probe_Check);
            /// <summary>
            /// Result is a StringBuilder that must hold at least Array_Size characters.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_CalibrationProbeResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int CalibrationProbeResult(IntPtr Instrument_Handle, string Probe_Data_Set_Name, int Array_Size, StringBuilder Result);
            /// <summary>
            /// Source name, then destination name, both strings; a swap compiles unchanged.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_CalibrationProbeRename", CallingConvention=CallingConvention.StdCall)]
            public static extern int CalibrationProbeRename(IntPtr Instrument_Handle, string Probe_Data_Set_Source, string Probe_Data_Set_Destination);
            /// <summary>
            /// One string name.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_CalibrationProbeDelete", CallingConvention=CallingConvention.StdCall)]
            public static extern int CalibrationProbeDelete(IntPtr Instrument_Handle, string Probe_Data_Set_Name);
            /// <summary>
            /// Window as an int, then a ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureControlLinesState", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureControlLinesState(IntPtr Instrument_Handle, int Window, ushort State);
            /// <summary>
            /// User_Ports is passed in as a string after Window.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureOutputControlLines", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureOutputControlLines(IntPtr Instrument_Handle, int Window, string User_Ports);
            /// <summary>
            /// Here User_Ports is a StringBuilder that receives text; Lines comes before it and no
            /// buffer size is passed, so the builder's capacity has to cover the native output.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetControlLines", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetControlLines(IntPtr Instrument_Handle, int Window, int Lines, StringBuilder User_Ports);
            /// <summary>
            /// Two ints, then a double Measurement_Time.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureAutoAdjust", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureAutoAdjust(IntPtr Instrument_Handle, int Adjust_Settings, int Measurement_Time_Mode, double Measurement_Time);
            /// <summary>
            /// Window, Trace, a uint time limit and Array_Length, then the out Actual_Points before
            /// the Amplitude buffer of Array_Length elements.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadYTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadYTrace(IntPtr Instrument_Handle, int Window, int Trace, uint Maximum_Time__ms_, int Array_Length, out int Actual_Points, double[] Amplitude);
            /// <summary>
            /// Same as the Y trace read without the uint time limit.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchYTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchYTrace(IntPtr Instrument_Handle, int Window, int Trace, int Array_Length, out int Actual_Points, double[] Amplitude);
            /// <summary>
            /// Writes an X and a Y double for the given Window.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetCurrentResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetCurrentResults(IntPtr Instrument_Handle, int Window, out double X_Value, out double Y_Value);
            /// <summary>
            /// Writes one double to Level.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetCurrentYResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetCurrentYResult(IntPtr Instrument_Handle, int Window, out double Level);
            /// <summary>
            /// Window and Limit in, an int State out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetLimitCheckResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetLimitCheckResult(IntPtr Instrument_Handle, int Window, int Limit, out int State);
            /// <summary>
            /// Window, then a uint Timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_Initiate", CallingConvention=CallingConvention.StdCall)]
            public static extern int Initiate(IntPtr Instrument_Handle, int Window, uint Timeout);
            /// <summary>
            /// Same Window and uint Timeout layout as Initiate.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_InitiateSpurious", CallingConvention=CallingConvention.StdCall)]
            public static extern int InitiateSpurious(IntPtr Instrument_Handle, int Window, uint Timeout);
            /// <summary>
            /// Same Window and uint Timeout layout as Initiate.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_InitiateEMITest", CallingConvention=CallingConvention.StdCall)]
            public static extern int InitiateEMITest(IntPtr Instrument_Handle, int Window, uint Timeout);
            /// <summary>
            /// Same Window and uint Timeout layout as Initiate.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_InitiateFinalMeasurementTest", CallingConvention=CallingConvention.StdCall)]
            public static extern int InitiateFinalMeasurementTest(IntPtr Instrument_Handle, int Window, uint Timeout);
            /// <summary>
            /// Same Window and uint Timeout layout as Initiate.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_InitiateSEMMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int InitiateSEMMeasurement(IntPtr Instrument_Handle, int Window, uint Timeout);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_Abort", CallingConvention=CallingConvention.StdCall)]
            public static extern int Abort(IntPtr Instrument_Handle);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_Hold", CallingConvention=CallingConvention.StdCall)]
            public static extern int Hold(IntPtr Instrument_Handle);
            /// <summary>
            /// Window and uint Timeout, like Initiate.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_Continue", CallingConvention=CallingConvention.StdCall)]
            public static extern int Continue(IntPtr Instrument_Handle, int Window, uint Timeout);
            /// <summary>
            /// Only a uint Timeout follows the handle.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SendSoftwareTrigger", CallingConvention=CallingConvention.StdCall)]
            public static extern int SendSoftwareTrigger(IntPtr Instrument_Handle, uint Timeout);
            /// <summary>
            /// Window in, the sweep count out as an int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetSweepNumber", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetSweepNumber(IntPtr Instrument_Handle, int Window, out int Number_Of_Sweeps);
            /// <summary>
            /// Window, Marker, then a ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMarkerNoiseMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMarkerNoiseMeasurement(IntPtr Instrument_Handle, int Window, int Marker, ushort State);
            /// <summary>
            /// Window and Marker in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryMarkerNoiseMeasurementResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryMarkerNoiseMeasurementResult(IntPtr Instrument_Handle, int Window, int Marker, out double Result);
            /// <summary>
            /// Window, then a ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMarkerPhaseNoiseMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMarkerPhaseNoiseMeasurement(IntPtr Instrument_Handle, int Window, ushort State);
            /// <summary>
            /// One Window int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_PhaseNoisePeakSearch", CallingConvention=CallingConvention.StdCall)]
            public static extern int PhaseNoisePeakSearch(IntPtr Instrument_Handle, int Window);
            /// <summary>
            /// Window, then a ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_PhaseNoisePeakSearchAuto", CallingConvention=CallingConvention.StdCall)]
            public static extern int PhaseNoisePeakSearchAuto(IntPtr Instrument_Handle, int Window, ushort State);
            /// <summary>
            /// Window in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryPhaseNoiseResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryPhaseNoiseResult(IntPtr Instrument_Handle, int Window, out double Phase_Noise_Result);
            /// <summary>
            /// Window, Marker, a ushort, then a double resolution.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMarkerFrequencyCounter", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMarkerFrequencyCounter(IntPtr Instrument_Handle, int Window, int Marker, ushort Marker_Frequency_Counter, double Frequency_Counter_Resolution);
            /// <summary>
            /// Window and Marker in, a double frequency out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryMarkerFrequencyCounterResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryMarkerFrequencyCounterResult(IntPtr Instrument_Handle, int Window, int Marker, out double Counter_Frequency);
            /// <summary>
            /// Window, a ushort state, then a double level.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureNdBPoints", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureNdBPoints(IntPtr Instrument_Handle, int Window, ushort N_dB_State, double N_dB_Level);
            /// <summary>
            /// Window in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryNdBResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryNdBResult(IntPtr Instrument_Handle, int Window, out double N_dB_Result);
            /// <summary>
            /// Two doubles out, lower then higher.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryNdBFrequencies", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryNdBFrequencies(IntPtr Instrument_Handle, int Window, out double N_dB_Frequency_Lower, out double N_dB_Frequency_Higher);
            /// <summary>
            /// Two doubles out, lower then higher.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryNdBTimes", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryNdBTimes(IntPtr Instrument_Handle, int Window, out double N_dB_Time_Lower, out double N_dB_Time_Higher);
            /// <summary>
            /// Window in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryNdBQFactor", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryNdBQFactor(IntPtr Instrument_Handle, int Window, out double N_dB_Q_Factor);
            /// <summary>
            /// Window, then Type, both ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureListPowerAverageType", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureListPowerAverageType(IntPtr Instrument_Handle, int Window, int Type);
            /// <summary>
            /// No_of_List_Items sets the length of nine arrays, eight double[] and one int[] for
            /// Filter_Type, all read by native code and each needing that many elements.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureListPowerSequence", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureListPowerSequence(IntPtr Instrument_Handle, int Window, int No_of_List_Items, double[] Analyzer_Frequency, double[] Reference_Level, double[] RF_Input_Attenuation, double[] RF_Input_Electronic_Attn, int[] Filter_Type, double[] Resolution_Bandwidth, double[] Video_Bandwidth, double[] Meas_Time, double[] Trigger_Level);
            /// <summary>
            /// Window, three ushort values, two ints, then two doubles.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureListPowerSet", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureListPowerSet(IntPtr Instrument_Handle, int Window, ushort Peak_Meas, ushort RMS_Meas, ushort AVG_Meas, int Trigger_Mode, int Trigger_Slope, double Trigger_Offset, double Gate_Length);
            /// <summary>
            /// One Window int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ListPowerMeasurementOff", CallingConvention=CallingConvention.StdCall)]
            public static extern int ListPowerMeasurementOff(IntPtr Instrument_Handle, int Window);
            /// <summary>
            /// The same nine arrays as the list sequence setter plus List_Power_Results; every
            /// array needs No_of_List_Items elements, and no count is returned.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryListPowerSequence", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryListPowerSequence(IntPtr Instrument_Handle, int Window, int No_of_List_Items, double[] Analyzer_Frequency, double[] Reference_Level, double[] RF_Input_Attenuation, double[] RF_Input_Electronic_Attn, int[] Filter_Type, double[] Resolution_Bandwidth, double[] Video_Bandwidth, double[] Meas_Time, double[] Trigger_Level, double[] List_Power_Results);
            /// <summary>
            /// List_Power_Results needs No_of_Results elements; Returned_Values carries the count
            /// back.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryListPowerResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryListPowerResult(IntPtr Instrument_Handle, int Window, int No_of_Results, double[] List_Power_Results, out int Returned_Values);
            /// <summary>
            /// Window, then a ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureTimeDomainPowerMeasurementState", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureTimeDomainPowerMeasurementState(IntPtr Instrument_Handle, int Window, ushort State);
            /// <summary>
            /// Window, six ushort values, then Power as an int, last.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureTimeDomainPowerMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureTimeDomainPowerMeasurement(IntPtr Instrument_Handle, int Window, ushort Peak, ushort RMS, ushort Mean, ushort Standard_Deviation, ushort Average, ushort Max_Hold, int Power);
            /// <summary>
            /// One Window int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_TimeDomainPowerMeasurementAllOff", CallingConvention=CallingConvention.StdCall)]
            public static extern int TimeDomainPowerMeasurementAllOff(IntPtr Instrument_Handle, int Window);
            /// <summary>
            /// One Window int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_TimeDomainPowerMeasurementSetReference", CallingConvention=CallingConvention.StdCall)]
            public static extern int TimeDomainPowerMeasurementSetReference(IntPtr Instrument_Handle, int Window);
            /// <summary>
            /// Three int selectors in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryTDomPowerResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryTDomPowerResult(IntPtr Instrument_Handle, int Window, int Measurement, int Result_Type, out double Result);
            /// <summary>
            /// Three doubles, then Number_of_Pulses; Result is unsized, so it must hold whatever
            /// native code writes for that pulse count.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryTDomPowerPulseSequenceResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryTDomPowerPulseSequenceResult(IntPtr Instrument_Handle, int Window, double Time_Offset_of_First_Pulse, double Measurement_Time, double Period, int Number_of_Pulses, double[] Result);
            /// <summary>
            /// Window, a ushort State, then an int selector.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SelectPowerMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int SelectPowerMeasurement(IntPtr Instrument_Handle, int Window, ushort State, int Power_Measurement);
            /// <summary>
            /// Window, three ints, then a ushort Result_Mode.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePowerMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePowerMeasurement(IntPtr Instrument_Handle, int Window, int No_Of_Adj_Channels, int Channel_Mode, int Power_Mode, ushort Result_Mode);
            /// <summary>
            /// Window, Channel and Channel_Number as ints, then a double spacing.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePowerChannelSpacing", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePowerChannelSpacing(IntPtr Instrument_Handle, int Window, int Channel, int Channel_Number, double Spacing);
            /// <summary>
            /// Same layout as the spacing setter, ending with a double bandwidth.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePowerChannelBandwidth", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePowerChannelBandwidth(IntPtr Instrument_Handle, int Window, int Channel, int Channel_Number, double Bandwidth);
            /// <summary>
            /// One int Channel_Power_Unit.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureChannelPowerUnit", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureChannelPowerUnit(IntPtr Instrument_Handle, int Channel_Power_Unit);
            /// <summary>
            /// Window, then a ushort.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureChannelPowerNoiseCorrection", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureChannelPowerNoiseCorrection(IntPtr Instrument_Handle, int Window, ushort Noise_Correction_State);
            /// <summary>
            /// Window, then a trace number.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureChannelPowerTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureChannelPowerTrace(IntPtr Instrument_Handle, int Window, int Trace_Number);
            /// <summary>
            /// Window, then an int ACP_Standard.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureChannelPowerStandard", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureChannelPowerStandard(IntPtr Instrument_Handle, int Window, int ACP_Standard);
            /// <summary>
            /// The catalog text comes back in a StringBuilder whose capacity must cover
            /// Buffer_Size.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryChannelPowerStandardCatalog", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryChannelPowerStandardCatalog(IntPtr Instrument_Handle, int Buffer_Size, StringBuilder Power_Standard_Catalog);
            /// <summary>
            /// Window, an Operation int, then the name as a string.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureChannelPowerUserStandard", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureChannelPowerUserStandard(IntPtr Instrument_Handle, int Window, int Operation, string User_Standard_Name);
            /// <summary>
            /// Window, then a uint Timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_PowerAdjustReferenceLevel", CallingConvention=CallingConvention.StdCall)]
            public static extern int PowerAdjustReferenceLevel(IntPtr Instrument_Handle, int Window, uint Timeout);
            /// <summary>
            /// Window, an int type, then a uint Timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_PowerPresetMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int PowerPresetMeasurement(IntPtr Instrument_Handle, int Window, int Channel_Power_Type, uint Timeout);
            /// <summary>
            /// One int is written to Check.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_PowerStandardCheck", CallingConvention=CallingConvention.StdCall)]
            public static extern int PowerStandardCheck(IntPtr Instrument_Handle, out int Check);
            /// <summary>
            /// Window and selector, then Array_Size, the Results buffer and the out count.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryPowerResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryPowerResults(IntPtr Instrument_Handle, int Window, int Power_Measurement, int Array_Size, double[] Results, out int Returned_Values);
            /// <summary>
            /// Filter_Type as an int, a ushort, then a double value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePowerChannelWeightingFilters", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePowerChannelWeightingFilters(IntPtr Instrument_Handle, int Filter_Type, ushort Filter_State, double Filter_Value);
            /// <summary>
            /// Window, then a ushort.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureACPFastACPState", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureACPFastACPState(IntPtr Instrument_Handle, int Window, ushort Fast_ACP_State);
            /// <summary>
            /// Window, then a uint Timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ACPChannelPowerAutoAdjust", CallingConvention=CallingConvention.StdCall)]
            public static extern int ACPChannelPowerAutoAdjust(IntPtr Instrument_Handle, int Window, uint Timeout);
            /// <summary>
            /// Window, then a double offset.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ACPChannelPowerAdjustRefLevelOffset", CallingConvention=CallingConvention.StdCall)]
            public static extern int ACPChannelPowerAdjustRefLevelOffset(IntPtr Instrument_Handle, int Window, double Adjust_Ref_Level_Offset);
            /// <summary>
            /// Window, then a uint Timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ACPAdjustReferenceLevelToChannelPower", CallingConvention=CallingConvention.StdCall)]
            public static extern int ACPAdjustReferenceLevelToChannelPower(IntPtr Instrument_Handle, int Window, uint Timeout);
            /// <summary>
            /// Window, then a ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureACPLimitState", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureACPLimitState(IntPtr Instrument_Handle, int Window, ushort State);
            /// <summary>
            /// Window, then ushort-double pairs: relative state and value, absolute state and
            /// value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureACPAdjacentChannelLimit", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureACPAdjacentChannelLimit(IntPtr Instrument_Handle, int Window, ushort Relative_State, double Relative_Value, ushort Absolute_State, double Absolute_Value);
            /// <summary>
            /// Alternate_Channel_Number follows Window, then the same ushort-double pairs as the
            /// adjacent channel limit.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureACPAlternateChannelLimit", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureACPAlternateChannelLimit(IntPtr Instrument_Handle, int Window, int Alternate_Channel_Number, ushort Relative_State, double Relative_Value, ushort Absolute_State, double Absolute_Value);
            /// <summary>
            /// Two ints out, lower then upper.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryACPAdjacentChannelLimitCheckResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryACPAdjacentChannelLimitCheckResults(IntPtr Instrument_Handle, int Window, out int Lower_Result, out int Upper_Result);
            /// <summary>
            /// Alternate channel number in, lower and upper ints out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryACPAlternateChannelLimitCheckResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryACPAlternateChannelLimitCheckResults(IntPtr Instrument_Handle, int Window, int Alternate_Channel_Number, out int Lower_Result, out int Upper_Result);
            /// <summary>
            /// Window, four ints with the adjacent channel count before the TX count, then a ushort
            /// Result_Mode.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMulticarrierACPPower", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMulticarrierACPPower(IntPtr Instrument_Handle, int Window, int No_Of_Adj_Channels, int No_Of_TX_Channels, int Channel_Mode, int Power_Mode, ushort Result_Mode);
            /// <summary>
            /// Window, then an int Reference.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureACPReferenceChannelAuto", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureACPReferenceChannelAuto(IntPtr Instrument_Handle, int Window, int Reference);
            /// <summary>
            /// Window, then an int Channel.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureACPReferenceChannelMan", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureACPReferenceChannelMan(IntPtr Instrument_Handle, int Window, int Channel);
            /// <summary>
            /// Window, then two doubles, power bandwidth before channel bandwidth.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureOccupiedBandwidth", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureOccupiedBandwidth(IntPtr Instrument_Handle, int Window, double Power_Bandwidth, double Channel_Bandwidth);
            /// <summary>
            /// Measurement and sample count as ints, then a double bandwidth.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSignalStatisticMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSignalStatisticMeasurement(IntPtr Instrument_Handle, int Measurement, int Number_of_Samples, double Resolution_Bandwidth);
            /// <summary>
            /// Two doubles, reference level before range.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSignalStatisticMeasurementXAxis", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSignalStatisticMeasurementXAxis(IntPtr Instrument_Handle, double X_Axis_Ref_Level, double X_Axis_Range);
            /// <summary>
            /// Y_Unit as an int, then maximum before minimum as doubles; passing the minimum first
            /// compiles unchanged.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSignalStatisticMeasurementYAxis", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSignalStatisticMeasurementYAxis(IntPtr Instrument_Handle, int Y_Unit, double Y_Axis_Max_Value, double Y_Axis_Min_Value);
            /// <summary>
            /// One ushort.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSignalStatisticSweep", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSignalStatisticSweep(IntPtr Instrument_Handle, ushort Sweep_Mode_Continuous);
            /// <summary>
            /// One double Mean_Power_Position.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureSignalStatisticMeanPowerPosition", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureSignalStatisticMeanPowerPosition(IntPtr Instrument_Handle, double Mean_Power_Position);
            /// <summary>
            /// One uint Timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SignalStatisticMeasurementAdjustSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int SignalStatisticMeasurementAdjustSettings(IntPtr Instrument_Handle, uint Timeout);
            /// <summary>
            /// One uint Timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SignalStatisticMeasurementRefLevelAdjust", CallingConvention=CallingConvention.StdCall)]
            public static extern int SignalStatisticMeasurementRefLevelAdjust(IntPtr Instrument_Handle, uint Timeout);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SignalStatisticMeasurementPresetScaling", CallingConvention=CallingConvention.StdCall)]
            public static extern int SignalStatisticMeasurementPresetScaling(IntPtr Instrument_Handle);
            /// <summary>
            /// Probability is an int, not a double; one double result comes back.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QuerySignalStatisticCCDFLevel", CallingConvention=CallingConvention.StdCall)]
            public static extern int QuerySignalStatisticCCDFLevel(IntPtr Instrument_Handle, int Trace, int Probability, out double Result);
            /// <summary>
            /// Trace and Result_Type in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QuerySignalStatisticResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int QuerySignalStatisticResult(IntPtr Instrument_Handle, int Trace, int Result_Type, out double Result);
            /// <summary>
            /// Window, then a ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureModDepthMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureModDepthMeasurement(IntPtr Instrument_Handle, int Window, ushort State);
            /// <summary>
            /// Window in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryModulationDepth", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryModulationDepth(IntPtr Instrument_Handle, int Window, out double Modulation_Depth);
            /// <summary>
            /// Window and Marker, both ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ModulationDepthSignalSearch", CallingConvention=CallingConvention.StdCall)]
            public static extern int ModulationDepthSignalSearch(IntPtr Instrument_Handle, int Window, int Marker);
            /// <summary>
            /// Window, then a ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureTOIMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureTOIMeasurement(IntPtr Instrument_Handle, int Window, ushort State);
            /// <summary>
            /// Window in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryTOI", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryTOI(IntPtr Instrument_Handle, int Window, out double TOI_Measurement);
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadTraceIQData", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadTraceIQData(IntPtr Instrument_Handle, int Window, uint Timeout, int Buffer_Size, out int No_of_Points, double[] Real_Parts__I_, double[] Imaginary_Parts__Q_);
            /// <summary>
            /// Offset_Samples and No_of_Samples replace the window and timeout of the IQ read
            /// above; the rest of the layout is identical.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchTraceIQData", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchTraceIQData(IntPtr Instrument_Handle, int Offset_Samples, int No_of_Samples, int Buffer_Size, out int No_of_Points, double[] Real_Parts__I_, double[] Imaginary_Parts__Q_);
            /// <summary>
            /// No buffer is passed here; Format and Data_Order are ints, and the point count is
            /// written to No_of_Points.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadMemoryIQLargeData", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadMemoryIQLargeData(IntPtr Instrument_Handle, int Window, uint Timeout, int Format, int Data_Order, out int No_of_Points);
            /// <summary>
            /// Returned_Data is a StringBuilder of at least Buffer_Size capacity, so the block
            /// comes back through the character buffer marshaling rather than a double[];
            /// Returned_Counts reports the amount.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadMemoryIQLargeDataBlock", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadMemoryIQLargeDataBlock(IntPtr Instrument_Handle, int Buffer_Size, StringBuilder Returned_Data, out int Returned_Counts);
            /// <summary>
            /// One int Memory index.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SaveNoiseTraceDataToMemory", CallingConvention=CallingConvention.StdCall)]
            public static extern int SaveNoiseTraceDataToMemory(IntPtr Instrument_Handle, int Memory);
            /// <summary>
            /// Modifier, then Array_Size and a Values buffer of that length; no count is returned.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchNoiseArray", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchNoiseArray(IntPtr Instrument_Handle, int Modifier, int Array_Size, double[] Values);
            /// <summary>
            /// Modifier in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchNoiseScalar", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchNoiseScalar(IntPtr Instrument_Handle, int Modifier, out double Value);
            /// <summary>
            /// Modifier and Memory as ints, then Array_Size and a buffer of that length.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchNoiseMemoryArray", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchNoiseMemoryArray(IntPtr Instrument_Handle, int Modifier, int Memory, int Array_Size, double[] Meas_Result);
            /// <summary>
            /// Limit in, an int State out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetNoiseLimitCheckResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetNoiseLimitCheckResult(IntPtr Instrument_Handle, int Limit, out int State);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_PhaseMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int PhaseMode(IntPtr Instrument_Handle);
            /// <summary>
            /// Frequency and Level as doubles, two ushort values, then two tolerance doubles.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePhaseSignalSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePhaseSignalSettings(IntPtr Instrument_Handle, double Frequency, double Level, ushort Sweep_Forward, ushort Verify_Frequency___Level, double Frequency_Tolerance, double Level_Tolerance);
            /// <summary>
            /// One double tolerance.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePhaseFrequencyTolerance", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePhaseFrequencyTolerance(IntPtr Instrument_Handle, double Absolute_Frequency_Tolerance);
            /// <summary>
            /// Two ushort values, frequency tracking first.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePhaseAFCSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePhaseAFCSettings(IntPtr Instrument_Handle, ushort Track_Frequency, ushort Track_Level);
            /// <summary>
            /// Two doubles, a ushort, then two more doubles.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePhaseDisplaySettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePhaseDisplaySettings(IntPtr Instrument_Handle, double X_Axis_Start, double X_Axis_Stop, ushort Autoscale_Once, double Y_Axis_Top, double Y_Axis_Range);
            /// <summary>
            /// A double offset, then two ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePhaseTraceSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePhaseTraceSettings(IntPtr Instrument_Handle, double Trace_Offset, int Trace_Smoothing, int Smoothing_Type);
            /// <summary>
            /// A ushort, then two doubles, the from value before the to value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePhaseResidualCalculations", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePhaseResidualCalculations(IntPtr Instrument_Handle, ushort Use_Measurement_Settings, double Evaluate_From, double Evaluate_To);
            /// <summary>
            /// A ushort Enable, then four double offsets in order 1 to 4.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePhaseSpotNoiseSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePhaseSpotNoiseSettings(IntPtr Instrument_Handle, ushort Enable, double Offset_Frequency_1, double Offset_Frequency_2, double Offset_Frequency_3, double Offset_Frequency_4);
            /// <summary>
            /// Two ushort values.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePhaseAnalyzerSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePhaseAnalyzerSettings(IntPtr Instrument_Handle, ushort Pre_selector, ushort Pre_amplifier__B2_B25_B23_);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SetPhaseAllSpotNoiseMarkersOff", CallingConvention=CallingConvention.StdCall)]
            public static extern int SetPhaseAllSpotNoiseMarkersOff(IntPtr Instrument_Handle);
            /// <summary>
            /// One int Sweep_Mode.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePhaseSweepSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePhaseSweepSettings(IntPtr Instrument_Handle, int Sweep_Mode);
            /// <summary>
            /// Start offset before stop offset, both doubles.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePhaseSpanSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePhaseSpanSettings(IntPtr Instrument_Handle, double Start_Offset, double Stop_Offset);
            /// <summary>
            /// Sub_band as an int, RBW as a double, then Average and FFT as ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePhaseCarrierFrequencyOffsetTable", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePhaseCarrierFrequencyOffsetTable(IntPtr Instrument_Handle, int Sub_band, double RBW, int Average, int FFT);
            /// <summary>
            /// Same RBW, Average, FFT layout without the sub-band.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigurePhasePresetSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigurePhasePresetSettings(IntPtr Instrument_Handle, double RBW, int Average, int FFT);
            /// <summary>
            /// Window and Limit as ints, Name and Comment as strings, then an int trace assignment.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_CreatePhaseLimitLine", CallingConvention=CallingConvention.StdCall)]
            public static extern int CreatePhaseLimitLine(IntPtr Instrument_Handle, int Window, int Limit, string Name, string Comment, int Assign_to_Trace);
            /// <summary>
            /// X_Axis and Amplitude are double arrays; Count tells native code how many entries to
            /// read, so both need at least Count elements.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_DefinePhaseLimitLine", CallingConvention=CallingConvention.StdCall)]
            public static extern int DefinePhaseLimitLine(IntPtr Instrument_Handle, int Limit, int Type, int Count, double[] X_Axis, double[] Amplitude);
            /// <summary>
            /// Window, Limit and Type as ints, then two ushort values.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_EnablePhaseLimitCheck", CallingConvention=CallingConvention.StdCall)]
            public static extern int EnablePhaseLimitCheck(IntPtr Instrument_Handle, int Window, int Limit, int Type, ushort Limit_Enabled, ushort Check_Enabled);
            /// <summary>
            /// Limit and Type as ints, then a double Value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_MovePhaseLimitLine", CallingConvention=CallingConvention.StdCall)]
            public static extern int MovePhaseLimitLine(IntPtr Instrument_Handle, int Limit, int Type, double Value);
            /// <summary>
            /// Source limit, then destination, both ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_CopyPhaseLimitLine", CallingConvention=CallingConvention.StdCall)]
            public static extern int CopyPhaseLimitLine(IntPtr Instrument_Handle, int Limit, int Copy_To);
            /// <summary>
            /// One Limit int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ClearPhaseLimitLineResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int ClearPhaseLimitLineResults(IntPtr Instrument_Handle, int Limit);
            /// <summary>
            /// One Limit int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_DeletePhaseLimitLine", CallingConvention=CallingConvention.StdCall)]
            public static extern int DeletePhaseLimitLine(IntPtr Instrument_Handle, int Limit);
            /// <summary>
            /// Trace_Number, a ushort state, an int mode, then a ushort smoothing value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_TracePhaseSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int TracePhaseSettings(IntPtr Instrument_Handle, int Trace_Number, ushort Trace_State, int Trace_Mode, ushort Smoothing);
            /// <summary>
            /// One uint Timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReferencePhaseMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReferencePhaseMeasurement(IntPtr Instrument_Handle, uint Timeout);
            /// <summary>
            /// One double out through Estimated_Measurement_Time.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetPhaseEstimatedMeasurementTime", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetPhaseEstimatedMeasurementTime(IntPtr Instrument_Handle, out double Estimated_Measurement_Time);
            /// <summary>
            /// No buffer size is passed; the out count No_of_Points comes before the X and Y
            /// arrays, which must be preallocated large enough for the trace.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadPhaseTraceData", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadPhaseTraceData(IntPtr Instrument_Handle, int Source_Trace, out int No_of_Points, double[] Trace_Data_X, double[] Trace_Data_Y);
            /// <summary>
            /// Modifier in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_FetchPhaseResidualResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int FetchPhaseResidualResults(IntPtr Instrument_Handle, int Modifier, out double Value);
            /// <summary>
            /// Marker number in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetPhaseSpotNoiseYPosition", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetPhaseSpotNoiseYPosition(IntPtr Instrument_Handle, int Spot_Noise_Marker_Number, out double Spot_Noise_Marker_Result);
            /// <summary>
            /// Window and Limit in, an int State out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetPhaseLimitCheckResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetPhaseLimitCheckResult(IntPtr Instrument_Handle, int Window, int Limit, out int State);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SetVSAMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int SetVSAMode(IntPtr Instrument_Handle);
            /// <summary>
            /// One int Defaults.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SetVSAFactoryDefaults", CallingConvention=CallingConvention.StdCall)]
            public static extern int SetVSAFactoryDefaults(IntPtr Instrument_Handle, int Defaults);
            /// <summary>
            /// Window, then a uint Timeout.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_VSARefLevelAdjust", CallingConvention=CallingConvention.StdCall)]
            public static extern int VSARefLevelAdjust(IntPtr Instrument_Handle, int Window, uint Timeout);
            /// <summary>
            /// Window, marker number, then a ushort state.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAMarkerState", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAMarkerState(IntPtr Instrument_Handle, int Window, int Marker_Number, ushort Marker_State);
            /// <summary>
            /// Window, Standard as a string, then a ushort and a double step size.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSADigitalStandard", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSADigitalStandard(IntPtr Instrument_Handle, int Window, string Standard, ushort Step_Width_Auto, double Step_Size);
            /// <summary>
            /// Window followed by four strings in the order standard name, group, comment, prefix;
            /// all are strings, so order mistakes compile.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_VSADigitalStandardSave", CallingConvention=CallingConvention.StdCall)]
            public static extern int VSADigitalStandardSave(IntPtr Instrument_Handle, int Window, string User_Defined_Standard, string Group, string Comment, string Prefix);
            /// <summary>
            /// Window, then a standard name string.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_VSADigitalStandardDelete", CallingConvention=CallingConvention.StdCall)]
            public static extern int VSADigitalStandardDelete(IntPtr Instrument_Handle, int Window, string Digital_Standard);
            /// <summary>
            /// One Window int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_VSADigitalStandardDefaults", CallingConvention=CallingConvention.StdCall)]
            public static extern int VSADigitalStandardDefaults(IntPtr Instrument_Handle, int Window);
            /// <summary>
            /// The number of standards comes back through an out int placed before Buffer_Size; the
            /// list text fills a StringBuilder whose capacity must cover Buffer_Size.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetVSADigitalStandardCatalog", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetVSADigitalStandardCatalog(IntPtr Instrument_Handle, int Window, out int Number_of_Digital_Standards, int Buffer_Size, StringBuilder Digital_Standards_List);
            /// <summary>
            /// Types alternate: Window, ushort, int mode, ushort, int mode, then a double level.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSABurstSearch", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSABurstSearch(IntPtr Instrument_Handle, int Window, ushort Search_State, int Burst_Search_Mode, ushort Threshold_Auto, int Threshold_Mode, double Threshold_Level);
            /// <summary>
            /// Window, then a double Hysteresis_Level.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSABurstSearchHysteresis", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSABurstSearchHysteresis(IntPtr Instrument_Handle, int Window, double Hysteresis_Level);
            /// <summary>
            /// Window, then five int lengths.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSABurstSearchExpertSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSABurstSearchExpertSettings(IntPtr Instrument_Handle, int Window, int Useful_Length, int Max_Length, int Run_In, int Run_Out, int Min_Gaplen);
            /// <summary>
            /// Writes one ushort through val.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetVSABurstFound", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetVSABurstFound(IntPtr Instrument_Handle, out ushort val);
            /// <summary>
            /// Window, a ushort, an int mode, then the pattern as a string.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAPatternSearch", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAPatternSearch(IntPtr Instrument_Handle, int Window, ushort Search_State, int Pattern_Search_Mode, string Pattern);
            /// <summary>
            /// Window, three strings, an int degree, then Pattern_Data as a string.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAPatternSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAPatternSettings(IntPtr Instrument_Handle, int Window, string Pattern_Name, string Description, string Comment, int Degree_of_Modulation, string Pattern_Data);
            /// <summary>
            /// Window, an Operation int, then a name string.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAPatternOperations", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAPatternOperations(IntPtr Instrument_Handle, int Window, int Operation, string Pattern_Name);
            /// <summary>
            /// Found is a StringBuilder that receives text, sized by Buffer_Size.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetVSAPatternFound", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetVSAPatternFound(IntPtr Instrument_Handle, int Window, int Buffer_Size, StringBuilder Found);
            /// <summary>
            /// Selection in, then the out count before Buffer_Size, and the list text in a
            /// StringBuilder.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetVSAPatternCatalog", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetVSAPatternCatalog(IntPtr Instrument_Handle, int Window, int Selection, out int Number_of_Patterns, int Buffer_Size, StringBuilder Patterns_List);
            /// <summary>
            /// Window, a double speed, then an int length.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAEqualizer", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAEqualizer(IntPtr Instrument_Handle, int Window, double Speed_of_Conversion, int Length);
            /// <summary>
            /// Window and two ushort values.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAEqualizerMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAEqualizerMode(IntPtr Instrument_Handle, int Window, ushort State, ushort Training);
            /// <summary>
            /// Window, an Operation int, then a name string.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_VSAEqualizerOperations", CallingConvention=CallingConvention.StdCall)]
            public static extern int VSAEqualizerOperations(IntPtr Instrument_Handle, int Window, int Operation, string Equalizer_Name);
            /// <summary>
            /// Window, a double Symbol_Rate, an int Mode, Mapping_Name as a string, a ushort, then
            /// an int Points_Symbol.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAModulation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAModulation(IntPtr Instrument_Handle, int Window, double Symbol_Rate, int Mode, string Mapping_Name, ushort Signal_Filtering, int Points_Symbol);
            /// <summary>
            /// Window, a ushort, then a double FSK_Deviation.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAFSKModulation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAFSKModulation(IntPtr Instrument_Handle, int Window, ushort Deviation_Compensation, double FSK_Deviation);
            /// <summary>
            /// Window, then an int Calculation.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAEVMModulation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAEVMModulation(IntPtr Instrument_Handle, int Window, int Calculation);
            /// <summary>
            /// Calculation here is a ushort, unlike the int one in the EVM modulation setter.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAEVMOffsetState", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAEVMOffsetState(IntPtr Instrument_Handle, int Window, ushort Calculation);
            /// <summary>
            /// Window, then three filter name strings: TX, receive, measurement.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAModulationFilters", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAModulationFilters(IntPtr Instrument_Handle, int Window, string TX_Filter, string Receive_Filter, string Meas_Filter);
            /// <summary>
            /// Window and one double Alpha_BT.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAFilterCharacteristic", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAFilterCharacteristic(IntPtr Instrument_Handle, int Window, double Alpha_BT);
            /// <summary>
            /// Out count, then Buffer_Size and the StringBuilder list, the same layout as the
            /// digital standard catalog call.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetVSAModulationFilterCatalog", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetVSAModulationFilterCatalog(IntPtr Instrument_Handle, int Window, out int Number_of_Filters, int Buffer_Size, StringBuilder Modulation_Filters_List);
            /// <summary>
            /// Same out-count and StringBuilder layout as the filter catalog.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetVSAModulationMappingCatalog", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetVSAModulationMappingCatalog(IntPtr Instrument_Handle, int Window, out int Number_of_Mappings, int Buffer_Size, StringBuilder Mappings_List);
            /// <summary>
            /// Window in, one int out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetVSAModulationUQAMLevel", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetVSAModulationUQAMLevel(IntPtr Instrument_Handle, int Window, out int Specific_Level);
            /// <summary>
            /// Window, an int Recording_Length and a double Record_Length, then ushort, int,
            /// ushort, int; the two length arguments have different types.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSADemodulation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSADemodulation(IntPtr Instrument_Handle, int Window, int Recording_Length, double Record_Length, ushort Multiburst_Search, int Side_Band, ushort Normalize, int Points_Symbol);
            /// <summary>
            /// Window, then an int Result_Length.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAResultLength", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAResultLength(IntPtr Instrument_Handle, int Window, int Result_Length);
            /// <summary>
            /// Window, then a ushort.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAEvaluationLinesState", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAEvaluationLinesState(IntPtr Instrument_Handle, int Window, ushort Evaluation_Lines_State);
            /// <summary>
            /// Window, a line selector, then an int value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAEvaluationLines", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAEvaluationLines(IntPtr Instrument_Handle, int Window, int Evaluation_Line, int Line_Value);
            /// <summary>
            /// Window, then a ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAForceWBPath", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAForceWBPath(IntPtr Instrument_Handle, int Window, ushort State);
            /// <summary>
            /// Window, then an int Unit.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAUnitTime", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAUnitTime(IntPtr Instrument_Handle, int Window, int Unit);
            /// <summary>
            /// Window, then an int Unit_Angle.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAUnitAngle", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAUnitAngle(IntPtr Instrument_Handle, int Window, int Unit_Angle);
            /// <summary>
            /// Window, then an int Unit_Power.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAUnitPower", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAUnitPower(IntPtr Instrument_Handle, int Window, int Unit_Power);
            /// <summary>
            /// Window, Trace and Alignment as ints, a double value, then an int offset.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSADisplayAlignment", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSADisplayAlignment(IntPtr Instrument_Handle, int Window, int Trace, int Alignment, double Align_Value, int Align_Offset);
            /// <summary>
            /// Window and Trace, then three more ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSADisplayFitTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSADisplayFitTrace(IntPtr Instrument_Handle, int Window, int Trace, int Fit, int Symbol_Number, int Pattern_Position);
            /// <summary>
            /// Window, Trace, Symbol, Spacing, all ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSADisplayTrace", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSADisplayTrace(IntPtr Instrument_Handle, int Window, int Trace, int Symbol, int Spacing);
            /// <summary>
            /// Window, Trace, Quantize, Scaling, all ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSADisplayXAxis", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSADisplayXAxis(IntPtr Instrument_Handle, int Window, int Trace, int Quantize, int Scaling);
            /// <summary>
            /// Reference value and position are ints here, not doubles.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSADisplayXAxisReference", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSADisplayXAxisReference(IntPtr Instrument_Handle, int Window, int Trace, int Reference_Value, int Reference_Position);
            /// <summary>
            /// Window, then two doubles, scaling before reference.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSADisplayYAxis", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSADisplayYAxis(IntPtr Instrument_Handle, int Window, double Scaling, double Reference_Value);
            /// <summary>
            /// Window, then a double Reference_Position.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSADisplayYAxisRefPosition", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSADisplayYAxisRefPosition(IntPtr Instrument_Handle, int Window, double Reference_Position);
            /// <summary>
            /// Window and two ushort values.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAMultipleEvaluation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAMultipleEvaluation(IntPtr Instrument_Handle, int Window, ushort Capture_Auto, ushort Multiburst_State);
            /// <summary>
            /// Window, then start and length as ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAMultipleEvaluationZoom", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAMultipleEvaluationZoom(IntPtr Instrument_Handle, int Window, int Zoom_Start, int Zoom_Length);
            /// <summary>
            /// Window, then an int Action.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_VSASearchBurstInCaptureRam", CallingConvention=CallingConvention.StdCall)]
            public static extern int VSASearchBurstInCaptureRam(IntPtr Instrument_Handle, int Window, int Action);
            /// <summary>
            /// An int Type, then Name and Path strings.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_VSAImport", CallingConvention=CallingConvention.StdCall)]
            public static extern int VSAImport(IntPtr Instrument_Handle, int Type, string Name, string Path);
            /// <summary>
            /// Same Type, Name, Path layout as the import call.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_VSAExport", CallingConvention=CallingConvention.StdCall)]
            public static extern int VSAExport(IntPtr Instrument_Handle, int Type, string Name, string Path);
            /// <summary>
            /// Window, Trace, a separator int, a ushort Header, two ints, then File_Name as a
            /// string, last.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAFileExport", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAFileExport(IntPtr Instrument_Handle, int Window, int Trace, int Decimal_Separator, ushort Header, int Data_Mode, int Data_Raw, string File_Name);
            /// <summary>
            /// One File_Name string.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAFileImport", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAFileImport(IntPtr Instrument_Handle, string File_Name);
            /// <summary>
            /// Window, two ints, then two ushort values.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAMeasurementResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAMeasurementResults(IntPtr Instrument_Handle, int Window, int Measurement_Signal, int Result_Display, ushort Spectrum, ushort Statistics);
            /// <summary>
            /// Window, one int, then two ushort values.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAErrorResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAErrorResults(IntPtr Instrument_Handle, int Window, int Result_Display, ushort Spectrum, ushort Statistics);
            /// <summary>
            /// One Window int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSASymbolTableResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSASymbolTableResults(IntPtr Instrument_Handle, int Window);
            /// <summary>
            /// Window, then an int Result_Display.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSAEqualizerResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSAEqualizerResults(IntPtr Instrument_Handle, int Window, int Result_Display);
            /// <summary>
            /// Same layout as the error results setter.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSARawSignal", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSARawSignal(IntPtr Instrument_Handle, int Window, int Result_Display, ushort Spectrum, ushort Statistics);
            /// <summary>
            /// Window and Trace in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetVSAXAxisFirstValue", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetVSAXAxisFirstValue(IntPtr Instrument_Handle, int Window, int Trace, out double Result);
            /// <summary>
            /// Window, Type and Modifier in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetVSAResult", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetVSAResult(IntPtr Instrument_Handle, int Window, int Type, int Modifier, out double Result);
            /// <summary>
            /// Window and Marker in, a double position out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetVSAXMarkerPosition", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetVSAXMarkerPosition(IntPtr Instrument_Handle, int Window, int Marker, out double Position);
            /// <summary>
            /// Window and trace, Array_Size, the buffer, then the out count last.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadVSATraceData", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadVSATraceData(IntPtr Instrument_Handle, int Window, int Source_Trace, int Array_Size, double[] Trace_Data, out int No_of_Values);
            /// <summary>
            /// Window, a ushort, then a double Value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureVSACompressionPointMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureVSACompressionPointMeasurement(IntPtr Instrument_Handle, int Window, ushort State, double Value);
            /// <summary>
            /// Results is an unsized double[] filled in place.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetVSACompressionPointResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetVSACompressionPointResults(IntPtr Instrument_Handle, int Window, int Type, double[] Results);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_Set3GPPBSMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int Set3GPPBSMode(IntPtr Instrument_Handle);
            /// <summary>
            /// Thirteen arguments after the handle, mixing int and ushort around a single double,
            /// Inactive_Channel_Treshold, in eighth place; the order of the neighbouring ints and
            /// ushorts is not checked by the compiler where types repeat.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_Configure3GPPBSMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int Configure3GPPBSMeasurement(IntPtr Instrument_Handle, int Scrambling_Code, int Power_Reference, int Compare_Mode, int Sync_Type, int Side_Band, ushort Normalize, ushort HSDPA_UPA, double Inactive_Channel_Treshold, ushort Invert_Q, int Antenna, ushort Power_Difference, int Constellation_Parameter_B, int Timing_Offset);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBC2KPichMarkerSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBC2KPichMarkerSettings(IntPtr Instrument_Handle);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBC2KTDPichMarkerSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBC2KTDPichMarkerSettings(IntPtr Instrument_Handle);
            /// <summary>
            /// One int Result_Type.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBC2KCodeDomainAnalyzerResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBC2KCodeDomainAnalyzerResults(IntPtr Instrument_Handle, int Result_Type);
            /// <summary>
            /// Three ints: capture length, channel, PCG.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBC2KCodeDomainAnalyzerSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBC2KCodeDomainAnalyzerSettings(IntPtr Instrument_Handle, int Capture_Length, int Select_Channel, int Select_PCG);
            /// <summary>
            /// Window and result type in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryBC2KCodeDomainAnalyzerResultSummary", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryBC2KCodeDomainAnalyzerResultSummary(IntPtr Instrument_Handle, int Window, int Result_Type, out double Result);
            /// <summary>
            /// An int type, then two doubles, limit value before transition.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBC2KSEM", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBC2KSEM(IntPtr Instrument_Handle, int Limit_Line_Type, double Limit_Line_Value, double _30kHz_1MHz_Transition);
            /// <summary>
            /// One File_Name string.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_StoreBC2KSEMToFile", CallingConvention=CallingConvention.StdCall)]
            public static extern int StoreBC2KSEMToFile(IntPtr Instrument_Handle, string File_Name);
            /// <summary>
            /// No_Of_Values sets the length of three double arrays; Returned_Values comes last.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadBC2KSEMPeakList", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadBC2KSEMPeakList(IntPtr Instrument_Handle, int Window, int No_Of_Values, double[] Frequency, double[] Level, double[] Delta_Level, out int Returned_Values);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_MC2KMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int MC2KMode(IntPtr Instrument_Handle);
            /// <summary>
            /// Eight arrays with the element count last: six int[], Status as UInt16[] and
            /// CDP_Relative as double[], all needing Num_of_Elements entries.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMC2KChannelTableData", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMC2KChannelTableData(IntPtr Instrument_Handle, int[] Channel_Type, int[] Code_Class, int[] Code_Number, int[] Mapping, int[] Reserved_1, int[] Reserved_2, UInt16[] Status, double[] CDP_Relative, int Num_of_Elements);
            /// <summary>
            /// Five ints, then two strings for the long code mask and offset.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMC2KAdvancedSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMC2KAdvancedSettings(IntPtr Instrument_Handle, int Base_Spreading_Factor, int Power_Reference, int Order, int Select_I___Q, int Long_Code_Mode, string Long_Code_Mask, string Long_Code_Offset);
            /// <summary>
            /// One ushort.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMC2KCDPOverview", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMC2KCDPOverview(IntPtr Instrument_Handle, ushort Code_Domain_Overview);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMC2KPichMarkerSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMC2KPichMarkerSettings(IntPtr Instrument_Handle);
            /// <summary>
            /// One int Result_Type.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMC2KCodeDomainAnalyzerResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMC2KCodeDomainAnalyzerResults(IntPtr Instrument_Handle, int Result_Type);
            /// <summary>
            /// Four ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMC2KCodeDomainAnalyzerSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMC2KCodeDomainAnalyzerSettings(IntPtr Instrument_Handle, int Capture_Length, int Select_Channel, int Select_PCG, int Select_Mapping);
            /// <summary>
            /// Window and result type in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryMC2KCodeDomainAnalyzerResultSummary", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryMC2KCodeDomainAnalyzerResultSummary(IntPtr Instrument_Handle, int Window, int Result_Type, out double Result);
            /// <summary>
            /// An int type and one double; there is no limit value, unlike the BC2K SEM setter.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMC2KSEM", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMC2KSEM(IntPtr Instrument_Handle, int Limit_Line_Type, double _30kHz_1MHz_Transition);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_BDOMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int BDOMode(IntPtr Instrument_Handle);
            /// <summary>
            /// Two ints, a ushort, an int, a double, then a ushort.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBDOPowerVsTime", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBDOPowerVsTime(IntPtr Instrument_Handle, int Number_Of_Halfslots, int Reference_Slot, ushort Burst_Fit, int Reference_Mean_Power, double Reference_Value, ushort Restart_On_Fail);
            /// <summary>
            /// One ushort State.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBDOPowerVsTimeListEvaluation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBDOPowerVsTimeListEvaluation(IntPtr Instrument_Handle, ushort State);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_RestoreBDOPowerVsTimeStandardLines", CallingConvention=CallingConvention.StdCall)]
            public static extern int RestoreBDOPowerVsTimeStandardLines(IntPtr Instrument_Handle);
            /// <summary>
            /// Same eight-array layout as the MC2K channel table, with Modulation in place of
            /// Mapping.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBDOChannelTableData", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBDOChannelTableData(IntPtr Instrument_Handle, int[] Channel_Type, int[] Code_Class, int[] Code_Number, int[] Modulation, int[] Reserved_1, int[] Reserved_2, UInt16[] Status, double[] CDP_Relative, int Num_of_Elements);
            /// <summary>
            /// An int, a ushort, then an int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBDOAdvancedSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBDOAdvancedSettings(IntPtr Instrument_Handle, int PN_Offset, ushort CDP_Average, int Revision);
            /// <summary>
            /// Three ushort values, an int Filter_Type, then two doubles.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBDOMultiCarrier", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBDOMultiCarrier(IntPtr Instrument_Handle, ushort Multi_Carrier, ushort Enhanced_Algorithm, ushort MC_Filter, int Filter_Type, double Roll_Off, double Cut_Off_Frequency);
            /// <summary>
            /// One int Result_Type.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBDOCodeDomainAnalyzerResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBDOCodeDomainAnalyzerResults(IntPtr Instrument_Handle, int Result_Type);
            /// <summary>
            /// Three ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBDOCodeDomainAnalyzerSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBDOCodeDomainAnalyzerSettings(IntPtr Instrument_Handle, int Capture_Length, int Select_Code, int Select_Slot);
            /// <summary>
            /// An int, a ushort, then two ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBDOCDPChannelType", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBDOCDPChannelType(IntPtr Instrument_Handle, int Channel_Type, ushort Code_Domain_Overview, int Mapping, int Select);
            /// <summary>
            /// Three ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBDOChannelType", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBDOChannelType(IntPtr Instrument_Handle, int Channel_Type, int Mapping, int Select);
            /// <summary>
            /// Window and result type in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryBDOCodeDomainAnalyzerGeneralResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryBDOCodeDomainAnalyzerGeneralResults(IntPtr Instrument_Handle, int Window, int Result_Type, out double Result);
            /// <summary>
            /// Same shape as the general results query.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryBDOCodeDomainAnalyzerChannelResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryBDOCodeDomainAnalyzerChannelResults(IntPtr Instrument_Handle, int Window, int Result_Type, out double Result);
            /// <summary>
            /// Same layout as the BC2K SEM setter.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureBDOSEM", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureBDOSEM(IntPtr Instrument_Handle, int Limit_Line_Type, double Limit_Line_Value, double _30kHz_1MHz_Transition);
            /// <summary>
            /// One File_Name string.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_StoreBDOSEMToFile", CallingConvention=CallingConvention.StdCall)]
            public static extern int StoreBDOSEMToFile(IntPtr Instrument_Handle, string File_Name);
            /// <summary>
            /// Same layout as the BC2K SEM peak list read.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadBDOSEMPeakList", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadBDOSEMPeakList(IntPtr Instrument_Handle, int Window, int No_Of_Values, double[] Frequency, double[] Level, double[] Delta_Level, out int Returned_Values);
            /// <summary>
            /// No_Of_Values sets the length of twelve double arrays, including Reserved1 and
            /// Reserved2; all must be allocated, and Returned_Values comes last.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadBDOPowerVsTimeListEvaluation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadBDOPowerVsTimeListEvaluation(IntPtr Instrument_Handle, int No_Of_Values, double[] Range_Number, double[] Start_Time, double[] Stop_Time, double[] Avg_Power_Abs, double[] Avg_Power_Rel, double[] Max_Power_Abs, double[] Max_Power_Rel, double[] Min_Power_Abs, double[] Min_Power_Rel, double[] Limit_Check, double[] Reserved1, double[] Reserved2, out int Returned_Values);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_MDOMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int MDOMode(IntPtr Instrument_Handle);
            /// <summary>
            /// Differs from the MC2K table: Activity is added, and Reserved_2 is an int[] where
            /// that table has a double[]; Status stays UInt16[] and the count is last.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMDOChannelTableData", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMDOChannelTableData(IntPtr Instrument_Handle, int[] Channel_Type, int[] Code_Class, int[] Code_Number, int[] Mapping, int[] Activity, int[] Reserved_1, UInt16[] Status, int[] Reserved_2, int Num_of_Elements);
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMDOAdvancedSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMDOAdvancedSettings(IntPtr Instrument_Handle, int Power_Reference, int Order, int Select_I___Q, ushort CDP_Average, int Operation, string Long_Code_I, string Long_Code_Q);
            /// <summary>
            /// One ushort.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMDOCDPOverview", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMDOCDPOverview(IntPtr Instrument_Handle, ushort Code_Domain_Overview);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMDOPichMarkerSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMDOPichMarkerSettings(IntPtr Instrument_Handle);
            /// <summary>
            /// One int Result_Type.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMDOCodeDomainAnalyzerResults", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMDOCodeDomainAnalyzerResults(IntPtr Instrument_Handle, int Result_Type);
            /// <summary>
            /// Four ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMDOCodeDomainAnalyzerSettings", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMDOCodeDomainAnalyzerSettings(IntPtr Instrument_Handle, int Capture_Length, int Select_Channel, int Select_Halfslot, int Select);
            /// <summary>
            /// Window and result type in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_QueryMDOCodeDomainAnalyzerResultSummary", CallingConvention=CallingConvention.StdCall)]
            public static extern int QueryMDOCodeDomainAnalyzerResultSummary(IntPtr Instrument_Handle, int Window, int Result_Type, out double Result);
            /// <summary>
            /// Same layout as the MC2K SEM setter.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureMDOSEM", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureMDOSEM(IntPtr Instrument_Handle, int Limit_Line_Type, double _30kHz_1MHz_Transition);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_WlanSetWlanMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int WlanSetWlanMode(IntPtr Instrument_Handle);
            /// <summary>
            /// One int Standard.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanStandard", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanStandard(IntPtr Instrument_Handle, int Standard);
            /// <summary>
            /// Two ushort values, then the int Manual__Value__dB_.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanElectronicAtt", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanElectronicAtt(IntPtr Instrument_Handle, ushort State, ushort Electronic_Attenuator_Auto, int Manual__Value__dB_);
            /// <summary>
            /// Window, then a ushort.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWLANYIGFilter", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWLANYIGFilter(IntPtr Instrument_Handle, int Window, ushort YIG_Filter);
            /// <summary>
            /// An int Mode, a double Offset, a ushort, then two doubles for the power and external
            /// trigger levels.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanTrigger", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanTrigger(IntPtr Instrument_Handle, int Mode, double Offset, ushort Auto_Trigger_Level, double Power_Trigger_Level, double Ext__Trigger_Level);
            /// <summary>
            /// A ushort, an int mode, delay and length as doubles, then a ushort.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanGate", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanGate(IntPtr Instrument_Handle, ushort Gating, int Mode, double Delay, double Length, ushort Link_Gate_And_Marker);
            /// <summary>
            /// One int ACP_Mode.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanACPMode", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanACPMode(IntPtr Instrument_Handle, int ACP_Mode);
            /// <summary>
            /// One int Unit.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanGainImbalanceUnit", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanGainImbalanceUnit(IntPtr Instrument_Handle, int Unit);
            /// <summary>
            /// One ushort.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWLANSweep", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWLANSweep(IntPtr Instrument_Handle, ushort Sweep_Mode_Continuous);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanAutoLevelOnce", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanAutoLevelOnce(IntPtr Instrument_Handle);
            /// <summary>
            /// A ushort, then three doubles: time, level, attenuation.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanBasebandSignalLevel", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanBasebandSignalLevel(IntPtr Instrument_Handle, ushort Auto_Level, double Auto_Level_Time, double Signal_Level, double Ext_Att);
            /// <summary>
            /// Channel_No as an int, then a double frequency.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanRFChannelFrequency", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanRFChannelFrequency(IntPtr Instrument_Handle, int Channel_No, double Frequency);
            /// <summary>
            /// A ushort, then four doubles; RF_Att comes before Ext_Att, the extra attenuation this
            /// RF form has over the baseband one.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanRFSignalLevel", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanRFSignalLevel(IntPtr Instrument_Handle, ushort Auto_Level, double Auto_Level_Time, double Signal_Level, double RF_Att, double Ext_Att);
            /// <summary>
            /// Window and Marker as ints, a ushort, then an int Trace.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWLANMarkerEnabled", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWLANMarkerEnabled(IntPtr Instrument_Handle, int Window, int Marker, ushort Marker_Enabled, int Trace);
            /// <summary>
            /// Window, Marker and Position as ints, then a double value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanMarkPosition", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanMarkPosition(IntPtr Instrument_Handle, int Window, int Marker, int Position, double Value);
            /// <summary>
            /// Four ints after the handle.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanMarkerPositionConstellation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanMarkerPositionConstellation(IntPtr Instrument_Handle, int Window, int Marker, int Type, int Position);
            /// <summary>
            /// Window, Marker, then a double ratio.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanMarkerZoom", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanMarkerZoom(IntPtr Instrument_Handle, int Window, int Marker, double Zoom_Ratio);
            /// <summary>
            /// Window, Marker, then the burst and symbol numbers.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanMarkerBurstSymbol", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanMarkerBurstSymbol(IntPtr Instrument_Handle, int Window, int Marker, int Burst_Number, int Symbol_Number);
            /// <summary>
            /// Three ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_SetWlanMarkerPeak", CallingConvention=CallingConvention.StdCall)]
            public static extern int SetWlanMarkerPeak(IntPtr Instrument_Handle, int Window, int Marker, int Position);
            /// <summary>
            /// One Window int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_WlanDisableAllMarkers", CallingConvention=CallingConvention.StdCall)]
            public static extern int WlanDisableAllMarkers(IntPtr Instrument_Handle, int Window);
            /// <summary>
            /// Eight arguments: ushort, int, ushort, int, then two ushorts for channel estimation
            /// and equal burst length, and finally the two data symbol limits, minimum before
            /// maximum.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanDemodulation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanDemodulation(IntPtr Instrument_Handle, ushort Use_Signal_Field_Content, int Burst_Type, ushort Auto_Demodulation, int Demodulator, ushort Channel_Estimation, ushort Equal_Burst_Length, int Min_Number_of_Data_Symbols, int Max_Number_of_Data_Symbols);
            /// <summary>
            /// Mirrors the WLAN demodulation setter, but the fifth argument is an int Length_Type
            /// and the limits are payload lengths.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanPLCPDemodulation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanPLCPDemodulation(IntPtr Instrument_Handle, ushort Use_PLCP_Header_Content, int Burst_Type, ushort Auto_Demodulation, int Demodulator, int Length_Type, ushort Equal_Burst_Length, int Min_Payload_Length, int Max_Payload_Length);
            /// <summary>
            /// Three ushort values: phase, timing, level.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanTracking", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanTracking(IntPtr Instrument_Handle, ushort Phase, ushort Timing, ushort Level);
            /// <summary>
            /// Two filter name strings, TX before RX.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanSelectFilter", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanSelectFilter(IntPtr Instrument_Handle, string TX_Filter_Name, string RX_Filter_Name);
            /// <summary>
            /// Filter_List is a StringBuilder sized by Buffer_Size; Returned_Length comes back
            /// after it.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetWlanFilterCatalog", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetWlanFilterCatalog(IntPtr Instrument_Handle, int Buffer_Size, StringBuilder Filter_List, out int Returned_Length);
            /// <summary>
            /// One int FFT_Start_Offset.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWLANFFTStartOffset", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWLANFFTStartOffset(IntPtr Instrument_Handle, int FFT_Start_Offset);
            /// <summary>
            /// One ushort.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanDisplay", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanDisplay(IntPtr Instrument_Handle, ushort Display_Table);
            /// <summary>
            /// Window, Limit, Limit_Type and Mode as ints, then a double value.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanLimit", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanLimit(IntPtr Instrument_Handle, int Window, int Limit, int Limit_Type, int Mode, double Value);
            /// <summary>
            /// Values must hold Array_Size doubles, which native code reads.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWLANAllLimits", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWLANAllLimits(IntPtr Instrument_Handle, int Window, int Limit, int Array_Size, double[] Values);
            /// <summary>
            /// Same layout as the WLAN limit setter.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanPLCPLimit", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanPLCPLimit(IntPtr Instrument_Handle, int Window, int Limit, int Limit_Type, int Mode, double Value);
            /// <summary>
            /// Three ints in, one double out.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetWlanACPChannelLimit", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetWlanACPChannelLimit(IntPtr Instrument_Handle, int Window, int Limit, int Channel_Type, out double Value);
            /// <summary>
            /// Same int selectors and double output as the ACP limit query.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetWlanSpectrumMaxOverstepping", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetWlanSpectrumMaxOverstepping(IntPtr Instrument_Handle, int Window, int Limit, int Channel_Type, out double Value);
            /// <summary>
            /// Values is an unsized double[] that native code writes.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetWlanAllLimits", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetWlanAllLimits(IntPtr Instrument_Handle, int Window, int Limit, double[] Values);
            /// <summary>
            /// A ushort, an int count, a double capture time, a ushort, then an int sweep count.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanMeas", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanMeas(IntPtr Instrument_Handle, ushort Overall_Burst_Count, int No_of_Burst_to_Analyze, double Capture_Time, ushort Swap_I_Q, int Sweep_Count);
            /// <summary>
            /// One int.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanPVTMeas", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanPVTMeas(IntPtr Instrument_Handle, int Rising_Falling);
            /// <summary>
            /// Three ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanPLCPPVT", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanPLCPPVT(IntPtr Instrument_Handle, int Reference_Power, int Ramp, int Average_Length);
            /// <summary>
            /// An int Mode, a ushort, a double per-division value, then an int Unit.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanEVMMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanEVMMeasurement(IntPtr Instrument_Handle, int Mode, ushort Auto_Scaling, double Per_Division, int Unit);
            /// <summary>
            /// One int Mode.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanSpectrumMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanSpectrumMeasurement(IntPtr Instrument_Handle, int Mode);
            /// <summary>
            /// Three ints.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanConstellationMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanConstellationMeasurement(IntPtr Instrument_Handle, int Constellation_Mode, int Carrier_Selection, int Carrier_Number);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanPLCPConstellation", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanPLCPConstellation(IntPtr Instrument_Handle);
            /// <summary>
            /// One int Mode.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanStatisticsMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanStatisticsMeasurement(IntPtr Instrument_Handle, int Mode);
            /// <summary>
            /// A double sample rate, then an int filter.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanIQMeasurementParameters", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanIQMeasurementParameters(IntPtr Instrument_Handle, double Sample_Rate, int Filter);
            /// <summary>
            /// An int Type, File_Name as a string, then an int Power_Class.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ConfigureWlanSEMMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int ConfigureWlanSEMMeasurement(IntPtr Instrument_Handle, int Type, string File_Name, int Power_Class);
            /// <summary>
            /// Window, Marker and Mode as ints, then an unsized double[] Values.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetWlanACPMeasurement", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetWlanACPMeasurement(IntPtr Instrument_Handle, int Window, int Marker, int Mode, double[] Values);
            /// <summary>
            /// One File_Name string.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_LoadWlanIQData", CallingConvention=CallingConvention.StdCall)]
            public static extern int LoadWlanIQData(IntPtr Instrument_Handle, string File_Name);
            /// <summary>
            /// One File_Name string.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_StoreWlanIQData", CallingConvention=CallingConvention.StdCall)]
            public static extern int StoreWlanIQData(IntPtr Instrument_Handle, string File_Name);
            /// <summary>
            /// Takes only the handle and has no outputs.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_WlanBurstImm", CallingConvention=CallingConvention.StdCall)]
            public static extern int WlanBurstImm(IntPtr Instrument_Handle);
            /// <summary>
            /// Trace, Array_Size, the buffer, then the out count last, like the WiMAX trace read.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadWlanTraceData", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadWlanTraceData(IntPtr Instrument_Handle, int Trace, int Array_Size, double[] Trace_Data, out int No_of_Values);
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_ReadWlanMemoryIQData", CallingConvention=CallingConvention.StdCall)]
            public static extern int ReadWlanMemoryIQData(IntPtr Instrument_Handle, int Offset_Samples, int No_of_Samples, int Buffer_Size, out int No_of_Points, double[] Real_Parts__I_, double[] Imaginary_Parts__Q_);
        }
    }
}
