/*
 * Exposes the instrument session's signal-source-analysis and measuring-receiver settings and
 * result queries as instance methods of the partial rsspecan class. Every method follows one
 * pattern. It forwards its arguments, together with the shared _handle field, to the PInvoke
 * function of the same name. It then passes the returned status code to PInvoke.TestForError with
 * that same handle and returns the status unchanged. Bool arguments become 0 or 1 through
 * Convert.ToUInt16 before they reach native code, while ints, doubles, arrays, strings and
 * StringBuilder buffers pass as given. No method reads or writes any state besides _handle, so
 * nothing in this code enforces an order between calls.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace InstrumentDrivers
{
    public partial class rsspecan : IDisposable
    {
        /// <summary>
        /// Sets one trace's smoothing switch. Convert.ToUInt16 maps true to 1 and false to 0, the
        /// same encoding every bool parameter in this class uses. Trace is not range-checked here;
        /// its valid values are whatever the native call accepts.
        /// </summary>
        public int ConfigureSSATraceSmoothingState(int Trace, bool Smoothing_State)
        {
            int statusValue = PInvoke.ConfigureSSATraceSmoothingState(_handle, Trace, Convert.ToUInt16(Smoothing_State));
            // The status goes through TestForError before it is returned, so whatever that helper
            // does with a failing code happens before the caller sees the value. Every method
            // below repeats this check-then-return step.
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// The single bool is the only setting sent, as 0 or 1, so ConfigureSSAPhaseAutoLevel(true)
        /// sends (handle, 1).
        /// </summary>
        public int ConfigureSSAPhaseAutoLevel(bool Auto_Level)
        {
            int statusValue = PInvoke.ConfigureSSAPhaseAutoLevel(_handle, Convert.ToUInt16(Auto_Level));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Signal_Level crosses as a raw double; this wrapper applies no unit conversion or bounds.
        /// </summary>
        public int ConfigureSSAPhaseSignalLevelRF(double Signal_Level)
        {
            int statusValue = PInvoke.ConfigureSSAPhaseSignalLevelRF(_handle, Signal_Level);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Preset_Mode is an int code forwarded as is; this layer defines no named constants for
        /// it.
        /// </summary>
        public int ConfigureSSAPresetCompatibility(int Preset_Mode)
        {
            int statusValue = PInvoke.ConfigureSSAPresetCompatibility(_handle, Preset_Mode);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Reads trace values into the caller-allocated Trace_Data array and reports the count
        /// through No_of_Values, which comes straight from the native call. Array_Length is passed
        /// separately and never compared with Trace_Data.Length here, so the caller keeps them
        /// consistent, e.g. new double[1001] with Array_Length 1001.
        /// </summary>
        public int ReadSSATraceData(int Source_Trace, int Array_Length, out int No_of_Values, double[] Trace_Data)
        {
            int statusValue = PInvoke.ReadSSATraceData(_handle, Source_Trace, Array_Length, out No_of_Values, Trace_Data);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Takes no parameters besides the handle, so the returned status is its only result.
        /// </summary>
        public int SSAAutoscaleY()
        {
            int statusValue = PInvoke.SSAAutoscaleY(_handle);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Timeout is forwarded unchanged as an int, with no unit conversion or check in this
        /// wrapper.
        /// </summary>
        public int ConfigureSSAPhaseReferenceMeasurement(int Timeout)
        {
            int statusValue = PInvoke.ConfigureSSAPhaseReferenceMeasurement(_handle, Timeout);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// VCO_Type is an int selector and State is encoded as 0 or 1, so
        /// ConfigureSSAVCOPushPullState(2, true) sends (handle, 2, 1).
        /// </summary>
        public int ConfigureSSAVCOPushPullState(int VCO_Type, bool State)
        {
            int statusValue = PInvoke.ConfigureSSAVCOPushPullState(_handle, VCO_Type, Convert.ToUInt16(State));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Timeout__ms_ is passed through untouched; nothing here scales or clamps it.
        /// </summary>
        public int ConfigureSSAVCOLoopStartPremeasurement(int Timeout__ms_)
        {
            int statusValue = PInvoke.ConfigureSSAVCOLoopStartPremeasurement(_handle, Timeout__ms_);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Action is an int code sent as is, with no validation in this layer.
        /// </summary>
        public int ConfigureSSAVCOLoopPremeasurement(int Action)
        {
            int statusValue = PInvoke.ConfigureSSAVCOLoopPremeasurement(_handle, Action);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// State reaches native code as 0 for false and 1 for true.
        /// </summary>
        public int ConfigureSSAAMNoiseMeasurement(bool State)
        {
            int statusValue = PInvoke.ConfigureSSAAMNoiseMeasurement(_handle, Convert.ToUInt16(State));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Forwards only the timeout; like the other premeasurement wrappers, the status code is
        /// its only output.
        /// </summary>
        public int ConfigureSSAAMNoiseOperatingPointPremeasurement(int Timeout__ms_)
        {
            int statusValue = PInvoke.ConfigureSSAAMNoiseOperatingPointPremeasurement(_handle, Timeout__ms_);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Same shape as the operating-point premeasurement wrapper above; only the native entry
        /// point differs.
        /// </summary>
        public int ConfigureSSAAMNoiseNormalizationPremeasurement(int Timeout__ms_)
        {
            int statusValue = PInvoke.ConfigureSSAAMNoiseNormalizationPremeasurement(_handle, Timeout__ms_);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Marker_Position_On_Spur is an out value assigned by the native call; this wrapper never
        /// writes it itself.
        /// </summary>
        public int QuerySSAMarkerOnSpur(int Marker_Number, out int Marker_Position_On_Spur)
        {
            int statusValue = PInvoke.QuerySSAMarkerOnSpur(_handle, Marker_Number, out Marker_Position_On_Spur);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Mirrors QuerySSAMarkerOnSpur for a delta marker, returning its result through the out
        /// parameter.
        /// </summary>
        public int QuerySSADeltaMarkerOnSpur(int Marker_Number, out int DMarker_Position_On_Spur)
        {
            int statusValue = PInvoke.QuerySSADeltaMarkerOnSpur(_handle, Marker_Number, out DMarker_Position_On_Spur);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Position__y_ receives a double from the native call for the marker number given.
        /// </summary>
        public int QuerySSASpotNoiseValue(int Spot_Noise_Marker, out double Position__y_)
        {
            int statusValue = PInvoke.QuerySSASpotNoiseValue(_handle, Spot_Noise_Marker, out Position__y_);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Limit selects the limit line by int; the compatibility result arrives as an int through
        /// the out parameter.
        /// </summary>
        public int QuerySSALimitLineCompatibility(int Limit, out int Limit_Line_Compatibility)
        {
            int statusValue = PInvoke.QuerySSALimitLineCompatibility(_handle, Limit, out Limit_Line_Compatibility);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Takes only the limit number and returns no data besides the status.
        /// </summary>
        public int SSAClearLimitLineResults(int Limit)
        {
            int statusValue = PInvoke.SSAClearLimitLineResults(_handle, Limit);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Sweep_Points is an out int filled by the native call; the wrapper adds no caching.
        /// </summary>
        public int QuerySSASweepPoints(out int Sweep_Points)
        {
            int statusValue = PInvoke.QuerySSASweepPoints(_handle, out Sweep_Points);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Type is an int code that chooses which single double result is returned for the given
        /// trace.
        /// </summary>
        public int FetchSSAPhaseNoiseResults(int Trace_Number, int Type, out double Result)
        {
            int statusValue = PInvoke.FetchSSAPhaseNoiseResults(_handle, Trace_Number, Type, out Result);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// The single Array_Size value is passed for both Frequency_Results and Power_Results, so
        /// both arrays should be allocated with at least that many elements; this wrapper compares
        /// neither length.
        /// </summary>
        public int FetchSSAPhaseNoiseSpursResults(int Trace_Number, int Array_Size, double[] Frequency_Results, double[] Power_Results)
        {
            int statusValue = PInvoke.FetchSSAPhaseNoiseSpursResults(_handle, Trace_Number, Array_Size, Frequency_Results, Power_Results);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Results is passed with no accompanying length, so this wrapper gives the native call no
        /// bound. The caller has to allocate an array large enough for the chosen Type.
        /// </summary>
        public int FetchSSAVCOTuningCharResults(int Type, double[] Results)
        {
            int statusValue = PInvoke.FetchSSAVCOTuningCharResults(_handle, Type, Results);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Same contract as the tuning-characteristic fetch: caller-sized Results array, no length
        /// parameter.
        /// </summary>
        public int FetchSSAVCOPushingResults(int Type, double[] Results)
        {
            int statusValue = PInvoke.FetchSSAVCOPushingResults(_handle, Type, Results);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Same contract as the pushing fetch above, with the pulling entry point.
        /// </summary>
        public int FetchSSAVCOPullingResults(int Type, double[] Results)
        {
            int statusValue = PInvoke.FetchSSAVCOPullingResults(_handle, Type, Results);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Adds a trace number to the Type selector. Results again carries no length, so the caller
        /// sizes it.
        /// </summary>
        public int FetchSSAVCOHarmonicResults(int Trace_Number, int Type, double[] Results)
        {
            int statusValue = PInvoke.FetchSSAVCOHarmonicResults(_handle, Trace_Number, Type, Results);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Follows the same unbounded-array contract as the other VCO result fetches.
        /// </summary>
        public int FetchSSAVCODCCharResults(int Type, double[] Results)
        {
            int statusValue = PInvoke.FetchSSAVCODCCharResults(_handle, Type, Results);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Two int selectors choose a single double returned through Value.
        /// </summary>
        public int GetSSAVCOTransientResults(int Modulation_Type, int Parameter_To_Read, out double Value)
        {
            int statusValue = PInvoke.GetSSAVCOTransientResults(_handle, Modulation_Type, Parameter_To_Read, out Value);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Voltage_Results is handed over without a size argument, so its required length is set by
        /// the native side.
        /// </summary>
        public int GetSSADCVoltageResults(double[] Voltage_Results)
        {
            int statusValue = PInvoke.GetSSADCVoltageResults(_handle, Voltage_Results);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Same unbounded-array contract as the voltage results.
        /// </summary>
        public int GetSSADCCurrentResults(double[] Current_Results)
        {
            int statusValue = PInvoke.GetSSADCCurrentResults(_handle, Current_Results);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Same unbounded-array contract as the voltage and current results.
        /// </summary>
        public int GetSSADCPowerResults(double[] Power_Results)
        {
            int statusValue = PInvoke.GetSSADCPowerResults(_handle, Power_Results);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Returns three doubles from one native call, so all three outputs come from the same
        /// query.
        /// </summary>
        public int GetSSAVCOLoopLowPhaseNoise(out double Phase_Detector_Slope, out double Phase_Detector_Level, out double Phase_Detector_DC_Offset)
        {
            int statusValue = PInvoke.GetSSAVCOLoopLowPhaseNoise(_handle, out Phase_Detector_Slope, out Phase_Detector_Level, out Phase_Detector_DC_Offset);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// A single double out parameter; the wrapper adds nothing but the status check.
        /// </summary>
        public int GetSSAVCOLoopPhaseDetectorVoltage(out double Phase_Detector_Voltage)
        {
            int statusValue = PInvoke.GetSSAVCOLoopPhaseDetectorVoltage(_handle, out Phase_Detector_Voltage);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Same single-output pattern as the phase detector voltage query.
        /// </summary>
        public int GetSSAVCOLoopAMDetectorInputLevel(out double Input_Level)
        {
            int statusValue = PInvoke.GetSSAVCOLoopAMDetectorInputLevel(_handle, out Input_Level);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Has no parameters besides the handle. It is the entry call for the measuring-receiver
        /// group below, but nothing here requires it to run first.
        /// </summary>
        public int MeasuringReceiverMode()
        {
            int statusValue = PInvoke.MeasuringReceiverMode(_handle);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Receiver_Frequency is a raw double passed unchanged.
        /// </summary>
        public int ConfigureMeasuringReceiverFrequency(double Receiver_Frequency)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverFrequency(_handle, Receiver_Frequency);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// The step size is forwarded independently of the frequency set above; no relation between
        /// them is checked here.
        /// </summary>
        public int ConfigureMeasuringReceiverFrequencyStepSize(double Frequency_Step_Size)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverFrequencyStepSize(_handle, Frequency_Step_Size);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Frequency_Span is sent as given, without comparison against the max span set by
        /// ConfigureMeasuringReceiverFrequencyMaxSpan.
        /// </summary>
        public int ConfigureMeasuringReceiverFrequencySpan(double Frequency_Span)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverFrequencySpan(_handle, Frequency_Span);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Parameterless counterpart to the explicit span setter.
        /// </summary>
        public int ConfigureMeasuringReceiverFrequencyFullSpan()
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverFrequencyFullSpan(_handle);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Frequency_Max_Span is forwarded unchanged.
        /// </summary>
        public int ConfigureMeasuringReceiverFrequencyMaxSpan(double Frequency_Max_Span)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverFrequencyMaxSpan(_handle, Frequency_Max_Span);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Sends the AF range as a center and span pair. This wrapper does not convert between this
        /// form and the start/stop form of the next method.
        /// </summary>
        public int ConfigureMeasuringReceiverAFCenterSpan(double AF_Center, double AF_Span)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverAFCenterSpan(_handle, AF_Center, AF_Span);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Both bounds go across as given; nothing here checks that AF_Start is below AF_Stop.
        /// </summary>
        public int ConfigureMeasuringReceiverAFStartStop(double AF_Start, double AF_Stop)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverAFStartStop(_handle, AF_Start, AF_Stop);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Parameterless alternative to the two AF range setters above.
        /// </summary>
        public int ConfigureMeasuringReceiverAFFullSpan()
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverAFFullSpan(_handle);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// No arguments and no data returned besides the status.
        /// </summary>
        public int MeasuringReceiverAutoSignalSearch()
        {
            int statusValue = PInvoke.MeasuringReceiverAutoSignalSearch(_handle);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Same shape as the auto signal search: handle only, status only.
        /// </summary>
        public int MeasuringReceiverSignalTrack()
        {
            int statusValue = PInvoke.MeasuringReceiverSignalTrack(_handle);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Window is an int index forwarded with no range check, as in every Window-taking method
        /// here.
        /// </summary>
        public int ConfigureMeasuringReceiverRefLevel(int Window, double Ref_Level)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverRefLevel(_handle, Window, Ref_Level);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Window plus a 0/1 flag: ConfigureMeasuringReceiverAutoRange(1, false) sends (handle, 1,
        /// 0).
        /// </summary>
        public int ConfigureMeasuringReceiverAutoRange(int Window, bool Auto_Range)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverAutoRange(_handle, Window, Convert.ToUInt16(Auto_Range));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// The parameter name starts with an underscore because a C# identifier cannot begin with a
        /// digit. The flag is still sent as 0 or 1.
        /// </summary>
        public int ConfigureMeasuringReceiver10dBMin(int Window, bool _10_dB_Min)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiver10dBMin(_handle, Window, Convert.ToUInt16(_10_dB_Min));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Same Window-plus-flag encoding as the auto range setter.
        /// </summary>
        public int ConfigureMeasuringReceiverAutoPreamplifier(int Window, bool Auto_Preamplifier)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverAutoPreamplifier(_handle, Window, Convert.ToUInt16(Auto_Preamplifier));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Scale_Per_Div goes across as a raw double per window.
        /// </summary>
        public int ConfigureMeasuringReceiverDisplayScalePerDiv(int Window, double Scale_Per_Div)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverDisplayScalePerDiv(_handle, Window, Scale_Per_Div);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Reference_Position is a double forwarded without clamping.
        /// </summary>
        public int ConfigureMeasuringReceiverDisplayReferencePosition(int Window, double Reference_Position)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverDisplayReferencePosition(_handle, Window, Reference_Position);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Pairs with the reference position setter but is sent in a separate call, so the two can
        /// be changed independently.
        /// </summary>
        public int ConfigureMeasuringReceiverDisplayReferenceValue(int Window, double Reference_Value)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverDisplayReferenceValue(_handle, Window, Reference_Value);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Unlike its display neighbours, this takes no Window argument; only Reference_Point is
        /// sent.
        /// </summary>
        public int ConfigureMeasuringReceiverZeroPhaseRefPosition(double Reference_Point)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverZeroPhaseRefPosition(_handle, Reference_Point);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Display_Spacing is an int code, not a double.
        /// </summary>
        public int ConfigureMeasuringReceiverDisplaySpacing(int Window, int Display_Spacing)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverDisplaySpacing(_handle, Window, Display_Spacing);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Phase_Wrap is encoded as 0 or 1 with no window selector.
        /// </summary>
        public int ConfigureMeasuringReceiverDisplayPhaseWrap(bool Phase_Wrap)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverDisplayPhaseWrap(_handle, Convert.ToUInt16(Phase_Wrap));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// PM_Unit is an int code forwarded as is.
        /// </summary>
        public int ConfigureMeasuringReceiverUnitPM(int PM_Unit)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverUnitPM(_handle, PM_Unit);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Same int-code pattern as the PM unit setter.
        /// </summary>
        public int ConfigureMeasuringReceiverUnitTHD_SINAD(int THD_SINAD_Unit)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverUnitTHD_SINAD(_handle, THD_SINAD_Unit);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Input_Coupling is an int code; the AF input coupling is set by a separate method further
        /// down.
        /// </summary>
        public int ConfigureMeasuringReceiverRFInputCoupling(int Input_Coupling)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverRFInputCoupling(_handle, Input_Coupling);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// The auto flag and the manual value travel together in one call. Input_Attenuation is
        /// sent even when auto is true, e.g. (1, true, 10.0) sends (handle, 1, 1, 10.0).
        /// </summary>
        public int ConfigureMeasuringReceiverRFAttenuation(int Window, bool Input_Attenuation_Auto, double Input_Attenuation)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverRFAttenuation(_handle, Window, Convert.ToUInt16(Input_Attenuation_Auto), Input_Attenuation);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Same auto-flag-plus-value layout as the attenuation setter; Mixer_Level is always sent.
        /// </summary>
        public int ConfigureMeasuringReceiverMixerLevel(int Window, bool Mixer_Level_Auto, double Mixer_Level)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverMixerLevel(_handle, Window, Convert.ToUInt16(Mixer_Level_Auto), Mixer_Level);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Input_Impedance is a double per window, with no check here.
        /// </summary>
        public int ConfigureMeasuringReceiverInputImpedance(int Window, double Input_Impedance)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverInputImpedance(_handle, Window, Input_Impedance);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Demod_BW is sent alongside its auto flag whether or not auto is on.
        /// </summary>
        public int ConfigureMeasuringReceiverDemodBW(int Window, bool Demod_BW_Auto, double Demod_BW)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverDemodBW(_handle, Window, Convert.ToUInt16(Demod_BW_Auto), Demod_BW);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Same auto-flag-plus-value layout for the IF bandwidth.
        /// </summary>
        public int ConfigureMeasuringReceiverIFBW(int Window, bool IF_BW_Auto, double IF_BW)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverIFBW(_handle, Window, Convert.ToUInt16(IF_BW_Auto), IF_BW);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Meas_Time goes with its auto flag in one call.
        /// </summary>
        public int ConfigureMeasuringReceiverMeasTime(int Window, bool Meas_Time_Auto, double Meas_Time)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverMeasTime(_handle, Window, Convert.ToUInt16(Meas_Time_Auto), Meas_Time);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// A separate measuring-time setter with no Window and no auto flag, unlike
        /// ConfigureMeasuringReceiverMeasTime above.
        /// </summary>
        public int ConfigureMeasuringReceiverADemodMeasuringTime(double Measuring_Time)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverADemodMeasuringTime(_handle, Measuring_Time);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Only a manual value is sent; there is no auto flag in this call.
        /// </summary>
        public int ConfigureMeasuringReceiverResolutionBWManual(double Resolution_BW)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverResolutionBWManual(_handle, Resolution_BW);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// The four trigger arguments are forwarded in declaration order, source, offset, polarity,
        /// value, and are not cross-checked here.
        /// </summary>
        public int ConfigureMeasuringReceiverTrigger(int Trigger_Source, double Trigger_Offset, int Trigger_Polarity, double Trigger_Value)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverTrigger(_handle, Trigger_Source, Trigger_Offset, Trigger_Polarity, Trigger_Value);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Parameterless switch, parallel to MeasuringReceiverMode and the modulation mode call
        /// below.
        /// </summary>
        public int MeasuringReceiverRFLevelMode()
        {
            int statusValue = PInvoke.MeasuringReceiverRFLevelMode(_handle);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Cal_Abs_Power is an int, not a double.
        /// </summary>
        public int ConfigureMeasuringReceiverCalibrationAbsPower(int Cal_Abs_Power)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverCalibrationAbsPower(_handle, Cal_Abs_Power);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Handle only; the status is the sole result.
        /// </summary>
        public int ConfigureMeasuringReceiverExpandCalibratedRange()
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverExpandCalibratedRange(_handle);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Handle only, like the calibrated-range call above.
        /// </summary>
        public int ConfigureMeasuringReceiverAdjustInputRange()
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverAdjustInputRange(_handle);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Correction_List must be created by the caller. Buffer_Size is passed separately and is
        /// not derived from the builder's capacity, so allocate the two together, e.g. new
        /// StringBuilder(1024) with Buffer_Size 1024.
        /// </summary>
        public int QueryMeasuringReceiverCorrectionTable(int Buffer_Size, StringBuilder Correction_List)
        {
            int statusValue = PInvoke.QueryMeasuringReceiverCorrectionTable(_handle, Buffer_Size, Correction_List);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Path is a managed string marshalled to the native call unchanged. Operation is an int
        /// code chosen by the caller.
        /// </summary>
        public int ConfigureMeasuringReceiverCorrection(int Operation, string Path)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverCorrection(_handle, Operation, Path);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// The on/off flag becomes 0 or 1, while Reference_Value and Relative_Unit are sent as
        /// given even when the flag is false.
        /// </summary>
        public int ConfigureMeasuringReceiverRelativeLevelMeasurement(bool Relative_Level_Measurement, double Reference_Value, int Relative_Unit)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverRelativeLevelMeasurement(_handle, Convert.ToUInt16(Relative_Level_Measurement), Reference_Value, Relative_Unit);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Handle only; it takes no reference value, unlike the relative-level setter above.
        /// </summary>
        public int ConfigureMeasuringReceiverMeasuredLevelToReference()
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverMeasuredLevelToReference(_handle);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Averaging_Count is sent even when Averaging is false: (false, 10) sends (handle, 0, 10).
        /// </summary>
        public int ConfigureMeasuringReceiverLevelMeasurementAveraging(bool Averaging, int Averaging_Count)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverLevelMeasurementAveraging(_handle, Convert.ToUInt16(Averaging), Averaging_Count);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// State is encoded as 0 or 1.
        /// </summary>
        public int ConfigureMeasuringReceiverLevelAutoAverage(bool State)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverLevelAutoAverage(_handle, Convert.ToUInt16(State));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Level and Count share one Array_Size, so both arrays should hold at least that many
        /// entries. This wrapper does not compare their lengths.
        /// </summary>
        public int ConfigureMeasuringReceiverLevelAutoAverageData(int Array_Size, double[] Level, int[] Count)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverLevelAutoAverageData(_handle, Array_Size, Level, Count);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Detector_Type is an int code forwarded as is.
        /// </summary>
        public int ConfigureMeasuringReceiverLevelDetector(int Detector_Type)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverLevelDetector(_handle, Detector_Type);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Auto_Recal is encoded as 0 or 1.
        /// </summary>
        public int ConfigureMeasuringReceiverAutoRecal(bool Auto_Recal)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverAutoRecal(_handle, Convert.ToUInt16(Auto_Recal));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// State is sent as 0 or 1. This is the on/off switch for the PWM settings that follow, but
        /// none of them checks it.
        /// </summary>
        public int MeasuringReceiverPWRMeter(bool State)
        {
            int statusValue = PInvoke.MeasuringReceiverPWRMeter(_handle, Convert.ToUInt16(State));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Both arguments are ints forwarded in order.
        /// </summary>
        public int ConfigureMeasuringReceiverPWMMeasurement(int Measurement_Time, int Number_Of_Readings)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverPWMMeasurement(_handle, Measurement_Time, Number_Of_Readings);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Handle only; it returns nothing but the status.
        /// </summary>
        public int ConfigureMeasuringReceiverPWMZero()
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverPWMZero(_handle);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Reference_Value is a double and Unit an int code, sent together.
        /// </summary>
        public int ConfigureMeasuringReceiverPWMRelative(double Reference_Value, int Unit)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverPWMRelative(_handle, Reference_Value, Unit);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Takes only a unit code, unlike the relative setter, which also takes a reference value.
        /// </summary>
        public int ConfigureMeasuringReceiverPWMAbsolute(int Unit)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverPWMAbsolute(_handle, Unit);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Handle only, matching the other MeasToRef call in this file.
        /// </summary>
        public int ConfigureMeasuringReceiverPWMMeasToRef()
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverPWMMeasToRef(_handle);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// State is encoded as 0 or 1.
        /// </summary>
        public int ConfigureMeasuringReceiverPWMUsePowerSplitter(bool State)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverPWMUsePowerSplitter(_handle, Convert.ToUInt16(State));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Frequency and Insertion_Loss form pairs sized by the one Array_Size value, so both
        /// arrays should hold at least that many entries.
        /// </summary>
        public int ConfigureMeasuringReceiverPWMPowerSplitterInsertionLoss(int Array_Size, double[] Frequency, double[] Insertion_Loss)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverPWMPowerSplitterInsertionLoss(_handle, Array_Size, Frequency, Insertion_Loss);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// A single double, in contrast to the tabulated splitter loss above.
        /// </summary>
        public int ConfigureMeasuringReceiverPWMPath2InsertionLoss(double Insertion_Loss)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverPWMPath2InsertionLoss(_handle, Insertion_Loss);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// State is encoded as 0 or 1.
        /// </summary>
        public int ConfigureMeasuringReceiverPWMVSWRCorrection(bool State)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverPWMVSWRCorrection(_handle, Convert.ToUInt16(State));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// State is encoded as 0 or 1.
        /// </summary>
        public int ConfigureMeasuringReceiverPWRExternalMeter(bool State)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverPWRExternalMeter(_handle, Convert.ToUInt16(State));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Both ints go across unchanged; GPIB_Address is not range-checked here.
        /// </summary>
        public int ConfigureMeasuringReceiverPWMRemoteSettings(int Type, int GPIB_Address)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverPWMRemoteSettings(_handle, Type, GPIB_Address);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Mixes an int selector, a label string and two arrays sized by one Array_Size. The caller
        /// keeps Frequency and Cal_Factor at least that long.
        /// </summary>
        public int ConfigureMeasuringReceiverPWMSensorCalFactor(int Use_Sensor, string Sensor_Label, int Array_Size, double[] Frequency, double[] Cal_Factor)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverPWMSensorCalFactor(_handle, Use_Sensor, Sensor_Label, Array_Size, Frequency, Cal_Factor);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Reference_Output is encoded as 0 or 1.
        /// </summary>
        public int ConfigureMeasuringReceiverPWMReferenceOutput(bool Reference_Output)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverPWMReferenceOutput(_handle, Convert.ToUInt16(Reference_Output));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Filter_Type selects the filter, Filter_State is sent as 0 or 1, and Filter_Frequency is
        /// always sent, even when the state is false.
        /// </summary>
        public int ConfMeasuringReceiverAFFilter(int Filter_Type, bool Filter_State, double Filter_Frequency)
        {
            int statusValue = PInvoke.ConfMeasuringReceiverAFFilter(_handle, Filter_Type, Convert.ToUInt16(Filter_State), Filter_Frequency);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// The state flag comes first, then an int Deemphasis_Value that is sent whether or not the
        /// filter is enabled.
        /// </summary>
        public int ConfigureMeasuringReceiverDeemphasisAFFilter(bool Filter_State, int Deemphasis_Value)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverDeemphasisAFFilter(_handle, Convert.ToUInt16(Filter_State), Deemphasis_Value);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Argument order differs from the de-emphasis call: the type comes first, then the 0/1
        /// state.
        /// </summary>
        public int ConfigureMeasuringReceiverWeightingAFFilter(int Filter_Type, bool Filter_State)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverWeightingAFFilter(_handle, Filter_Type, Convert.ToUInt16(Filter_State));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Sets AF coupling, distinct from the RF coupling setter earlier.
        /// </summary>
        public int ConfigureMeasuringReceiverAFInputCoupling(int Input_Coupling)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverAFInputCoupling(_handle, Input_Coupling);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Handle only; a mode switch parallel to the receiver and RF level mode calls.
        /// </summary>
        public int MeasuringReceiverModulationMeasurementMode()
        {
            int statusValue = PInvoke.MeasuringReceiverModulationMeasurementMode(_handle);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Modulation_Type is an int code forwarded as is.
        /// </summary>
        public int ConfigureMeasuringReceiverModulationType(int Modulation_Type)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverModulationType(_handle, Modulation_Type);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Sets one detector at a time: the type code plus its 0/1 state.
        /// </summary>
        public int ConfigureMeasuringReceiverDetectorType(int Detector_Type, bool Detector_State)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverDetectorType(_handle, Detector_Type, Convert.ToUInt16(Detector_State));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Converts each of the seven flags separately and sends them in declaration order, so
        /// (true, false, false, true, false, false, false) sends 1, 0, 0, 1, 0, 0, 0 after the
        /// handle.
        /// </summary>
        public int ConfigureMeasuringReceiverDetectorTypeMultiple(bool _PK, bool _PK_2, bool _PK_2_2, bool Average, bool RMS, bool Sqrt_2__RMS, bool THD___SINAD)
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverDetectorTypeMultiple(_handle, Convert.ToUInt16(_PK), Convert.ToUInt16(_PK_2), Convert.ToUInt16(_PK_2_2), Convert.ToUInt16(Average), Convert.ToUInt16(RMS), Convert.ToUInt16(Sqrt_2__RMS), Convert.ToUInt16(THD___SINAD));
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }

        /// <summary>
        /// Handle only; it is the modulation-mode counterpart of the level and PWM MeasToRef calls.
        /// </summary>
        public int ConfigureMeasuringReceiverModulationMeasToRef()
        {
            int statusValue = PInvoke.ConfigureMeasuringReceiverModulationMeasToRef(_handle);
            PInvoke.TestForError(_handle, statusValue);
            return statusValue;
        }
    }
}
