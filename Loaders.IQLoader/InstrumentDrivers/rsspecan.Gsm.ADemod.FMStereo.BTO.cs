namespace InstrumentDrivers
{
    // See the RsSpecAn.h file for more detailed descriptions of these functions.
    // You may need to scroll down to see the function you are looking for.
    public partial class rsspecan : System.IDisposable
    {
        /// GSM

        // configures a multislot GSM measurement for normal or long timeslots and GMSK or 8-PSK modulation, entering the limit line parameters for a trigger reference or midamble reference depending on the type of measurement selected by the measurement mode
        public int ConfigureGsmExtendedSlot(int Standard, int Trigger_Reference, int Reference_Midamble, bool Absolute_Level_State, double Limit_Base_1, double Limit_Base_2)
        {
            // The bool goes to the native call as a 16-bit integer: Convert.ToUInt16 gives 1 for
            // true and 0 for false. Limit_Base_1 and Limit_Base_2 are both double and positional,
            // so swapping them would still compile.
            int Error_Code = PInvoke.ConfigureGsmExtendedSlot(_handle, Standard, Trigger_Reference, Reference_Midamble, System.Convert.ToUInt16(Absolute_Level_State), Limit_Base_1, Limit_Base_2);
            // Every wrapper in this class keeps this order: native call, then TestForError on the
            // code, then return. The caller always receives the native code unchanged, never a
            // translated value.
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures common setting for measurement involing timeslots GSM measurement for normal or long timeslots
        public int ConfigureGsmExtendedSlotCommonSettings(bool Long_Slots, int Array_Size, int[] Long_Slots_Values, bool Only_One_Frame)
        {
            // Array_Size travels with Long_Slots_Values, but the array's own length is never read
            // here. The caller must keep the two consistent, for example Array_Size 3 with an
            // array of at least 3 elements.
            int Error_Code = PInvoke.ConfigureGsmExtendedSlotCommonSettings(_handle, System.Convert.ToUInt16(Long_Slots), Array_Size, Long_Slots_Values, System.Convert.ToUInt16(Only_One_Frame));
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures GMSK or 8-PSK modulation and the required limit line values for a single timeslot
        public int ConfigureGsmExtendedSlotParameters(int Slot_Number, int Modulation, int Reference_Level_Mode, double Reference_Level_Value, int Limit_Line_Ctrl_Level, string Limit_Line_Lower, string Limit_Line_Upper)
        {
            // Limit_Line_Lower and Limit_Line_Upper go to the native call exactly as given. This
            // method makes no null or empty check on them.
            int Error_Code = PInvoke.ConfigureGsmExtendedSlotParameters(_handle, Slot_Number, Modulation, Reference_Level_Mode, Reference_Level_Value, Limit_Line_Ctrl_Level, Limit_Line_Lower, Limit_Line_Upper);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // selects a GSM measurement
        public int ConfigureGsmMeasurement(int Measurement_Mode)
        {
            int Error_Code = PInvoke.ConfigureGsmMeasurement(_handle, Measurement_Mode);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures a GSM POWVSTIME measurement
        public int ConfigureGsmPVTMeasurement(int Burst_Section, bool High_Resolution_Mode, int Filter_Bandwidth, int Transition_No)
        {
            int Error_Code = PInvoke.ConfigureGsmPVTMeasurement(_handle, Burst_Section, System.Convert.ToUInt16(High_Resolution_Mode), Filter_Bandwidth, Transition_No);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns triggered signal power level (dBm) and timing of level/time data records (s) with the actual limit line values included in the returned values as an indication of the limit status
        public int ReadGsmLevelTime(uint Timeout, out bool Status, out double Signal_Power__dBm_, out double Trigger_Time__s_, out double Trigger_Level__dBm_V_, out double Reserved)
        {
            // The native side reports the status as a 16-bit word rather than a bool. This local
            // receives that word so it can be converted for the out parameter.
            ushort Returned_Status;
            // Timeout is a uint, so a negative value cannot reach the native call. The largest
            // value it can carry is 4294967295.
            int Error_Code = PInvoke.ReadGsmLevelTime(_handle, Timeout, out Returned_Status, out Signal_Power__dBm_, out Trigger_Time__s_, out Trigger_Level__dBm_V_, out Reserved);
            // Convert.ToBoolean turns any nonzero status word into true and only zero into false,
            // so 1 and 2 both read as true. The conversion runs before the error check, so Status
            // is assigned from whatever the native call left in Returned_Status before
            // TestForError is reached.
            Status = System.Convert.ToBoolean(Returned_Status);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the individual results for GSMPVT such as peak power (dBm), frequency deviation(Hz); EXTGSMPVT slot 14 only; etc.
        public int ReadGsmPhaseFreqErrorValues(uint Timeout, int Measurement, int Modifier, out double Value)
        {
            // The Read form takes a Timeout. FetchGsmPhaseFreqErrorValues takes the same
            // Measurement and Modifier without one.
            int Error_Code = PInvoke.ReadGsmPhaseFreqErrorValues(_handle, Timeout, Measurement, Modifier, out Value);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the individual results for GSMPVT such as peak power (dBm), frequency deviation(Hz); EXTGSMPVT slot 14 only
        public int FetchGsmPhaseFreqErrorValues(int Measurement, int Modifier, out double Value)
        {
            int Error_Code = PInvoke.FetchGsmPhaseFreqErrorValues(_handle, Measurement, Modifier, out Value);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the individual modulation accuracy results for GSMPVT, EXTGSMPVT or EXTGSMPVT slot 14
        public int ReadGsmModulAccValues(uint Timeout, int Measurement, int Modifier, out double Value)
        {
            // This is the Read form with a Timeout. FetchGsmModulAccValues has the same
            // Measurement and Modifier arguments.
            int Error_Code = PInvoke.ReadGsmModulAccValues(_handle, Timeout, Measurement, Modifier, out Value);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the individual modulation accuracy results for GSMPVT, EXTGSMPVT or EXTGSMPVT slot 14
        public int FetchGsmModulAccValues(int Measurement, int Modifier, out double Value)
        {
            int Error_Code = PInvoke.FetchGsmModulAccValues(_handle, Measurement, Modifier, out Value);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the results of GSM and EXTGSM burst measurements, namely peak power, power droop, rising edge time, etc.
        public int ReadGsmPtempRef(uint Timeout, double[] Returned_Values)
        {
            // No length goes with Returned_Values. The array must already be large enough for
            // everything the native side writes, because this method neither allocates nor resizes
            // it.
            int Error_Code = PInvoke.ReadGsmPtempRef(_handle, Timeout, Returned_Values);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the results of a GSMPVT measurement
        public int ReadGsmPowVsTimeValues(uint Timeout, int Measurement, int Modifier, out double Value)
        {
            // Value is the out parameter from the native call. Here it gets no conversion or range
            // check.
            int Error_Code = PInvoke.ReadGsmPowVsTimeValues(_handle, Timeout, Measurement, Modifier, out Value);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns an array containing the results of GSM, and EXTGSM burst measurements, namely peak power, power droop, rising edge time, etc.
        public int ReadGsmExtendedSlotPtempRef(uint Timeout, int Array_Size, int[] Slot_Number, double[] Measured_Level, double[] Corrected_Level, double[] Resolution_Bandwidth)
        {
            // Slot_Number, Measured_Level, Corrected_Level and Resolution_Bandwidth share the
            // single count Array_Size. Each must hold at least that many elements, because the
            // native call gets no other length. The arrays belong to the caller and are filled in
            // place, not allocated here.
            int Error_Code = PInvoke.ReadGsmExtendedSlotPtempRef(_handle, Timeout, Array_Size, Slot_Number, Measured_Level, Corrected_Level, Resolution_Bandwidth);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the results of GSM and EXTGSM burst measurements, namely peak power, power droop, rising edge time, etc.
        public int FetchGsmPtempRef(double[] Returned_Values)
        {
            // This matches ReadGsmPtempRef without a Timeout. Returned_Values again carries no
            // length, so the caller must size it in advance.
            int Error_Code = PInvoke.FetchGsmPtempRef(_handle, Returned_Values);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the results of a GSMPVT measurement
        public int FetchGsmPowVsTimeValues(int Measurement, int Modifier, out double Value)
        {
            int Error_Code = PInvoke.FetchGsmPowVsTimeValues(_handle, Measurement, Modifier, out Value);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns an array containing the results of GSM, and EXTGSM burst measurements, namely peak power, power droop, rising edge time, etc.
        public int FetchGsmExtendedSlotPtempRef(int Array_Size, int[] Slot_Number, double[] Measured_Level, double[] Corrected_Level, double[] Resolution_Bandwidth)
        {
            // This is the same contract as ReadGsmExtendedSlotPtempRef but without a Timeout. All
            // four arrays share Array_Size and are filled in place, so each needs at least
            // Array_Size elements.
            int Error_Code = PInvoke.FetchGsmExtendedSlotPtempRef(_handle, Array_Size, Slot_Number, Measured_Level, Corrected_Level, Resolution_Bandwidth);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the results of the GSM modulation spectrum measurements, namely PvT(>400 kHz) and PvT(<200 kHz)
        public int ReadGsmSpecModRef(uint Timeout, double[] Returned_Values)
        {
            // Returned_Values is passed without a count. Its length must already cover what the
            // native side writes, and nothing here checks it.
            int Error_Code = PInvoke.ReadGsmSpecModRef(_handle, Timeout, Returned_Values);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // correlates the individual values of the modulation spectrum measurement, namely level, limit, and timing with the configuration of the PvF measurement
        public int ReadGsmModSpectrum(int Array_Size, uint Timeout, int[] Index, double[] Start_Frequencies, double[] Stop_Frequencies, double[] Levels, double[] Limits, int[] Abs_Rel, int[] Status, out int Num_of_Results)
        {
            // The argument list is FetchGsmModSpectrum's with Timeout inserted after Array_Size.
            // Seven parallel arrays share Array_Size. Num_of_Results is set only by the native
            // call and is not compared with Array_Size here.
            int Error_Code = PInvoke.ReadGsmModSpectrum(_handle, Array_Size, Timeout, Index, Start_Frequencies, Stop_Frequencies, Levels, Limits, Abs_Rel, Status, out Num_of_Results);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the results of the modulation spectrum measurement, namely PvT(>400 kHz) and PvT(<200 kHz), then stops further activity until a READ command or an INITiate command is executed
        public int FetchGsmSpecModRef(double[] Returned_Values)
        {
            // This is the fetch counterpart of ReadGsmSpecModRef. The same uncounted, caller-sized
            // Returned_Values array applies.
            int Error_Code = PInvoke.FetchGsmSpecModRef(_handle, Returned_Values);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // correlates the individual values of the modulation spectrum measurement, namely level, limit, and timing with the configuration of the PvF measurement
        public int FetchGsmModSpectrum(int Array_Size, int[] Index, double[] Start_Frequencies, double[] Stop_Frequencies, double[] Levels, double[] Limits, int[] Abs_Rel, int[] Status, out int Num_of_Results)
        {
            // The seven arrays are caller-owned and must each hold at least Array_Size elements.
            // Num_of_Results comes straight from the native call, with no bound check against
            // Array_Size in this method.
            int Error_Code = PInvoke.FetchGsmModSpectrum(_handle, Array_Size, Index, Start_Frequencies, Stop_Frequencies, Levels, Limits, Abs_Rel, Status, out Num_of_Results);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the results of the transient spectrum measurements, namely PSpur(Low) and PSpur(High)
        public int ReadGsmSpecTransRef(uint Timeout, double[] Returned_Values)
        {
            // Returned_Values has no length argument beside it. Size it in advance, as with the
            // other Ref readers.
            int Error_Code = PInvoke.ReadGsmSpecTransRef(_handle, Timeout, Returned_Values);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // correlates the individual values of the transient spectrum measurement, namely level, limit, and timing with the configuration of the transient measurement
        public int ReadGsmTransSpectrum(int Array_Size, uint Timeout, int[] Index, double[] Start_Frequencies, double[] Stop_Frequencies, double[] Levels, double[] Limits, int[] Abs_Rel, int[] Status, out int Num_of_Results)
        {
            // This has the same shape as ReadGsmModSpectrum: Timeout follows Array_Size, and the
            // seven parallel arrays share that one count. Num_of_Results is passed back unchecked.
            int Error_Code = PInvoke.ReadGsmTransSpectrum(_handle, Array_Size, Timeout, Index, Start_Frequencies, Stop_Frequencies, Levels, Limits, Abs_Rel, Status, out Num_of_Results);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the results of the transient spectrum measurements, namely PSpur(Low) and PSpur(High), then stops further activity until a READ command or an INITiate command is executed
        public int FetchGsmTransSpectrum(int Array_Size, int[] Index, double[] Start_Frequencies, double[] Stop_Frequencies, double[] Levels, double[] Limits, int[] Abs_Rel, int[] Status, out int Num_of_Results)
        {
            // The argument list is ReadGsmTransSpectrum's without the Timeout. The arrays are
            // sized by the caller. The native call is told only Array_Size, so none may be shorter
            // than that.
            int Error_Code = PInvoke.FetchGsmTransSpectrum(_handle, Array_Size, Index, Start_Frequencies, Stop_Frequencies, Levels, Limits, Abs_Rel, Status, out Num_of_Results);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        /// ADEMOD

        // switches the application to demodulation mode. By setting this option, you can demodulate AM, FM, or PM signals without requiring the GPIB basic unit.
        public int ADemodMode()
        {
            // Only the handle is passed, so the native call has nothing to validate beyond it.
            int Error_Code = PInvoke.ADemodMode(_handle);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // activates or deactivates the demodulation application.
        public int SetADemodState(bool State)
        {
            // The state flag crosses as 1 for true and 0 for false.
            int Error_Code = PInvoke.SetADemodState(_handle, System.Convert.ToUInt16(State));
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // selects the evaluation of those results that have been generated by the active measurement.
        public int SelectADemodResult(int Operating_Mode, int Trace)
        {
            int Error_Code = PInvoke.SelectADemodResult(_handle, Operating_Mode, Trace);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures the trigger settings, such as the trigger source and conditions necessary to synchronize the analyzer with an external event
        public int ConfigureADemodTrigger(int Trigger_Source, double Trigger_Offset, int Trigger_Polarity, double Trigger_Value)
        {
            int Error_Code = PInvoke.ConfigureADemodTrigger(_handle, Trigger_Source, Trigger_Offset, Trigger_Polarity, Trigger_Value);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures the analyzers main demodulation settings, such as the record length,trigger source and type
        public int ConfigureADemodSet(double Sample_Rate, int Record_Length, int Trigger_Source, int Trigger_Slope, int Pretrigger_Samples, int Number_Of_Meas)
        {
            int Error_Code = PInvoke.ConfigureADemodSet(_handle, Sample_Rate, Record_Length, Trigger_Source, Trigger_Slope, Pretrigger_Samples, Number_Of_Meas);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures the bandwidth and frequency of the filter and the de-emphasis
        public int ConfigureADemodFilter(int Filter_Type, bool Filter_State, double Filter_Frequency, double AM_FM_Deemphasis_Value)
        {
            int Error_Code = PInvoke.ConfigureADemodFilter(_handle, Filter_Type, System.Convert.ToUInt16(Filter_State), Filter_Frequency, AM_FM_Deemphasis_Value);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures the noise filter parameters
        public int ConfigureADemodFilterWeighting(bool CCITT, bool CCIR)
        {
            // The two flags are converted separately, so both can reach the native call as 1 at
            // the same time. Nothing here makes them exclusive.
            int Error_Code = PInvoke.ConfigureADemodFilterWeighting(_handle, System.Convert.ToUInt16(CCITT), System.Convert.ToUInt16(CCIR));
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures the time domain zoom (the range around the X axis ), of the trace
        public int ConfigureADemodZoom(bool Zoom_State, double Start_Time)
        {
            int Error_Code = PInvoke.ConfigureADemodZoom(_handle, System.Convert.ToUInt16(Zoom_State), Start_Time);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures the zoom length
        public int ConfigureADemodZoomLength(int Zoom_Length_Mode, double Zoom_Length)
        {
            int Error_Code = PInvoke.ConfigureADemodZoomLength(_handle, Zoom_Length_Mode, Zoom_Length);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures the output unit of the total harmonic distortion (THD) value
        public int ConfigureADemodTHDUnit(int Unit)
        {
            int Error_Code = PInvoke.ConfigureADemodTHDUnit(_handle, Unit);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // retunes the demodulated signal .Only valid for one sample measurement, use display update off for average measurement
        public int ADemAutoTune(uint Timeout__ms_)
        {
            // Timeout__ms_ is unsigned, like the other timeouts here, and is passed through
            // unchanged.
            int Error_Code = PInvoke.ADemAutoTune(_handle, Timeout__ms_);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // determines the demodulation bandwidth of the demodulator
        public int ConfigureADemodBandwidth(double Demodulation_Bandwidth)
        {
            int Error_Code = PInvoke.ConfigureADemodBandwidth(_handle, Demodulation_Bandwidth);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // sets the input coupling for the receiver/demodulator
        public int ConfigureADemodAFCoupling(int AF_Coupling)
        {
            int Error_Code = PInvoke.ConfigureADemodAFCoupling(_handle, AF_Coupling);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures the time that the instrument requires to measure the signal
        public int ConfigureADemodMeasuringTime(double Measuring_Time)
        {
            int Error_Code = PInvoke.ConfigureADemodMeasuringTime(_handle, Measuring_Time);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // defines the start and stop frequencies of the signal displayed

        public int ConfigureADemodAFFrequencyStartStop(double Start_Frequency, double Stop_Frequency)
        {
            // Start_Frequency and Stop_Frequency are both double and positional. No ordering
            // between them is enforced here, so a start above stop still reaches the native call.
            int Error_Code = PInvoke.ConfigureADemodAFFrequencyStartStop(_handle, Start_Frequency, Stop_Frequency);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // defines the center frequency and the span
        public int ConfigureADemodAFFrequencyCenterSpan(double Center_Frequency, double Span)
        {
            // Center_Frequency and Span are both double, so swapping them would still compile.
            int Error_Code = PInvoke.ConfigureADemodAFFrequencyCenterSpan(_handle, Center_Frequency, Span);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // maximizes the span of the frequency axis to 99.999 percent of the maximum span
        public int ConfigureADemodAFFullSpan()
        {
            // Only the handle is passed, so the span value comes from the native side, not from
            // this method.
            int Error_Code = PInvoke.ConfigureADemodAFFullSpan(_handle);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // sets the resolution bandwidth for the AF spectrum
        public int ConfigureADemodAFParam(double Resolution_Bandwidth)
        {
            int Error_Code = PInvoke.ConfigureADemodAFParam(_handle, Resolution_Bandwidth);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures the resolution bandwidth and span for the RF spectrum display
        public int ConfigureADemodRFParam(double Resolution_Bandwidth, double Span)
        {
            int Error_Code = PInvoke.ConfigureADemodRFParam(_handle, Resolution_Bandwidth, Span);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures the zoom for RF spectrum display
        public int ConfigureADemodRFZoom(double Zoom)
        {
            int Error_Code = PInvoke.ConfigureADemodRFZoom(_handle, Zoom);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures the phase that the instrument wraps before a signal to correctly measure and compare it with a reference value
        public int ConfigureAnalogDemodPMPhaseWrap(int Phase_Wrap)
        {
            int Error_Code = PInvoke.ConfigureAnalogDemodPMPhaseWrap(_handle, Phase_Wrap);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // configures the unit of a signals phase
        public int ConfigureAnalogDemodPMPhaseUnits(int PM_Units)
        {
            int Error_Code = PInvoke.ConfigureAnalogDemodPMPhaseUnits(_handle, PM_Units);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // defines where in the signal the system is to place its reference point when determining the signals exact measurable phases (zero point)
        public int ConfigureAnalogDemodPMZeroPhaseReferencePoint(double Reference_Point)
        {
            int Error_Code = PInvoke.ConfigureAnalogDemodPMZeroPhaseReferencePoint(_handle, Reference_Point);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // determines the analog measurements that the instrument executes
        public int ConfigureADemodResultType(int Demodulation_Type, int[] Result_Types)
        {
            // Result_Types is passed with no count. Its length must match what the native side
            // reads for the chosen Demodulation_Type, and this method does not check it.
            int Error_Code = PInvoke.ConfigureADemodResultType(_handle, Demodulation_Type, Result_Types);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the value of the selected parameter
        public int GetADemodCurrentlySetValue(int Value, out double Result)
        {
            int Error_Code = PInvoke.GetADemodCurrentlySetValue(_handle, Value, out Result);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns measured results of the demodulation
        public int GetADemodResultValues(int Demodulation_Type, int Result_Type, uint Timeout, int Array_Size, double[] Result_Values, out int Returned_Values)
        {
            // Array_Size is the only description of Result_Values the native call receives, so the
            // array must hold at least that many elements. Returned_Values is set by the native
            // call and is not checked against Array_Size here.
            int Error_Code = PInvoke.GetADemodResultValues(_handle, Demodulation_Type, Result_Type, Timeout, Array_Size, Result_Values, out Returned_Values);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the offset for the result type used.
        public int GetADemodOffset(int Result_Type, out double Value)
        {
            int Error_Code = PInvoke.GetADemodOffset(_handle, Result_Type, out Value);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the level of the demodulated signal
        public int GetADemodMarkerModulationValue(int Marker_Number, int Demodulation_Type, int Detector_Type, int Trace, out double Value)
        {
            int Error_Code = PInvoke.GetADemodMarkerModulationValue(_handle, Marker_Number, Demodulation_Type, Detector_Type, Trace, out Value);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // returns the modulation measurement frequency at the marker position. The demodulated signal has to be run at least once completely before the measurement.
        public int GetADemodMarkerMeasValue(int Marker_Number, int Measurement, int Trace, out double Value)
        {
            int Error_Code = PInvoke.GetADemodMarkerMeasValue(_handle, Marker_Number, Measurement, Trace, out Value);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        /// FMSTEREO

        // Selects the FM Stereo Analysis application.
        public int FMStereoMode()
        {
            // Only the handle is passed.
            int Error_Code = PInvoke.FMStereoMode(_handle);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Activates FM Stereo mode
        public int SetFMStereoState(bool State)
        {
            // The state flag crosses as 1 for true and 0 for false, as in SetADemodState.
            int Error_Code = PInvoke.SetFMStereoState(_handle, System.Convert.ToUInt16(State));
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Selects the trigger source and level for signal acquisition. Power and frequency errors are measured when IF Power signal source is selected
        public int ConfigureFMStereoTrigger(int Trigger_Source, double Trigger_Level)
        {
            int Error_Code = PInvoke.ConfigureFMStereoTrigger(_handle, Trigger_Source, Trigger_Level);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Switches corresponding main channel marker for phase noise measurement on/off.
        public int ConfigureFMStereoPhaseNoiseMarker(int Window, int Marker, bool State)
        {
            // Window and Marker are plain ints with no range check here. State becomes 1 or 0.
            int Error_Code = PInvoke.ConfigureFMStereoPhaseNoiseMarker(_handle, Window, Marker, System.Convert.ToUInt16(State));
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Switches the measurement for the difference frequency distortion on and off.
        public int ConfigureFMStereoDifferenceFrequencyDistortion(int Window, bool State, int Unit)
        {
            int Error_Code = PInvoke.ConfigureFMStereoDifferenceFrequencyDistortion(_handle, Window, System.Convert.ToUInt16(State), Unit);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Switches the intermodulation distortion measurement on and off and selects the corresponding reference signal unit, either Hz or dev.
        public int ConfigureFMStereoIntermodulationDistortion(int Window, bool State, int Unit)
        {
            int Error_Code = PInvoke.ConfigureFMStereoIntermodulationDistortion(_handle, Window, System.Convert.ToUInt16(State), Unit);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Maximizes the y-axis (level range) to display the largest amount of trace data in the diagram.
        public int ConfigureFMStereoAFAutoScale(bool State)
        {
            int Error_Code = PInvoke.ConfigureFMStereoAFAutoScale(_handle, System.Convert.ToUInt16(State));
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Restores the predefined display configurations. The configuration is made only once by the system and can only be changed by remote control.
        public int ConfigureFMStereoDisplayConfig(int Window, int Display_Configuration)
        {
            int Error_Code = PInvoke.ConfigureFMStereoDisplayConfig(_handle, Window, Display_Configuration);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Defines the reference deviation for calculations of SINAD and frequency distortion.
        public int ConfigureFMStereoReferenceDeviation(double Reference_Deviation)
        {
            int Error_Code = PInvoke.ConfigureFMStereoReferenceDeviation(_handle, Reference_Deviation);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Configures the result summary. The result summary can be configured to display the results of a peak detector with RMS averaging, a scalar peak detector, or an RMS detector, depending on the modulation type and measurement method used.
        // Left and Right channel types will display the same configuration of detector, mode, and coupling. While Channel Type Left and Difference configurations can be different (detector, mode, and coupling).
        // By modifying settings of ThiS, the settings of Left and Right will also be changed. And when configuring Left or Right, the settings of Right or Left will also be configured and visa-versa.
        public int ConfigureFMStereoResultSummarySetup(int Channel_Type, int Detector, int Mode, bool Coupled)
        {
            // Coupled becomes 1 or 0. Channel_Type, Detector and Mode pass through unchanged.
            int Error_Code = PInvoke.ConfigureFMStereoResultSummarySetup(_handle, Channel_Type, Detector, Mode, System.Convert.ToUInt16(Coupled));
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Sets the measured left or right channel results to 100 percent for deviation (FM) or to 0 dB for amplitude modulated (AM) signals. The left or right channel measurement results are normalized to 100 percent, if the Left or the Right measurement type is selected.
        public int ConfigureFMStereoMeasToRef(int Channel_Type)
        {
            int Error_Code = PInvoke.ConfigureFMStereoMeasToRef(_handle, Channel_Type);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Defines the timeframe for signal measurements. The measured audio frequency signal can be observed in a timeframe using either one or two traces.
        public int ConfigureFMStereoMeasurementTime(double Measuring_Time)
        {
            int Error_Code = PInvoke.ConfigureFMStereoMeasurementTime(_handle, Measuring_Time);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Selects cutoff frequencies for audio signals as well as weighting and de-emphasis filters.
        public int ConfigureFMStereoAFFilter(int Channel_Type, int High_Pass, int Low_Pass, int Weighting, int Deemphasis, bool Coupled)
        {
            // Only Coupled is converted; the five int arguments go through as given. High_Pass and
            // Low_Pass are both int, so exchanging them would compile.
            int Error_Code = PInvoke.ConfigureFMStereoAFFilter(_handle, Channel_Type, High_Pass, Low_Pass, Weighting, Deemphasis, System.Convert.ToUInt16(Coupled));
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Sets the cutoff frequencies for high-pass and low-pass filters to DC and 0 Hz for analog demodulation (FM STEREO). Poor measurements may result, if no filters are applied for an analyzer demodulation measurement.
        public int AllFMStereoAFFiltersOff()
        {
            // This takes no arguments beyond the handle. The native call's code is returned as
            // with the configuring wrappers.
            int Error_Code = PInvoke.AllFMStereoAFFiltersOff(_handle);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Defines the deviation per diagram division (dev/div) or 10-percent modulation per division (modulation factor/div) for the range of the y-axis (level) in deviation diagrams. The level range unit for frequency diagrams is set to Hz.
        public int ConfigureFMStereoAFRange(int Deviation, double Dev_per_Division)
        {
            int Error_Code = PInvoke.ConfigureFMStereoAFRange(_handle, Deviation, Dev_per_Division);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Selects the output unit for the total harmonic distortion results.
        public int ConfigureFMStereoAFRangeTHDUnit(int Unit)
        {
            int Error_Code = PInvoke.ConfigureFMStereoAFRangeTHDUnit(_handle, Unit);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Sets the absolute deviation unit. Formerly FM/FM, FM/M, and FM/PM.
        public int ConfigureFMStereoAFRangeDevUnit(int Absolute_Dev_Unit, int Relative_Dev_Unit)
        {
            int Error_Code = PInvoke.ConfigureFMStereoAFRangeDevUnit(_handle, Absolute_Dev_Unit, Relative_Dev_Unit);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Configures the time domain zoom, the range around the x-axis of the trace.
        public int ConfigureFMStereoTimeDomainZoom(bool Zoom_State, double Start_Time)
        {
            int Error_Code = PInvoke.ConfigureFMStereoTimeDomainZoom(_handle, System.Convert.ToUInt16(Zoom_State), Start_Time);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Configures the zoom length.
        public int ConfigureFMStereoTimeDomainZoomLength(int Zoom_Length_Mode, double Zoom_Length)
        {
            int Error_Code = PInvoke.ConfigureFMStereoTimeDomainZoomLength(_handle, Zoom_Length_Mode, Zoom_Length);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Determines the tuning frequency for all tuners in FM STEREO mode, including the baseband tuner.
        // To inductively calculate the output carrier frequency, this command evaluates the tuner mode (analyzer/demodulator/baseband) and the corrected synthesized tuned frequency from the setting of the synthesizer.
        // Note that the output value of this command does not necessarily represent the set center frequency value.This is because, in the FM STEREO mode, the center frequency is the result of a IQ moduation measurement.
        public int QueryFMStereoCarrierFrequency(out double Carrier_Frequency)
        {
            // Carrier_Frequency is the native call's output. This method does not compare it with
            // any value set elsewhere.
            int Error_Code = PInvoke.QueryFMStereoCarrierFrequency(_handle, out Carrier_Frequency);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Configures the trace display modes. Changes the trace display mode for only one to all available traces in a single window.
        public int ConfigureFMStereoTraceModes(int Channel_Type, int Measurement_Type, int[] Trace_Modes)
        {
            // Trace_Modes is passed without a count. Its length must cover the traces the native
            // side reads for this Channel_Type and Measurement_Type.
            int Error_Code = PInvoke.ConfigureFMStereoTraceModes(_handle, Channel_Type, Measurement_Type, Trace_Modes);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Orders the FM Stereo application to re-syncronize input signal reference to demodulated baseband, once setup completed.
        public int FMStereoDifferenceFrequencyDistortionSearchSignal(int Window, uint Timeout)
        {
            // Window and Timeout go straight through. The method returns only after the native
            // call does.
            int Error_Code = PInvoke.FMStereoDifferenceFrequencyDistortionSearchSignal(_handle, Window, Timeout);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Defines the lower reference signal and completes all optimization routines.
        public int FMStereoIntermodulationDistortionSearchSignal(int Window, uint Timeout)
        {
            int Error_Code = PInvoke.FMStereoIntermodulationDistortionSearchSignal(_handle, Window, Timeout);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Returns phase noise for the selected main channel markers.
        public int QueryFMStereoPhaseNoiseResult(int Window, int Marker, out double Phase_Noise_Result)
        {
            int Error_Code = PInvoke.QueryFMStereoPhaseNoiseResult(_handle, Window, Marker, out Phase_Noise_Result);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Returns difference frequency distortion results for main channel.
        public int QueryFMStereoDifferenceFrequencyDistortionResult(int Window, double[] Difference_Frequency_Distortion)
        {
            // Difference_Frequency_Distortion carries no length. It must be allocated large enough
            // before the call.
            int Error_Code = PInvoke.QueryFMStereoDifferenceFrequencyDistortionResult(_handle, Window, Difference_Frequency_Distortion);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Returns intermodulation distortion results for main channel.
        public int QueryFMStereoIntermodulationDistortionResult(int Window, double[] Intermodulation_Distortion)
        {
            // Intermodulation_Distortion carries no length. It must be allocated large enough
            // before the call.
            int Error_Code = PInvoke.QueryFMStereoIntermodulationDistortionResult(_handle, Window, Intermodulation_Distortion);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Returns or queries all measurement results. The values are returned as a comma-separated list in the order given below.
        // Values are returned for all five channel types: Left, Right, Sum, Difference, and Stereo Pilot.
        public int QueryFMStereoMeasurementResults(double[] Absolute_Deviation, double[] Relative_Deviation, double[] SINAD, double[] THD, double[] Modulation_Frequency)
        {
            // None of the five arrays has its length passed. Each must already be large enough for
            // what the native side writes, and the arrays are filled in place.
            int Error_Code = PInvoke.QueryFMStereoMeasurementResults(_handle, Absolute_Deviation, Relative_Deviation, SINAD, THD, Modulation_Frequency);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Queries individual measurement results according to the given channel type for an individual window. An individual window can be selected by defining Window (0, 1, 2 or 3).
        public int QueryFMStereoChannelTypeResults(int Window, int Channel_Type, int Measurement_Type, out double Result)
        {
            // Result is written only by the native call. Window and Channel_Type are not validated
            // here.
            int Error_Code = PInvoke.QueryFMStereoChannelTypeResults(_handle, Window, Channel_Type, Measurement_Type, out Result);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Queries all measurement results according to the given channel type for an individual window. An individual window can be selected by defining Window (0, 1, 2 or 3). Channel Type is set by the parameter defining a respective field within the function. Values for the Channel Type classifier are 0 (None), 1 (Left), 2 (Right), 3 (Sum), 4 (Difference), and 5 (Stereo Pilot).
        public int QueryFMStereoChannelTypeAllResults(int Window, int Channel_Type, double[] Result)
        {
            // Result goes without a count, so the caller must size it for every result of the
            // chosen Channel_Type.
            int Error_Code = PInvoke.QueryFMStereoChannelTypeAllResults(_handle, Window, Channel_Type, Result);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Returns the channel type results. The Array Size argument declares how many data values will be returned for each trace. The RETURND_VALUES will denote the number of data values returned in the Returned Values argument.
        public int QueryFMStereoResultValues(int Channel_Type, int Measurement_Type, int Trace_Mode, uint Timeout, int Array_Size, double[] Result_Values, out int Returned_Values)
        {
            // Array_Size describes Result_Values to the native call, so the array needs at least
            // that many elements. Returned_Values is passed back as reported, not clamped to
            // Array_Size.
            int Error_Code = PInvoke.QueryFMStereoResultValues(_handle, Channel_Type, Measurement_Type, Trace_Mode, Timeout, Array_Size, Result_Values, out Returned_Values);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        /// BTOOTH

        // This command selects the Bluetooth application.
        public int BTOMode()
        {
            // Only the handle is passed.
            int Error_Code = PInvoke.BTOMode(_handle);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Selects which field bluetooth setup mode to use
        public int ConfigureBTOMeasurement(int Geographical_Region, int Channel, int Output_Power_Class, int Samples_Per_Symbols, int Packet_Type, double Antenna_Gain)
        {
            // All six arguments are passed unchanged. Antenna_Gain is the only double among them.
            int Error_Code = PInvoke.ConfigureBTOMeasurement(_handle, Geographical_Region, Channel, Output_Power_Class, Samples_Per_Symbols, Packet_Type, Antenna_Gain);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Average Method configures the analyzer to measure the bluetooth signal continuously over the whole ‘on and off’ frame. This allows the analyzer to average the measured portion of the signal over the whole frame. Point/Points Method only measures the power of set range defined by the user.
        public int ConfigureBTOAveragingMethod(double Start_Position, double Stop_Position)
        {
            // Start_Position and Stop_Position are passed in this order without comparison.
            // Keeping start before stop is left to the caller.
            int Error_Code = PInvoke.ConfigureBTOAveragingMethod(_handle, Start_Position, Stop_Position);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Configures the start-point of the test slot as either automatic or manual, for both synchonization and burst. Synchronization search length can also be configured.
        public int ConfigureBTOSynchronization(bool Find_Sync, int Sync_Offset, bool Find_Burst, double Burst_Offset, bool Search_Length_Auto, double Search_Length)
        {
            // The three bools each become 1 or 0. All six arguments are positional. Burst_Offset
            // and Search_Length are both double, so exchanging them would compile without
            // complaint.
            int Error_Code = PInvoke.ConfigureBTOSynchronization(_handle, System.Convert.ToUInt16(Find_Sync), Sync_Offset, System.Convert.ToUInt16(Find_Burst), Burst_Offset, System.Convert.ToUInt16(Search_Length_Auto), Search_Length);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // This command resets the 24 LSBs of the device address
        public int ConfigureBTOLAP(int Lowest_24_Bits_of_Dev__Address)
        {
            // The int is passed through unmasked, so bits above the lowest 24 are not cleared
            // here. The largest 24-bit value is 16777215 (0xFFFFFF).
            int Error_Code = PInvoke.ConfigureBTOLAP(_handle, Lowest_24_Bits_of_Dev__Address);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Selects which Bluetooth measurement you are going to run
        public int ConfigureBTOMeasurementMode(int Measurement_Mode)
        {
            int Error_Code = PInvoke.ConfigureBTOMeasurementMode(_handle, Measurement_Mode);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Configures the number of the adjacent channels being monitored
        public int ConfigureBTONumberOfAdjacentChannels(int Number_of_Adjacent_Channels)
        {
            int Error_Code = PInvoke.ConfigureBTONumberOfAdjacentChannels(_handle, Number_of_Adjacent_Channels);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Configures the spectrum measurement filter
        public int ConfigureBTOReceiveFilter(int Filter)
        {
            int Error_Code = PInvoke.ConfigureBTOReceiveFilter(_handle, Filter);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Enables or disables coupling for RBW and range
        public int ConfigureBTOSweepCouplingAuto(int Sweep_Coupling)
        {
            int Error_Code = PInvoke.ConfigureBTOSweepCouplingAuto(_handle, Sweep_Coupling);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Decouple RBW and span
        public int ConfigureBTOSweepCoupling(int Sweep_Coupling, double Coupling_Value)
        {
            // Sweep_Coupling selects the kind, and Coupling_Value is passed with it unchanged.
            int Error_Code = PInvoke.ConfigureBTOSweepCoupling(_handle, Sweep_Coupling, Coupling_Value);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Configures how many sweeps are used for averaging the measurement result. Sweep Mode configures the spectrum sweep to ‘Continuous’ or ‘Once’ Once Mode stops the sweep after the specified number of sweeps have been completed.
        public int ConfigureBTOAcquisition(bool Sweep_Mode_Continuous, int Number_Of_Sweeps)
        {
            // true becomes 1 and false becomes 0. Number_Of_Sweeps is passed as given, including
            // zero or negative values.
            int Error_Code = PInvoke.ConfigureBTOAcquisition(_handle, System.Convert.ToUInt16(Sweep_Mode_Continuous), Number_Of_Sweeps);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Select the trace that the spectrum will be measured.
        public int SelectBTOTrace(int Trace)
        {
            int Error_Code = PInvoke.SelectBTOTrace(_handle, Trace);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Configures the measurement trace, measurement mode and trace detector
        public int ConfigureBTOTrace(int Trace, int Trace_Mode, int Trace_Detector)
        {
            int Error_Code = PInvoke.ConfigureBTOTrace(_handle, Trace, Trace_Mode, Trace_Detector);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Configures the number of bytes in a SCO bluetooth packet.
        public int ConfigureBTOPacketBytesSCO(int Packet_Bytes_SCO)
        {
            int Error_Code = PInvoke.ConfigureBTOPacketBytesSCO(_handle, Packet_Bytes_SCO);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

        // Configures the scaling of the Y axis in the spectrum window. In the default setting, the value is 2 MHz/DIV
        public int ConfigureBTODisplayYAxisScaling(double Scaling)
        {
            int Error_Code = PInvoke.ConfigureBTODisplayYAxisScaling(_handle, Scaling);
            PInvoke.TestForError(_handle, Error_Code);
            return Error_Code;
        }

    }
}
