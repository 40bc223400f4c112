/*
 * Forwards noise, phase-noise, vector-signal-analysis and 3GPP base-station requests to native
 * driver entry points on PInvoke, each call carrying the session handle `_handle` that the whole
 * partial class shares. Every method follows the same three steps: make the native call, pass the
 * returned status to PInvoke.TestForError, then return that status to the caller. Bool arguments
 * are turned into UInt16 values before crossing into native code, and integer codes, doubles,
 * strings and arrays are passed on unchanged. The wrappers hold no other state and check no
 * ranges, so value checks and any ordering between calls are left to the caller and the native
 * driver.
 */
using System;

namespace InstrumentDrivers
{
	public partial class rsspecan : IDisposable
	{
		/// <summary>
		/// Memory is passed on with no range check, so an index the instrument does not accept
		/// shows up only in the status from the native call.
		/// </summary>
		public Int32 SaveNoiseTraceDataToMemory(Int32 Memory)
		{
			// The status is stored in a local so it can go both to TestForError and back to the
			// caller; every wrapper below uses this same call, check, return order.
			Int32 _Status = PInvoke.SaveNoiseTraceDataToMemory(_handle, Memory);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// The caller allocates Values, and Array_Size travels separately; nothing here compares
		/// Array_Size with Values.Length or checks for a null array, so keeping the two consistent
		/// is the caller's job.
		/// </summary>
		public Int32 FetchNoiseArray(Int32 Modifier, Int32 Array_Size, double[] Values)
		{
			Int32 _Status = PInvoke.FetchNoiseArray(_handle, Modifier, Array_Size, Values);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Modifier picks which scalar is fetched, and Value is filled through the out parameter of
		/// the native call rather than by this wrapper.
		/// </summary>
		public Int32 FetchNoiseScalar(Int32 Modifier, out double Value)
		{
			Int32 _Status = PInvoke.FetchNoiseScalar(_handle, Modifier, out Value);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Modifier and Memory are both passed unchecked. Meas_Result is caller-sized in the same
		/// way as in FetchNoiseArray, with Array_Size as a separate value.
		/// </summary>
		public Int32 FetchNoiseMemoryArray(Int32 Modifier, Int32 Memory, Int32 Array_Size, double[] Meas_Result)
		{
			Int32 _Status = PInvoke.FetchNoiseMemoryArray(_handle, Modifier, Memory, Array_Size, Meas_Result);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// State comes back as a raw Int32 code, not converted to bool as GetVSABurstFound does, so
		/// the caller interprets the integer itself.
		/// </summary>
		public Int32 GetNoiseLimitCheckResult(Int32 Limit, out Int32 State)
		{
			Int32 _Status = PInvoke.GetNoiseLimitCheckResult(_handle, Limit, out State);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Takes no arguments besides the session handle, so the returned status is its only
		/// result.
		/// </summary>
		public Int32 PhaseMode()
		{
			Int32 _Status = PInvoke.PhaseMode(_handle);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Each bool goes through Convert.ToUInt16, giving 1 for true and 0 for false. For example,
		/// Sweep_Forward = true with Verify_Frequency___Level = false sends 1 and 0. Both
		/// tolerances are sent whatever the verify flag is.
		/// </summary>
		public Int32 ConfigurePhaseSignalSettings(double Frequency, double Level, bool Sweep_Forward, bool Verify_Frequency___Level, double Frequency_Tolerance, double Level_Tolerance)
		{
			// Arguments are positional against the native signature. Swapping two doubles, such as
			// Frequency_Tolerance and Level_Tolerance, would still compile and would go unnoticed
			// here.
			Int32 _Status = PInvoke.ConfigurePhaseSignalSettings(_handle, Frequency, Level, Convert.ToUInt16(Sweep_Forward), Convert.ToUInt16(Verify_Frequency___Level), Frequency_Tolerance, Level_Tolerance);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigurePhaseFrequencyTolerance(double Absolute_Frequency_Tolerance)
		{
			Int32 _Status = PInvoke.ConfigurePhaseFrequencyTolerance(_handle, Absolute_Frequency_Tolerance);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// The two tracking flags are converted separately, so any combination of 0 and 1 can be
		/// sent.
		/// </summary>
		public Int32 ConfigurePhaseAFCSettings(bool Track_Frequency, bool Track_Level)
		{
			Int32 _Status = PInvoke.ConfigurePhaseAFCSettings(_handle, Convert.ToUInt16(Track_Frequency), Convert.ToUInt16(Track_Level));
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// The axis values are sent even when Autoscale_Once is true (sent as 1); how they interact
		/// with autoscaling is decided by the native side.
		/// </summary>
		public Int32 ConfigurePhaseDisplaySettings(double X_Axis_Start, double X_Axis_Stop, bool Autoscale_Once, double Y_Axis_Top, double Y_Axis_Range)
		{
			Int32 _Status = PInvoke.ConfigurePhaseDisplaySettings(_handle, X_Axis_Start, X_Axis_Stop, Convert.ToUInt16(Autoscale_Once), Y_Axis_Top, Y_Axis_Range);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Trace_Smoothing and Smoothing_Type are integer codes passed through as-is; they are not
		/// validated against any set of values here.
		/// </summary>
		public Int32 ConfigurePhaseTraceSettings(double Trace_Offset, Int32 Trace_Smoothing, Int32 Smoothing_Type)
		{
			Int32 _Status = PInvoke.ConfigurePhaseTraceSettings(_handle, Trace_Offset, Trace_Smoothing, Smoothing_Type);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Evaluate_From and Evaluate_To are always sent, even when Use_Measurement_Settings is
		/// true. No check that From is below To is made here.
		/// </summary>
		public Int32 ConfigurePhaseResidualCalculations(bool Use_Measurement_Settings, double Evaluate_From, double Evaluate_To)
		{
			Int32 _Status = PInvoke.ConfigurePhaseResidualCalculations(_handle, Convert.ToUInt16(Use_Measurement_Settings), Evaluate_From, Evaluate_To);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// The four offsets always go together with Enable in one call, so changing a single offset
		/// means supplying the other three again.
		/// </summary>
		public Int32 ConfigurePhaseSpotNoiseSettings(bool Enable, double Offset_Frequency_1, double Offset_Frequency_2, double Offset_Frequency_3, double Offset_Frequency_4)
		{
			Int32 _Status = PInvoke.ConfigurePhaseSpotNoiseSettings(_handle, Convert.ToUInt16(Enable), Offset_Frequency_1, Offset_Frequency_2, Offset_Frequency_3, Offset_Frequency_4);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// The parameter names are kept exactly as declared, including the double underscores, so
		/// callers using named arguments must match that spelling.
		/// </summary>
		public Int32 ConfigurePhaseAnalyzerSettings(bool Pre_selector, bool Pre_amplifier__B2_B25_B23_)
		{
			Int32 _Status = PInvoke.ConfigurePhaseAnalyzerSettings(_handle, Convert.ToUInt16(Pre_selector), Convert.ToUInt16(Pre_amplifier__B2_B25_B23_));
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Handle-only call; like PhaseMode, it reports only a status.
		/// </summary>
		public Int32 SetPhaseAllSpotNoiseMarkersOff()
		{
			Int32 _Status = PInvoke.SetPhaseAllSpotNoiseMarkersOff(_handle);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigurePhaseSweepSettings(Int32 Sweep_Mode)
		{
			Int32 _Status = PInvoke.ConfigurePhaseSweepSettings(_handle, Sweep_Mode);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Start_Offset and Stop_Offset are passed in that order, with no check that start lies
		/// below stop.
		/// </summary>
		public Int32 ConfigurePhaseSpanSettings(double Start_Offset, double Stop_Offset)
		{
			Int32 _Status = PInvoke.ConfigurePhaseSpanSettings(_handle, Start_Offset, Stop_Offset);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Sends the same RBW, Average and FFT trio as ConfigurePhasePresetSettings, with Sub_band
		/// added to choose which entry the values apply to.
		/// </summary>
		public Int32 ConfigurePhaseCarrierFrequencyOffsetTable(Int32 Sub_band, double RBW, Int32 Average, Int32 FFT)
		{
			Int32 _Status = PInvoke.ConfigurePhaseCarrierFrequencyOffsetTable(_handle, Sub_band, RBW, Average, FFT);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigurePhasePresetSettings(double RBW, Int32 Average, Int32 FFT)
		{
			Int32 _Status = PInvoke.ConfigurePhasePresetSettings(_handle, RBW, Average, FFT);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Name and Comment are handed to the interop call unchanged, so a null string is not
		/// caught here. Window, Limit and Assign_to_Trace are plain integers.
		/// </summary>
		public Int32 CreatePhaseLimitLine(Int32 Window, Int32 Limit, string Name, string Comment, Int32 Assign_to_Trace)
		{
			Int32 _Status = PInvoke.CreatePhaseLimitLine(_handle, Window, Limit, Name, Comment, Assign_to_Trace);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Count is passed separately from the two arrays, and the wrapper checks neither array's
		/// length nor that X_Axis and Amplitude are the same length. Callers supply arrays that
		/// match Count, for example Count = 3 with two three-element arrays.
		/// </summary>
		public Int32 DefinePhaseLimitLine(Int32 Limit, Int32 Type, Int32 Count, double[] X_Axis, double[] Amplitude)
		{
			Int32 _Status = PInvoke.DefinePhaseLimitLine(_handle, Limit, Type, Count, X_Axis, Amplitude);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// The two flags are converted independently. For example, Limit_Enabled = true and
		/// Check_Enabled = false sends 1 then 0 after the Type code.
		/// </summary>
		public Int32 EnablePhaseLimitCheck(Int32 Window, Int32 Limit, Int32 Type, bool Limit_Enabled, bool Check_Enabled)
		{
			Int32 _Status = PInvoke.EnablePhaseLimitCheck(_handle, Window, Limit, Type, Convert.ToUInt16(Limit_Enabled), Convert.ToUInt16(Check_Enabled));
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Type and Value are passed on as given; this wrapper does not tell which axis or unit
		/// Value refers to.
		/// </summary>
		public Int32 MovePhaseLimitLine(Int32 Limit, Int32 Type, double Value)
		{
			Int32 _Status = PInvoke.MovePhaseLimitLine(_handle, Limit, Type, Value);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 CopyPhaseLimitLine(Int32 Limit, Int32 Copy_To)
		{
			Int32 _Status = PInvoke.CopyPhaseLimitLine(_handle, Limit, Copy_To);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Takes only the Limit number, with no Window argument, unlike EnablePhaseLimitCheck and
		/// GetPhaseLimitCheckResult.
		/// </summary>
		public Int32 ClearPhaseLimitLineResults(Int32 Limit)
		{
			Int32 _Status = PInvoke.ClearPhaseLimitLineResults(_handle, Limit);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 DeletePhaseLimitLine(Int32 Limit)
		{
			Int32 _Status = PInvoke.DeletePhaseLimitLine(_handle, Limit);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Mixes converted flags and raw codes. Trace_State and Smoothing become 0/1, while
		/// Trace_Number and Trace_Mode pass through unchanged between them.
		/// </summary>
		public Int32 TracePhaseSettings(Int32 Trace_Number, bool Trace_State, Int32 Trace_Mode, bool Smoothing)
		{
			Int32 _Status = PInvoke.TracePhaseSettings(_handle, Trace_Number, Convert.ToUInt16(Trace_State), Trace_Mode, Convert.ToUInt16(Smoothing));
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Timeout is unsigned, so a negative value cannot reach the native call from here. Its
		/// unit is not stated in this code.
		/// </summary>
		public Int32 ReferencePhaseMeasurement(uint Timeout)
		{
			Int32 _Status = PInvoke.ReferencePhaseMeasurement(_handle, Timeout);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// The estimate arrives through the out parameter, and the returned Int32 is only the
		/// status.
		/// </summary>
		public Int32 GetPhaseEstimatedMeasurementTime(out double Estimated_Measurement_Time)
		{
			Int32 _Status = PInvoke.GetPhaseEstimatedMeasurementTime(_handle, out Estimated_Measurement_Time);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Unlike ReadVSATraceData, no array size goes to the native call here, so nothing in this
		/// wrapper ties No_of_Points to the lengths of Trace_Data_X and Trace_Data_Y; sizing both
		/// is left to the caller.
		/// </summary>
		public Int32 ReadPhaseTraceData(Int32 Source_Trace, out Int32 No_of_Points, double[] Trace_Data_X, double[] Trace_Data_Y)
		{
			Int32 _Status = PInvoke.ReadPhaseTraceData(_handle, Source_Trace, out No_of_Points, Trace_Data_X, Trace_Data_Y);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Modifier selects which residual value is fetched into Value.
		/// </summary>
		public Int32 FetchPhaseResidualResults(Int32 Modifier, out double Value)
		{
			Int32 _Status = PInvoke.FetchPhaseResidualResults(_handle, Modifier, out Value);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Spot_Noise_Marker_Number is passed unchecked. The result comes back as a double through
		/// the out parameter.
		/// </summary>
		public Int32 GetPhaseSpotNoiseYPosition(Int32 Spot_Noise_Marker_Number, out double Spot_Noise_Marker_Result)
		{
			Int32 _Status = PInvoke.GetPhaseSpotNoiseYPosition(_handle, Spot_Noise_Marker_Number, out Spot_Noise_Marker_Result);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Needs Window as well as Limit, unlike GetNoiseLimitCheckResult. State is again a raw
		/// integer code.
		/// </summary>
		public Int32 GetPhaseLimitCheckResult(Int32 Window, Int32 Limit, out Int32 State)
		{
			Int32 _Status = PInvoke.GetPhaseLimitCheckResult(_handle, Window, Limit, out State);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Handle-only call, in the same shape as PhaseMode and Set3GPPBSMode.
		/// </summary>
		public Int32 SetVSAMode()
		{
			Int32 _Status = PInvoke.SetVSAMode(_handle);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Defaults is an integer code passed unchanged.
		/// </summary>
		public Int32 SetVSAFactoryDefaults(Int32 Defaults)
		{
			Int32 _Status = PInvoke.SetVSAFactoryDefaults(_handle, Defaults);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Window and an unsigned Timeout are passed together; as in ReferencePhaseMeasurement, a
		/// negative timeout cannot be expressed.
		/// </summary>
		public Int32 VSARefLevelAdjust(Int32 Window, uint Timeout)
		{
			Int32 _Status = PInvoke.VSARefLevelAdjust(_handle, Window, Timeout);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSAMarkerState(Int32 Window, Int32 Marker_Number, bool Marker_State)
		{
			Int32 _Status = PInvoke.ConfigureVSAMarkerState(_handle, Window, Marker_Number, Convert.ToUInt16(Marker_State));
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Step_Size is sent even when Step_Width_Auto is true (sent as 1). Standard is passed as a
		/// string with no null check.
		/// </summary>
		public Int32 ConfigureVSADigitalStandard(Int32 Window, string Standard, bool Step_Width_Auto, Double Step_Size)
		{
			Int32 _Status = PInvoke.ConfigureVSADigitalStandard(_handle, Window, Standard, Convert.ToUInt16(Step_Width_Auto), Step_Size);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// All four strings are passed through with no null or empty check.
		/// </summary>
		public Int32 VSADigitalStandardSave(Int32 Window, string User_Defined_Standard, string Group, string Comment, string Prefix)
		{
			Int32 _Status = PInvoke.VSADigitalStandardSave(_handle, Window, User_Defined_Standard, Group, Comment, Prefix);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 VSADigitalStandardDelete(Int32 Window, string Digital_Standard)
		{
			Int32 _Status = PInvoke.VSADigitalStandardDelete(_handle, Window, Digital_Standard);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 VSADigitalStandardDefaults(Int32 Window)
		{
			Int32 _Status = PInvoke.VSADigitalStandardDefaults(_handle, Window);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Buffer_Size is expected to describe how much room Digital_Standards_List has, for
		/// example a StringBuilder built with capacity 1024 and Buffer_Size 1024. The wrapper does
		/// not check this, and the count comes back separately through the out parameter.
		/// </summary>
		public Int32 GetVSADigitalStandardCatalog(Int32 Window, out Int32 Number_of_Digital_Standards, Int32 Buffer_Size, System.Text.StringBuilder Digital_Standards_List)
		{
			Int32 _Status = PInvoke.GetVSADigitalStandardCatalog(_handle, Window, out Number_of_Digital_Standards, Buffer_Size, Digital_Standards_List);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSABurstSearch(Int32 Window, bool Search_State, Int32 Burst_Search_Mode, bool Threshold_Auto, Int32 Threshold_Mode, double Threshold_Level)
		{
			Int32 _Status = PInvoke.ConfigureVSABurstSearch(_handle, Window, Convert.ToUInt16(Search_State), Burst_Search_Mode, Convert.ToUInt16(Threshold_Auto), Threshold_Mode, Threshold_Level);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSABurstSearchHysteresis(Int32 Window, double Hysteresis_Level)
		{
			Int32 _Status = PInvoke.ConfigureVSABurstSearchHysteresis(_handle, Window, Hysteresis_Level);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSABurstSearchExpertSettings(Int32 Window, Int32 Useful_Length, Int32 Max_Length, Int32 Run_In, Int32 Run_Out, Int32 Min_Gaplen)
		{
			Int32 _Status = PInvoke.ConfigureVSABurstSearchExpertSettings(_handle, Window, Useful_Length, Max_Length, Run_In, Run_Out, Min_Gaplen);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// The native call reports the result as a ushort, and this wrapper turns it into a bool.
		/// That makes it the only conversion from native to bool in this set of wrappers.
		/// </summary>
		public Int32 GetVSABurstFound(out bool Found)
		{
			// Left unassigned because the out argument guarantees the native call sets it.
			ushort val;
			Int32 _Status = PInvoke.GetVSABurstFound(_handle, out val);
			// Convert.ToBoolean gives false only for 0, and any nonzero value such as 1 or 2 gives
			// true. The conversion runs before the error check, so Found is already assigned when
			// TestForError runs.
			Found = Convert.ToBoolean(val);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Search_State becomes 0/1, while Pattern_Search_Mode and the Pattern string pass through
		/// unchanged.
		/// </summary>
		public Int32 ConfigureVSAPatternSearch(Int32 Window, bool Search_State, Int32 Pattern_Search_Mode, string Pattern)
		{
			Int32 _Status = PInvoke.ConfigureVSAPatternSearch(_handle, Window, Convert.ToUInt16(Search_State), Pattern_Search_Mode, Pattern);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Degree_of_Modulation is the only non-string value among the pattern fields.
		/// </summary>
		public Int32 ConfigureVSAPatternSettings(Int32 Window, string Pattern_Name, string Description, string Comment, Int32 Degree_of_Modulation, string Pattern_Data)
		{
			Int32 _Status = PInvoke.ConfigureVSAPatternSettings(_handle, Window, Pattern_Name, Description, Comment, Degree_of_Modulation, Pattern_Data);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Operation is an integer code that acts on the named pattern. The code does not show
		/// which operations exist.
		/// </summary>
		public Int32 ConfigureVSAPatternOperations(Int32 Window, Int32 Operation, string Pattern_Name)
		{
			Int32 _Status = PInvoke.ConfigureVSAPatternOperations(_handle, Window, Operation, Pattern_Name);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Here Found is a StringBuilder filled up to Buffer_Size, not a bool as in
		/// GetVSABurstFound, so the two "found" queries return different kinds of result.
		/// </summary>
		public Int32 GetVSAPatternFound(Int32 Window, Int32 Buffer_Size, System.Text.StringBuilder Found)
		{
			Int32 _Status = PInvoke.GetVSAPatternFound(_handle, Window, Buffer_Size, Found);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Follows the catalog pattern of GetVSADigitalStandardCatalog, with Selection added to
		/// choose which patterns are listed.
		/// </summary>
		public Int32 GetVSAPatternCatalog(Int32 Window, Int32 Selection, out Int32 Number_of_Patterns, Int32 Buffer_Size, System.Text.StringBuilder Patterns_List)
		{
			Int32 _Status = PInvoke.GetVSAPatternCatalog(_handle, Window, Selection, out Number_of_Patterns, Buffer_Size, Patterns_List);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSAEqualizer(Int32 Window, double Speed_of_Conversion, Int32 Length)
		{
			Int32 _Status = PInvoke.ConfigureVSAEqualizer(_handle, Window, Speed_of_Conversion, Length);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// State and Training are converted separately to 0/1.
		/// </summary>
		public Int32 ConfigureVSAEqualizerMode(Int32 Window, bool State, bool Training)
		{
			Int32 _Status = PInvoke.ConfigureVSAEqualizerMode(_handle, Window, Convert.ToUInt16(State), Convert.ToUInt16(Training));
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Operation acts on the equalizer named by Equalizer_Name, in the same way as
		/// ConfigureVSAPatternOperations acts on a pattern.
		/// </summary>
		public Int32 VSAEqualizerOperations(Int32 Window, Int32 Operation, string Equalizer_Name)
		{
			Int32 _Status = PInvoke.VSAEqualizerOperations(_handle, Window, Operation, Equalizer_Name);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Signal_Filtering is the only converted flag; Mapping_Name is passed as a string and Mode
		/// as a code.
		/// </summary>
		public Int32 ConfigureVSAModulation(Int32 Window, double Symbol_Rate, Int32 Mode, string Mapping_Name, bool Signal_Filtering, Int32 Points_Symbol)
		{
			Int32 _Status = PInvoke.ConfigureVSAModulation(_handle, Window, Symbol_Rate, Mode, Mapping_Name, Convert.ToUInt16(Signal_Filtering), Points_Symbol);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// FSK_Deviation is sent whatever Deviation_Compensation is set to.
		/// </summary>
		public Int32 ConfigureVSAFSKModulation(Int32 Window, bool Deviation_Compensation, Double FSK_Deviation)
		{
			Int32 _Status = PInvoke.ConfigureVSAFSKModulation(_handle, Window, Convert.ToUInt16(Deviation_Compensation), FSK_Deviation);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Calculation is an Int32 code here, whereas ConfigureVSAEVMOffsetState takes a bool
		/// parameter with the same name.
		/// </summary>
		public Int32 ConfigureVSAEVMModulation(Int32 Window, Int32 Calculation)
		{
			Int32 _Status = PInvoke.ConfigureVSAEVMModulation(_handle, Window, Calculation);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// The bool Calculation is sent as 1 or 0.
		/// </summary>
		public Int32 ConfigureVSAEVMOffsetState(Int32 Window, bool Calculation)
		{
			Int32 _Status = PInvoke.ConfigureVSAEVMOffsetState(_handle, Window, Convert.ToUInt16(Calculation));
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// The three filter names are strings passed in fixed order: transmit, receive,
		/// measurement.
		/// </summary>
		public Int32 ConfigureVSAModulationFilters(Int32 Window, string TX_Filter, string Receive_Filter, string Meas_Filter)
		{
			Int32 _Status = PInvoke.ConfigureVSAModulationFilters(_handle, Window, TX_Filter, Receive_Filter, Meas_Filter);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSAFilterCharacteristic(Int32 Window, Double Alpha_BT)
		{
			Int32 _Status = PInvoke.ConfigureVSAFilterCharacteristic(_handle, Window, Alpha_BT);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Same buffer contract as the other catalog calls: Buffer_Size describes the
		/// StringBuilder's room, and the count is returned separately.
		/// </summary>
		public Int32 GetVSAModulationFilterCatalog(Int32 Window, out Int32 Number_of_Filters, Int32 Buffer_Size, System.Text.StringBuilder Modulation_Filters_List)
		{
			Int32 _Status = PInvoke.GetVSAModulationFilterCatalog(_handle, Window, out Number_of_Filters, Buffer_Size, Modulation_Filters_List);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Same buffer contract as GetVSAModulationFilterCatalog, applied to mapping names.
		/// </summary>
		public Int32 GetVSAModulationMappingCatalog(Int32 Window, out Int32 Number_of_Mappings, Int32 Buffer_Size, System.Text.StringBuilder Mappings_List)
		{
			Int32 _Status = PInvoke.GetVSAModulationMappingCatalog(_handle, Window, out Number_of_Mappings, Buffer_Size, Mappings_List);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// The level is returned as an Int32 through the out parameter.
		/// </summary>
		public Int32 GetVSAModulationUQAMLevel(Int32 Window, out Int32 Specific_Level)
		{
			Int32 _Status = PInvoke.GetVSAModulationUQAMLevel(_handle, Window, out Specific_Level);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Both an integer Recording_Length and a double Record_Length are sent, in that order.
		/// Points_Symbol also appears in ConfigureVSAModulation, and each call sends its own value.
		/// </summary>
		public Int32 ConfigureVSADemodulation(Int32 Window, Int32 Recording_Length, double Record_Length, bool Multiburst_Search, Int32 Side_Band, bool Normalize, Int32 Points_Symbol)
		{
			Int32 _Status = PInvoke.ConfigureVSADemodulation(_handle, Window, Recording_Length, Record_Length, Convert.ToUInt16(Multiburst_Search), Side_Band, Convert.ToUInt16(Normalize), Points_Symbol);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSAResultLength(Int32 Window, Int32 Result_Length)
		{
			Int32 _Status = PInvoke.ConfigureVSAResultLength(_handle, Window, Result_Length);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// The single flag is sent as 0/1; the line values themselves are set by
		/// ConfigureVSAEvaluationLines.
		/// </summary>
		public Int32 ConfigureVSAEvaluationLinesState(Int32 Window, bool Evaluation_Lines_State)
		{
			Int32 _Status = PInvoke.ConfigureVSAEvaluationLinesState(_handle, Window, Convert.ToUInt16(Evaluation_Lines_State));
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Evaluation_Line selects which line is set, and Line_Value is an integer passed
		/// unchanged.
		/// </summary>
		public Int32 ConfigureVSAEvaluationLines(Int32 Window, Int32 Evaluation_Line, Int32 Line_Value)
		{
			Int32 _Status = PInvoke.ConfigureVSAEvaluationLines(_handle, Window, Evaluation_Line, Line_Value);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSAForceWBPath(Int32 Window, bool State)
		{
			Int32 _Status = PInvoke.ConfigureVSAForceWBPath(_handle, Window, Convert.ToUInt16(State));
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Unit is an integer code; ConfigureVSAUnitAngle and ConfigureVSAUnitPower follow the same
		/// shape.
		/// </summary>
		public Int32 ConfigureVSAUnitTime(Int32 Window, Int32 Unit)
		{
			Int32 _Status = PInvoke.ConfigureVSAUnitTime(_handle, Window, Unit);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSAUnitAngle(Int32 Window, Int32 Unit_Angle)
		{
			Int32 _Status = PInvoke.ConfigureVSAUnitAngle(_handle, Window, Unit_Angle);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSAUnitPower(Int32 Window, Int32 Unit_Power)
		{
			Int32 _Status = PInvoke.ConfigureVSAUnitPower(_handle, Window, Unit_Power);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Align_Value is the one double among integer codes, and it sits between Alignment and
		/// Align_Offset in the argument order.
		/// </summary>
		public Int32 ConfigureVSADisplayAlignment(Int32 Window, Int32 Trace, Int32 Alignment, Double Align_Value, Int32 Align_Offset)
		{
			Int32 _Status = PInvoke.ConfigureVSADisplayAlignment(_handle, Window, Trace, Alignment, Align_Value, Align_Offset);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Fit, Symbol_Number and Pattern_Position are all integers, so a mix-up between them would
		/// not be caught at compile time.
		/// </summary>
		public Int32 ConfigureVSADisplayFitTrace(Int32 Window, Int32 Trace, Int32 Fit, Int32 Symbol_Number, Int32 Pattern_Position)
		{
			Int32 _Status = PInvoke.ConfigureVSADisplayFitTrace(_handle, Window, Trace, Fit, Symbol_Number, Pattern_Position);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSADisplayTrace(Int32 Window, Int32 Trace, Int32 Symbol, Int32 Spacing)
		{
			Int32 _Status = PInvoke.ConfigureVSADisplayTrace(_handle, Window, Trace, Symbol, Spacing);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSADisplayXAxis(Int32 Window, Int32 Trace, Int32 Quantize, Int32 Scaling)
		{
			Int32 _Status = PInvoke.ConfigureVSADisplayXAxis(_handle, Window, Trace, Quantize, Scaling);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSADisplayXAxisReference(Int32 Window, Int32 Trace, Int32 Reference_Value, Int32 Reference_Position)
		{
			Int32 _Status = PInvoke.ConfigureVSADisplayXAxisReference(_handle, Window, Trace, Reference_Value, Reference_Position);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Scaling and Reference_Value are doubles sent together; the reference position has its
		/// own setter below.
		/// </summary>
		public Int32 ConfigureVSADisplayYAxis(Int32 Window, Double Scaling, Double Reference_Value)
		{
			Int32 _Status = PInvoke.ConfigureVSADisplayYAxis(_handle, Window, Scaling, Reference_Value);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSADisplayYAxisRefPosition(Int32 Window, double Reference_Position)
		{
			Int32 _Status = PInvoke.ConfigureVSADisplayYAxisRefPosition(_handle, Window, Reference_Position);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Capture_Auto and Multiburst_State are converted separately to 0/1.
		/// </summary>
		public Int32 ConfigureVSAMultipleEvaluation(Int32 Window, bool Capture_Auto, bool Multiburst_State)
		{
			Int32 _Status = PInvoke.ConfigureVSAMultipleEvaluation(_handle, Window, Convert.ToUInt16(Capture_Auto), Convert.ToUInt16(Multiburst_State));
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Zoom_Start and Zoom_Length are integers with no bounds check here.
		/// </summary>
		public Int32 ConfigureVSAMultipleEvaluationZoom(Int32 Window, Int32 Zoom_Start, Int32 Zoom_Length)
		{
			Int32 _Status = PInvoke.ConfigureVSAMultipleEvaluationZoom(_handle, Window, Zoom_Start, Zoom_Length);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Action is an integer code chosen by the caller.
		/// </summary>
		public Int32 VSASearchBurstInCaptureRam(Int32 Window, Int32 Action)
		{
			Int32 _Status = PInvoke.VSASearchBurstInCaptureRam(_handle, Window, Action);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Takes no Window; Type chooses what is imported, and Name and Path are passed unchanged.
		/// </summary>
		public Int32 VSAImport(Int32 Type, string Name, string Path)
		{
			Int32 _Status = PInvoke.VSAImport(_handle, Type, Name, Path);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Mirrors VSAImport with the same argument order.
		/// </summary>
		public Int32 VSAExport(Int32 Type, string Name, string Path)
		{
			Int32 _Status = PInvoke.VSAExport(_handle, Type, Name, Path);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Header is the only converted flag. Decimal_Separator, Data_Mode and Data_Raw are integer
		/// codes placed around it, so their order must match the native signature.
		/// </summary>
		public Int32 ConfigureVSAFileExport(Int32 Window, Int32 Trace, Int32 Decimal_Separator, bool Header, Int32 Data_Mode, Int32 Data_Raw, string File_Name)
		{
			Int32 _Status = PInvoke.ConfigureVSAFileExport(_handle, Window, Trace, Decimal_Separator, Convert.ToUInt16(Header), Data_Mode, Data_Raw, File_Name);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Only a file name is sent, with no Window or Type, unlike ConfigureVSAFileExport.
		/// </summary>
		public Int32 ConfigureVSAFileImport(string File_Name)
		{
			Int32 _Status = PInvoke.ConfigureVSAFileImport(_handle, File_Name);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// The Spectrum and Statistics flags become 0/1 after the two integer selectors.
		/// </summary>
		public Int32 ConfigureVSAMeasurementResults(Int32 Window, Int32 Measurement_Signal, Int32 Result_Display, bool Spectrum, bool Statistics)
		{
			Int32 _Status = PInvoke.ConfigureVSAMeasurementResults(_handle, Window, Measurement_Signal, Result_Display, Convert.ToUInt16(Spectrum), Convert.ToUInt16(Statistics));
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Same flag handling as ConfigureVSAMeasurementResults, without the Measurement_Signal
		/// selector.
		/// </summary>
		public Int32 ConfigureVSAErrorResults(Int32 Window, Int32 Result_Display, bool Spectrum, bool Statistics)
		{
			Int32 _Status = PInvoke.ConfigureVSAErrorResults(_handle, Window, Result_Display, Convert.ToUInt16(Spectrum), Convert.ToUInt16(Statistics));
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSASymbolTableResults(Int32 Window)
		{
			Int32 _Status = PInvoke.ConfigureVSASymbolTableResults(_handle, Window);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSAEqualizerResults(Int32 Window, Int32 Result_Display)
		{
			Int32 _Status = PInvoke.ConfigureVSAEqualizerResults(_handle, Window, Result_Display);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 ConfigureVSARawSignal(Int32 Window, Int32 Result_Display, bool Spectrum, bool Statistics)
		{
			Int32 _Status = PInvoke.ConfigureVSARawSignal(_handle, Window, Result_Display, Convert.ToUInt16(Spectrum), Convert.ToUInt16(Statistics));
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Returns a single double for the given window and trace through the out parameter.
		/// </summary>
		public Int32 GetVSAXAxisFirstValue(Int32 Window, Int32 Trace, out double Result)
		{
			Int32 _Status = PInvoke.GetVSAXAxisFirstValue(_handle, Window, Trace, out Result);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Type and Modifier together pick which value is read into Result.
		/// </summary>
		public Int32 GetVSAResult(Int32 Window, Int32 Type, Int32 Modifier, out double Result)
		{
			Int32 _Status = PInvoke.GetVSAResult(_handle, Window, Type, Modifier, out Result);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		public Int32 GetVSAXMarkerPosition(Int32 Window, Int32 Marker, out double Position)
		{
			Int32 _Status = PInvoke.GetVSAXMarkerPosition(_handle, Window, Marker, out Position);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Array_Size goes in and No_of_Values comes out as separate values; only the caller can
		/// compare them with Trace_Data.Length.
		/// </summary>
		public Int32 ReadVSATraceData(Int32 Window, Int32 Source_Trace, Int32 Array_Size, double[] Trace_Data, out Int32 No_of_Values)
		{
			Int32 _Status = PInvoke.ReadVSATraceData(_handle, Window, Source_Trace, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// State becomes 0/1, and Value is sent whatever State is set to.
		/// </summary>
		public Int32 ConfigureVSACompressionPointMeasurement(Int32 Window, bool State, Double Value)
		{
			Int32 _Status = PInvoke.ConfigureVSACompressionPointMeasurement(_handle, Window, Convert.ToUInt16(State), Value);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// No size goes with Results, so the needed length of the array rests with the caller.
		/// </summary>
		public Int32 GetVSACompressionPointResults(Int32 Window, Int32 Type, double[] Results)
		{
			Int32 _Status = PInvoke.GetVSACompressionPointResults(_handle, Window, Type, Results);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Handle-only call; the status is its only result.
		/// </summary>
		public Int32 Set3GPPBSMode()
		{
			Int32 _Status = PInvoke.Set3GPPBSMode(_handle);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
		/// <summary>
		/// Sets thirteen values in one call, four of them bools (Normalize, HSDPA_UPA, Invert_Q,
		/// Power_Difference) that become 0/1. Changing any single setting means resending all of
		/// them.
		/// </summary>
		public Int32 Configure3GPPBSMeasurement(Int32 Scrambling_Code, Int32 Power_Reference, Int32 Compare_Mode, Int32 Sync_Type, Int32 Side_Band, bool Normalize, bool HSDPA_UPA, double Inactive_Channel_Treshold, bool Invert_Q, Int32 Antenna, bool Power_Difference, Int32 Constellation_Parameter_B, Int32 Timing_Offset)
		{
			// The integer codes, the converted flags and the one double are interleaved in a fixed
			// order. Two adjacent Int32 arguments swapped here would compile and still reach the
			// native call.
			Int32 _Status = PInvoke.Configure3GPPBSMeasurement(_handle, Scrambling_Code, Power_Reference, Compare_Mode, Sync_Type, Side_Band, Convert.ToUInt16(Normalize), Convert.ToUInt16(HSDPA_UPA), Inactive_Channel_Treshold, Convert.ToUInt16(Invert_Q), Antenna, Convert.ToUInt16(Power_Difference), Constellation_Parameter_B, Timing_Offset);
			PInvoke.TestForError(_handle, _Status);
			return _Status;
		}
	}
}
