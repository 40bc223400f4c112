/*
 * Exposes the methods named for WiMAX results, LTE downlink setup and readout, service signal
 * settings and instrument file handling as instance methods on the partial rsspecan class. Each
 * method forwards its arguments, preceded by the shared _handle field, to the PInvoke entry point
 * of the same name. It then hands the returned status and _handle to PInvoke.TestForError and
 * returns that same status. No state is kept here apart from _handle, so any required call order
 * or mode comes from the native layer and is not enforced in this code. Every bool argument is
 * turned into 0 or 1 through Convert.ToUInt16, and array and StringBuilder buffers come from the
 * caller together with a separate size argument.
 */
using System;
using System.Text;

namespace InstrumentDrivers
{
    public partial class rsspecan : IDisposable
    {
		/// <summary>
		/// Window and Marker_Number are forwarded unchanged and are not range-checked here, so an
		/// out-of-range index is judged only by the native call. Time is bound directly to that
		/// call's out argument rather than computed in this method.
		/// </summary>
		public int WiMAXGetMarkerTTC(int Window, int Marker_Number, out double Time) {
			int return_value = PInvoke.WiMAXGetMarkerTTC(_handle, Window, Marker_Number, out Time);
			// return_value is passed to TestForError and then returned untouched, so a caller that
			// tests the int sees exactly the native status. The same pattern, with the same
			// pairing of _handle and status, repeats in every method below.
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Trace_Data is allocated by the caller, and Array_Size travels beside it as a separate
		/// int. Nothing here compares the two, so the caller keeps Array_Size within
		/// Trace_Data.Length, for example a 1001-element array with Array_Size 1001. No_of_Values
		/// is reported apart from the array length, so the two need not be equal.
		/// </summary>
		public int ReadWiMAXTraceData(int Trace, int Array_Size, double[] Trace_Data, out int No_of_Values) {
			int return_value = PInvoke.ReadWiMAXTraceData(_handle, Trace, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// A single Buffer_Size describes both Real_Parts__I_ and Imaginary_Parts__Q_, so
		/// allocating the two arrays with the same length keeps that one count true for each.
		/// Offset_Samples and No_of_Samples pass through as given, with no check against
		/// Buffer_Size on this side.
		/// </summary>
		public int ReadWiMAXMemoryIQData(int Offset_Samples, int No_of_Samples, int Buffer_Size, out int No_of_Points, double[] Real_Parts__I_, double[] Imaginary_Parts__Q_) {
			int return_value = PInvoke.ReadWiMAXMemoryIQData(_handle, Offset_Samples, No_of_Samples, Buffer_Size, out No_of_Points, Real_Parts__I_, Imaginary_Parts__Q_);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// One No_Of_Values accompanies all nine double arrays, from Index through Failure_Flag. An
		/// array shorter than that count in any position is not detected in this method, so
		/// allocate all nine alike. Returned_Values is a separate out count and is not tied to
		/// No_Of_Values here.
		/// </summary>
		public int ReadWiMAXSEMResults(int No_Of_Values, double[] Index, double[] Start_Frequency_Band, double[] Stop_Frequency_Band, double[] Resolution_Bandwidth, double[] Limit_Fail_Frequency, double[] Power_Abs, double[] Power_Rel, double[] Limit_Distance, double[] Failure_Flag, out int Returned_Values) {
			int return_value = PInvoke.ReadWiMAXSEMResults(_handle, No_Of_Values, Index, Start_Frequency_Band, Stop_Frequency_Band, Resolution_Bandwidth, Limit_Fail_Frequency, Power_Abs, Power_Rel, Limit_Distance, Failure_Flag, out Returned_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Unlike the trace reads, no size is passed with Results, so the length the native call
		/// expects cannot be seen from this side. Returned_Values is the only count that comes
		/// back.
		/// </summary>
		public int FetchWiMAXBurstAll(double[] Results, out int Returned_Values) {
			int return_value = PInvoke.FetchWiMAXBurstAll(_handle, Results, out Returned_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Power_Measurement and Mode are plain ints that are forwarded without any mapping, so
		/// their valid values are whatever the native call accepts. FetchWiMAXBurstError,
		/// FetchWiMAXIQImp and FetchWiMAXEVM below share this selector-plus-Mode shape and each
		/// yields a single double.
		/// </summary>
		public int FetchWiMAXBurstPower(int Power_Measurement, int Mode, out double Value) {
			int return_value = PInvoke.FetchWiMAXBurstPower(_handle, Power_Measurement, Mode, out Value);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int FetchWiMAXBurstError(int Error_Type, int Mode, out double Value) {
			int return_value = PInvoke.FetchWiMAXBurstError(_handle, Error_Type, Mode, out Value);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int FetchWiMAXIQImp(int IQ_Impairment, int Mode, out double Value) {
			int return_value = PInvoke.FetchWiMAXIQImp(_handle, IQ_Impairment, Mode, out Value);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int FetchWiMAXEVM(int EVM, int Mode, out double Value) {
			int return_value = PInvoke.FetchWiMAXEVM(_handle, EVM, Mode, out Value);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Only Mode selects the result here; there is no separate selector, unlike the fetches
		/// above.
		/// </summary>
		public int FetchWiMAXSubscriberStationTime(int Mode, out double Value) {
			int return_value = PInvoke.FetchWiMAXSubscriberStationTime(_handle, Mode, out Value);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Values is passed without a length argument, as is the array in FetchWiMAXRSSIValues
		/// next. The array size the native call relies on is therefore fixed outside this code, and
		/// this method returns no count of filled entries.
		/// </summary>
		public int FetchWiMAXCINRValues(double[] Values) {
			int return_value = PInvoke.FetchWiMAXCINRValues(_handle, Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int FetchWiMAXRSSIValues(double[] Values) {
			int return_value = PInvoke.FetchWiMAXRSSIValues(_handle, Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Type is an int forwarded as-is, and Count is an int out value rather than a double,
		/// unlike the neighbouring fetches.
		/// </summary>
		public int FetchWiMAXCount(int Type, out int Count) {
			int return_value = PInvoke.FetchWiMAXCount(_handle, Type, out Count);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// One Result selector fills three separate doubles in a single native call, so Minimum,
		/// Average and Maximum always come from the same call and the same status.
		/// </summary>
		public int FetchWiMAXTimeDomainPreamble(int Result, out double Minimum, out double Average, out double Maximum) {
			int return_value = PInvoke.FetchWiMAXTimeDomainPreamble(_handle, Result, out Minimum, out Average, out Maximum);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int FetchWiMAXUnmodulatedSubcarrierError(int Mode, out double Value) {
			int return_value = PInvoke.FetchWiMAXUnmodulatedSubcarrierError(_handle, Mode, out Value);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ConfigureWiMAXListResultUnit(int Unit) {
			int return_value = PInvoke.ConfigureWiMAXListResultUnit(_handle, Unit);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Averaging_Parameter is passed straight through as a double, with no rounding or clamping
		/// on this side, even though it is named like a count.
		/// </summary>
		public int ConfigureWiMAXRSSICINRAvg(double Averaging_Parameter) {
			int return_value = PInvoke.ConfigureWiMAXRSSICINRAvg(_handle, Averaging_Parameter);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Window, Limit, Limit_Type and Mode are four adjacent ints. Passing them in the wrong
		/// order still compiles, so keep the positions exact. Result comes back as a single int.
		/// </summary>
		public int GetWiMAXLimitCheckResult(int Window, int Limit, int Limit_Type, int Mode, out int Result) {
			int return_value = PInvoke.GetWiMAXLimitCheckResult(_handle, Window, Limit, Limit_Type, Mode, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Results is an int[] sent with no size argument, so the number of entries the native call
		/// writes is not stated here. Size the array from the native call's requirements, because
		/// this method cannot report a shortfall except through the status.
		/// </summary>
		public int GetWiMAXAllLimitCheckResults(int Window, int Limit, int[] Results) {
			int return_value = PInvoke.GetWiMAXAllLimitCheckResults(_handle, Window, Limit, Results);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int GetWiMAXLimitCheck(int Window, int Limit, out int Result) {
			int return_value = PInvoke.GetWiMAXLimitCheck(_handle, Window, Limit, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Takes nothing but _handle. This class keeps no mode flag, so nothing here checks whether
		/// this call was made before the LTE downlink methods that follow.
		/// </summary>
		public int SetLTEDownlinkMode() {
			int return_value = PInvoke.SetLTEDownlinkMode(_handle);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Duplexing, Bandwidth_Setting_Type, Channel_Bandwidth, Number_of_Resource_Blocks and
		/// Cyclic_Prefix are all forwarded, whichever bandwidth setting type is chosen. Any choice
		/// between Channel_Bandwidth and Number_of_Resource_Blocks is left to the native call.
		/// </summary>
		public int ConfigureLTEDownlinkSignalCharacteristics(int Duplexing, double Frequency, int Bandwidth_Setting_Type, int Channel_Bandwidth, int Number_of_Resource_Blocks, int Cyclic_Prefix) {
			int return_value = PInvoke.ConfigureLTEDownlinkSignalCharacteristics(_handle, Duplexing, Frequency, Bandwidth_Setting_Type, Channel_Bandwidth, Number_of_Resource_Blocks, Cyclic_Prefix);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Auto_Reference_Level goes through Convert.ToUInt16, so true reaches the native call as 1
		/// and false as 0. For example, (-10.0, true, 2.5) is sent as _handle, -10.0, 1, 2.5.
		/// Reference_Level is still forwarded when the flag is true.
		/// </summary>
		public int ConfigureLTEDownlinkLevel(double Reference_Level, bool Auto_Reference_Level, double External_Attenuation) {
			int return_value = PInvoke.ConfigureLTEDownlinkLevel(_handle, Reference_Level, System.Convert.ToUInt16(Auto_Reference_Level), External_Attenuation);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ConfigureLTEDownlinkLevelInBBMode(double Reference_Level) {
			int return_value = PInvoke.ConfigureLTEDownlinkLevelInBBMode(_handle, Reference_Level);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ConfigureLTEDownlinkMIMO(int Configuration, int Antenna_Selection) {
			int return_value = PInvoke.ConfigureLTEDownlinkMIMO(_handle, Configuration, Antenna_Selection);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Swap_IQ becomes 1 for true and 0 for false before the call; no other value can reach the
		/// native side through this parameter.
		/// </summary>
		public int ConfigureLTEDownlinkIQ(bool Swap_IQ) {
			int return_value = PInvoke.ConfigureLTEDownlinkIQ(_handle, System.Convert.ToUInt16(Swap_IQ));
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ConfigureLTEDownlinkInput(int Source) {
			int return_value = PInvoke.ConfigureLTEDownlinkInput(_handle, Source);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// File_Path is passed as given, with no null, empty or existence check here, so any such
		/// problem shows up only in the native status. StoreLTEDownlinkDemodulationSettings below
		/// takes the path the same way.
		/// </summary>
		public int LoadLTEDownlinkDemodulationSettings(string File_Path) {
			int return_value = PInvoke.LoadLTEDownlinkDemodulationSettings(_handle, File_Path);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int StoreLTEDownlinkDemodulationSettings(string File_Path) {
			int return_value = PInvoke.StoreLTEDownlinkDemodulationSettings(_handle, File_Path);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// The two bools are converted independently while the two ints pass unchanged. For
		/// example, (0, 1, false, true) is sent as 0, 1, 0, 1 after _handle.
		/// </summary>
		public int ConfigureLTEDownlinkDataAnalysis(int Channel_Estimation, int EVM_Calculation_Method, bool Scrambling_of_Coded_Bits, bool Auto_Demodulation) {
			int return_value = PInvoke.ConfigureLTEDownlinkDataAnalysis(_handle, Channel_Estimation, EVM_Calculation_Method, System.Convert.ToUInt16(Scrambling_of_Coded_Bits), System.Convert.ToUInt16(Auto_Demodulation));
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Phase_Tracking stays an int, but Timing is a bool converted to 0 or 1. The two tracking
		/// arguments therefore do not share a type.
		/// </summary>
		public int ConfigureLTEDownlinkTracking(int Phase_Tracking, bool Timing) {
			int return_value = PInvoke.ConfigureLTEDownlinkTracking(_handle, Phase_Tracking, System.Convert.ToUInt16(Timing));
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ConfigureLTEDownlinkTDDAllocation(int TDD_UL_DL_Allocations) {
			int return_value = PInvoke.ConfigureLTEDownlinkTDDAllocation(_handle, TDD_UL_DL_Allocations);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Flags and values alternate in the argument list. Auto_Cell_Identity_Group comes first
		/// and Auto_Cell_Identity last, each converted to 0 or 1, with the two int identities
		/// between them unchanged. The int values are forwarded even when the matching auto flag is
		/// true.
		/// </summary>
		public int ConfigureLTEDownlinkPhysicalLayerCellIdentity(bool Auto_Cell_Identity_Group, int Cell_Identity_Group, int Cell_Identity, bool Auto_Cell_Identity) {
			int return_value = PInvoke.ConfigureLTEDownlinkPhysicalLayerCellIdentity(_handle, System.Convert.ToUInt16(Auto_Cell_Identity_Group), Cell_Identity_Group, Cell_Identity, System.Convert.ToUInt16(Auto_Cell_Identity));
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ConfigureLTEDownlinkPDSCHConfigurableSubframes(int Configurable_Subframes) {
			int return_value = PInvoke.ConfigureLTEDownlinkPDSCHConfigurableSubframes(_handle, Configurable_Subframes);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Subframe and Used_Allocations are adjacent ints, and nothing here checks Subframe
		/// against the count set through ConfigureLTEDownlinkPDSCHConfigurableSubframes.
		/// </summary>
		public int ConfigureLTEDownlinkPDSCHUsedAllocations(int Subframe, int Used_Allocations) {
			int return_value = PInvoke.ConfigureLTEDownlinkPDSCHUsedAllocations(_handle, Subframe, Used_Allocations);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Six ints run in a row from Subframe to Resource_Blocks_Offset before the double Power. A
		/// positional mix-up among them compiles without warning, so match the native order
		/// exactly. No bound check relates Resource_Blocks_Offset to Resource_Blocks here.
		/// </summary>
		public int ConfigureLTEDownlinkPDSCHUsedAllocation(int Subframe, int Used_Allocation, int Codeword, int Modulation, int Resource_Blocks, int Resource_Blocks_Offset, double Power) {
			int return_value = PInvoke.ConfigureLTEDownlinkPDSCHUsedAllocation(_handle, Subframe, Used_Allocation, Codeword, Modulation, Resource_Blocks, Resource_Blocks_Offset, Power);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ConfigureLTEDownlinkReferenceSignal(double Reference_Power) {
			int return_value = PInvoke.ConfigureLTEDownlinkReferenceSignal(_handle, Reference_Power);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Both powers are doubles passed in the order P_SYNC then S_SYNC. Swapping them would
		/// compile, since both have the same type.
		/// </summary>
		public int ConfigureLTEDownlinkSynchronisationSignal(double P_SYNC_Relative_Power, double S_SYNC_Relative_Power) {
			int return_value = PInvoke.ConfigureLTEDownlinkSynchronisationSignal(_handle, P_SYNC_Relative_Power, S_SYNC_Relative_Power);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// PBCH_Present becomes 0 or 1, and PBCH_Relative_Power is forwarded even when the flag is
		/// false. ConfigureLTEDownlinkPCFICH below follows the same flag-then-power shape.
		/// </summary>
		public int ConfigureLTEDownlinkPBCH(bool PBCH_Present, double PBCH_Relative_Power) {
			int return_value = PInvoke.ConfigureLTEDownlinkPBCH(_handle, System.Convert.ToUInt16(PBCH_Present), PBCH_Relative_Power);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ConfigureLTEDownlinkPCFICH(bool PCFICH_Present, double PCFICH_Relative_Power) {
			int return_value = PInvoke.ConfigureLTEDownlinkPCFICH(_handle, System.Convert.ToUInt16(PCFICH_Present), PCFICH_Relative_Power);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Number of groups and duration are ints and the power is a double.
		/// ConfigureLTEDownlinkPDCCH next uses the same int, int, double layout.
		/// </summary>
		public int ConfigureLTEDownlinkPHICH(int PHICH_Number_of_Groups, int PHICH_Duration, double PHICH_Relative_Power) {
			int return_value = PInvoke.ConfigureLTEDownlinkPHICH(_handle, PHICH_Number_of_Groups, PHICH_Duration, PHICH_Relative_Power);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ConfigureLTEDownlinkPDCCH(int Number_of_PDCCHs, int PDCCH_Format, double PDCCH_Relative_Power) {
			int return_value = PInvoke.ConfigureLTEDownlinkPDCCH(_handle, Number_of_PDCCHs, PDCCH_Format, PDCCH_Relative_Power);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Sends only _handle and has no outputs, so any result of this update has to be read
		/// through the query and read methods below.
		/// </summary>
		public int UpdateIQResults() {
			int return_value = PInvoke.UpdateIQResults(_handle);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ConfigureLTEDownlinkMeasurementType(int Window, int Measurement_Type) {
			int return_value = PInvoke.ConfigureLTEDownlinkMeasurementType(_handle, Window, Measurement_Type);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Single_Subframe_Selection is forwarded even when All_Subframes is true, which sends 1.
		/// This method does not drop or zero the index in that case.
		/// </summary>
		public int ConfigureLTEDownlinkSubframeSelection(bool All_Subframes, int Single_Subframe_Selection) {
			int return_value = PInvoke.ConfigureLTEDownlinkSubframeSelection(_handle, System.Convert.ToUInt16(All_Subframes), Single_Subframe_Selection);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ConfigureLTEDownlinkEVMUnits(int EVM_Units) {
			int return_value = PInvoke.ConfigureLTEDownlinkEVMUnits(_handle, EVM_Units);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ConfigureLTEDownlinkBitStream(int Bit_Stream_Format) {
			int return_value = PInvoke.ConfigureLTEDownlinkBitStream(_handle, Bit_Stream_Format);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ConfigureLTEDownlinkSEMSettings(int SEM_Channel_Category) {
			int return_value = PInvoke.ConfigureLTEDownlinkSEMSettings(_handle, SEM_Channel_Category);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Noise_Correction is converted to 0 or 1, while Assumed_Adj_Channel_Carrier is passed as
		/// an unchanged int.
		/// </summary>
		public int ConfigureLTEDownlinkACPSettings(int Assumed_Adj_Channel_Carrier, bool Noise_Correction) {
			int return_value = PInvoke.ConfigureLTEDownlinkACPSettings(_handle, Assumed_Adj_Channel_Carrier, System.Convert.ToUInt16(Noise_Correction));
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ConfigureLTEDownlinkConstellationLocation(int Constellation_Location) {
			int return_value = PInvoke.ConfigureLTEDownlinkConstellationLocation(_handle, Constellation_Location);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Frame_Result selects which summary value fills Result. The Measurement_Type queries that
		/// follow use the same int-selector, double-out shape.
		/// </summary>
		public int QueryLTEDownlinkMeasurementResultSummary(int Frame_Result, out double Result) {
			int return_value = PInvoke.QueryLTEDownlinkMeasurementResultSummary(_handle, Frame_Result, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int QueryLTEDownlinkMeasurementEVMAll(int Measurement_Type, out double Result) {
			int return_value = PInvoke.QueryLTEDownlinkMeasurementEVMAll(_handle, Measurement_Type, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int QueryLTEDownlinkMeasurementEVMPhysicalChannel(int Measurement_Type, out double Result) {
			int return_value = PInvoke.QueryLTEDownlinkMeasurementEVMPhysicalChannel(_handle, Measurement_Type, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int QueryLTEDownlinkMeasurementEVMPhysicalSignal(int Measurement_Type, out double Result) {
			int return_value = PInvoke.QueryLTEDownlinkMeasurementEVMPhysicalSignal(_handle, Measurement_Type, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int QueryLTEDownlinkMeasurementFrequencyError(int Measurement_Type, out double Result) {
			int return_value = PInvoke.QueryLTEDownlinkMeasurementFrequencyError(_handle, Measurement_Type, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int QueryLTEDownlinkMeasurementSamplingError(int Measurement_Type, out double Result) {
			int return_value = PInvoke.QueryLTEDownlinkMeasurementSamplingError(_handle, Measurement_Type, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int QueryLTEDownlinkMeasurementIQOffset(int Measurement_Type, out double Result) {
			int return_value = PInvoke.QueryLTEDownlinkMeasurementIQOffset(_handle, Measurement_Type, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int QueryLTEDownlinkMeasurementIQGainImbalance(int Measurement_Type, out double Result) {
			int return_value = PInvoke.QueryLTEDownlinkMeasurementIQGainImbalance(_handle, Measurement_Type, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int QueryLTEDownlinkMeasurementIQQuadratureError(int Measurement_Type, out double Result) {
			int return_value = PInvoke.QueryLTEDownlinkMeasurementIQQuadratureError(_handle, Measurement_Type, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int QueryLTEDownlinkMeasurementFramePower(int Measurement_Type, out double Result) {
			int return_value = PInvoke.QueryLTEDownlinkMeasurementFramePower(_handle, Measurement_Type, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Takes no selector, unlike the queries above. The trigger-to-frame and OSTP queries next
		/// share this form.
		/// </summary>
		public int QueryLTEDownlinkMeasurementCrestFactor(out double Result) {
			int return_value = PInvoke.QueryLTEDownlinkMeasurementCrestFactor(_handle, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int QueryLTEDownlinkMeasurementTriggerToFrame(out double Result) {
			int return_value = PInvoke.QueryLTEDownlinkMeasurementTriggerToFrame(_handle, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int QueryLTEDownlinkMeasurementOSTP(out double Result) {
			int return_value = PInvoke.QueryLTEDownlinkMeasurementOSTP(_handle, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Result comes with Array_Size but no count back. The status is the only thing that
		/// signals whether the array held what the native call wrote.
		/// </summary>
		public int QueryLTEDownlinkMeasurementACPResult(int Array_Size, double[] Result) {
			int return_value = PInvoke.QueryLTEDownlinkMeasurementACPResult(_handle, Array_Size, Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Returns the detected value as an int, as do the cell identity and cyclic prefix queries
		/// below. No double conversion takes place.
		/// </summary>
		public int QueryLTEDownlinkDetectedCellIdentityGroup(out int Result) {
			int return_value = PInvoke.QueryLTEDownlinkDetectedCellIdentityGroup(_handle, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int QueryLTEDownlinkDetectedCellIdentity(out int Result) {
			int return_value = PInvoke.QueryLTEDownlinkDetectedCellIdentity(_handle, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int QueryLTEDownlinkDetectedCyclicPrefix(out int Result) {
			int return_value = PInvoke.QueryLTEDownlinkDetectedCyclicPrefix(_handle, out Result);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Measurement_Type comes before the buffer pair here. The symbol and subframe trace reads
		/// below omit it, so their argument positions shift by one.
		/// </summary>
		public int ReadLTEDownlinkEVMVersusCarrierTrace(int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkEVMVersusCarrierTrace(_handle, Measurement_Type, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ReadLTEDownlinkEVMVersusSymbolTrace(int Array_Size, double[] Trace_Data, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkEVMVersusSymbolTrace(_handle, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Same buffer contract as the other trace reads: Array_Size is not derived from
		/// Trace_Data.Length, and No_of_Values is returned apart from it.
		/// </summary>
		public int ReadLTEDownlinkFrequencyErrorVersusSymbolTrace(int Array_Size, double[] Trace_Data, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkFrequencyErrorVersusSymbolTrace(_handle, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ReadLTEDownlinkEVMVersusSubframeTrace(int Array_Size, double[] Trace_Data, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkEVMVersusSubframeTrace(_handle, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ReadLTEDownlinkSEMTrace(int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkSEMTrace(_handle, Measurement_Type, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ReadLTEDownlinkACPTrace(int Array_Size, double[] Trace_Data, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkACPTrace(_handle, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ReadLTEDownlinkPowerSpectrumTrace(int Array_Size, double[] Trace_Data, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkPowerSpectrumTrace(_handle, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// The power-per-RB, channel flatness, group delay and flatness difference reads all share
		/// this Measurement_Type, Array_Size, Trace_Data and No_of_Values layout. Only the native
		/// entry point differs between them.
		/// </summary>
		public int ReadLTEDownlinkPowerVersusRBReferenceSignalTrace(int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkPowerVersusRBReferenceSignalTrace(_handle, Measurement_Type, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ReadLTEDownlinkPowerVersusRBPDSCHTrace(int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkPowerVersusRBPDSCHTrace(_handle, Measurement_Type, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ReadLTEDownlinkChannelFlatnessTrace(int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkChannelFlatnessTrace(_handle, Measurement_Type, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ReadLTEDownlinkChannelGroupDelayTrace(int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkChannelGroupDelayTrace(_handle, Measurement_Type, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ReadLTEDownlinkChannelFlatnessDifferenceTrace(int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkChannelFlatnessDifferenceTrace(_handle, Measurement_Type, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// No_of_Points comes before the two arrays here, whereas ReadWiMAXMemoryIQData places it
		/// after Buffer_Size in a longer list. Both arrays share the one Buffer_Size.
		/// </summary>
		public int ReadLTEDownlinkConstellationDiagram(int Buffer_Size, out int No_of_Points, double[] Real_Parts__I_, double[] Imaginary_Parts__Q_) {
			int return_value = PInvoke.ReadLTEDownlinkConstellationDiagram(_handle, Buffer_Size, out No_of_Points, Real_Parts__I_, Imaginary_Parts__Q_);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Measurement_Type selects the CCDF data, and the buffer contract matches the trace reads
		/// above.
		/// </summary>
		public int ReadLTEDownlinkCCDF(int Measurement_Type, int Array_Size, double[] Trace_Data, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkCCDF(_handle, Measurement_Type, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Five int arrays and two double arrays share a single Array_Size, so all seven should be
		/// allocated to at least that length. No_of_Values is one count for all of them.
		/// </summary>
		public int ReadLTEDownlinkAllocationSummary(int Array_Size, int[] Subframe_Number, int[] Allocation_ID, int[] Number_of_RB, int[] Offset_RB, int[] Modulation, double[] Power, double[] EVM, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkAllocationSummary(_handle, Array_Size, Subframe_Number, Allocation_ID, Number_of_RB, Offset_RB, Modulation, Power, EVM, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Two sizes are forwarded, Array_Size and Bit_stream_Size. Neither is computed here from
		/// the arrays' lengths or from Bit_Streams.Capacity, so the caller sets both to match the
		/// buffers it supplies.
		/// </summary>
		public int ReadLTEDownlinkBitstream(int Array_Size, int Bit_stream_Size, int[] Subframe_Number, int[] Allocation_ID, int[] Codeword, int[] Modulation, int[] Number_of_Symbols, StringBuilder Bit_Streams, out int No_of_Values) {
			int return_value = PInvoke.ReadLTEDownlinkBitstream(_handle, Array_Size, Bit_stream_Size, Subframe_Number, Allocation_ID, Codeword, Modulation, Number_of_Symbols, Bit_Streams, out No_of_Values);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Window, Input and Level pass through unchanged. Input is an int selector and Level is a
		/// double.
		/// </summary>
		public int ServiceConfigureInput(int Window, int Input, double Level) {
			int return_value = PInvoke.ServiceConfigureInput(_handle, Window, Input, Level);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// State is converted to 0 or 1, and Frequency is forwarded regardless of State.
		/// ServiceConfigureRectangleInput next has the identical shape.
		/// </summary>
		public int ServiceConfigurePulsedInput(int Window, bool State, double Frequency) {
			int return_value = PInvoke.ServiceConfigurePulsedInput(_handle, Window, System.Convert.ToUInt16(State), Frequency);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ServiceConfigureRectangleInput(int Window, bool State, double Frequency) {
			int return_value = PInvoke.ServiceConfigureRectangleInput(_handle, Window, System.Convert.ToUInt16(State), Frequency);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Noise is the only argument and is sent as 0 or 1.
		/// </summary>
		public int ServiceConfigureNoise(bool Noise) {
			int return_value = PInvoke.ServiceConfigureNoise(_handle, System.Convert.ToUInt16(Noise));
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ServiceConfigureBasebandSource(int Source) {
			int return_value = PInvoke.ServiceConfigureBasebandSource(_handle, Source);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Destination is an int selector and Frequency a double; both are forwarded unchanged.
		/// </summary>
		public int ServiceConfigurePulsedIQCalibrationSignal(int Destination, double Frequency) {
			int return_value = PInvoke.ServiceConfigurePulsedIQCalibrationSignal(_handle, Destination, Frequency);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ServiceConfigureDCIQCalibrationSignal(double Voltage) {
			int return_value = PInvoke.ServiceConfigureDCIQCalibrationSignal(_handle, Voltage);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Comb_Frequency is an int, unlike the double frequencies of the other service methods.
		/// </summary>
		public int ServiceConfigureCombGenerator(int Window, int Comb_Frequency) {
			int return_value = PInvoke.ServiceConfigureCombGenerator(_handle, Window, Comb_Frequency);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Array_Size is passed beside HW_Info but is not taken from HW_Info.Capacity, so the
		/// caller keeps them consistent, for example new StringBuilder(256) with Array_Size 256.
		/// ServiceVersionInfo below follows the same contract.
		/// </summary>
		public int ServiceHWInfo(int Array_Size, StringBuilder HW_Info) {
			int return_value = PInvoke.ServiceHWInfo(_handle, Array_Size, HW_Info);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		public int ServiceVersionInfo(int Array_Size, StringBuilder Version_Info) {
			int return_value = PInvoke.ServiceVersionInfo(_handle, Array_Size, Version_Info);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Decimal_Separator is an int forwarded without mapping, so its accepted values are
		/// defined by the native call.
		/// </summary>
		public int FileDecimalSeparator(int Decimal_Separator) {
			int return_value = PInvoke.FileDecimalSeparator(_handle, Decimal_Separator);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
		/// <summary>
		/// Operation selects the action, and both Source and Destination strings are always passed,
		/// even for an operation that uses only one. Neither is checked for null or empty here.
		/// </summary>
		public int FileManagerOperations(int Operation, string Source, string Destination) {
			int return_value = PInvoke.FileManagerOperations(_handle, Operation, Source, Destination);
			PInvoke.TestForError(_handle, return_value);
			return return_value;
		}
	}
}
