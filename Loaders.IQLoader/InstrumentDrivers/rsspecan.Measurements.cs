using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace InstrumentDrivers
{
    public partial class rsspecan : IDisposable
    {
        #region Functions
        /// <summary>
        /// Starts a probe calibration and queries the calibration results. After probe calibration, a pop-up window appears on the display of the instrument. The window shows the progress of the calibration in percent. Do not perform any settings while the probe is being calibrated
        /// </summary>
        /// <param name="Frequency_Response_Comp">Input from the probe calibration data set.</param>
        /// <param name="Gain_Error_Compensation">Input from the probe calibration data set.</param>
        public int CalibrationProbeCompensation(bool Frequency_Response_Comp, bool Gain_Error_Compensation)
        {
            // Both flags go out as 16-bit integers; ToUInt16 maps true to 1 and false to 0.
            // Passing the bools straight through would rely on default bool marshalling, which
            // uses a 4-byte value.
            int i = rsspecan.PInvoke.CalibrationProbeCompensation(_handle, System.Convert.ToUInt16(Frequency_Response_Comp), System.Convert.ToUInt16(Gain_Error_Compensation));
            // Every wrapper in this file follows the same pattern: the native status goes to
            // TestForError along with the session handle that produced it, and then the same
            // status is returned unchanged.
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Starts a probe calibration only. After probe calibration, a pop-up window appears on the display of the instrument. The window shows the progress of the calibration in percent. Do not perform any settings while the probe is being calibrated
        /// </summary>
        /// <param name="Probe_Data_Set_Name">Input from the probe calibration data set.</param>
        public int StartProbeCalibration(string Probe_Data_Set_Name)
        {
            // The data set name is passed through exactly as given. No trimming or validation
            // happens here, so the instrument decides which names it accepts.
            int i = rsspecan.PInvoke.StartProbeCalibration(_handle, Probe_Data_Set_Name);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns the probe calibration process status. Use this function as a query until a second status line is received.
        /// </summary>
        /// <param name="Timeout">Maximum time period for the response.</param>
        public int GetProbeCalibrationStatus(uint Timeout, out bool Probe_Calibration_Status_I, out bool Probe_Calibration_Status_Q)
        {
            // The native flags arrive as 16-bit integers, so they go into ushort locals first. An
            // out bool cannot be handed straight to a native slot that expects a ushort.
            ushort ProbeCalibrationStatusI;
            ushort ProbeCalibrationStatusQ;
            // Timeout is unsigned and passed through unchanged, so a negative wait cannot be
            // expressed. Per the summary, callers repeat this query until the second status line
            // is received.
            int i = rsspecan.PInvoke.GetProbeCalibrationStatus(_handle, Timeout, out ProbeCalibrationStatusI, out ProbeCalibrationStatusQ);
            // Both flags are converted before the error check, so the out parameters are always
            // assigned from whatever the native call wrote, even when the status reports a
            // failure. Convert.ToBoolean turns any nonzero ushort into true and only 0 into false.
            Probe_Calibration_Status_I = System.Convert.ToBoolean(ProbeCalibrationStatusI);
            Probe_Calibration_Status_Q = System.Convert.ToBoolean(ProbeCalibrationStatusQ);
            // The check comes after the conversions. C# requires both out bool parameters to be
            // assigned on every normal return, and this order meets that whatever TestForError
            // does with the status.
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Creates a probe calibration data set.
        /// </summary>
        /// <param name="Probe_Data_Set_Name">Logical name within the measurement application. The )name is assigned to an instrument settings constellation and to the corresponding hardware settings.</param>
        /// <param name="Probe_Check">Probe check. Only ProbeOK and ProbeBad are valid for calibration probe check. NoCheck and Probe_No_Check are not valid for calibration probe check. Note: If NoCheck is entered, the probe check result returns always ProbeOK.</param>
        public int CalibrationProbeCheck(string Probe_Data_Set_Name, out int Probe_Check)
        {
            // Probe_Check is the raw integer the instrument reports. It is not mapped to named
            // values here, so callers compare against the codes directly.
            int i = rsspecan.PInvoke.CalibrationProbeCheck(_handle, Probe_Data_Set_Name, out Probe_Check);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns the probe calibration status output.
        /// </summary>
        /// <param name="Probe_Data_Set_Name">Name of an existing set of probe compensation data.</param>
        /// <param name="Array_Size">Size of results array.  This can be determined by calling LabVIEW_CalculateArraySize.</param>
        /// <param name="Result">Start Cal.\ntime and date:                time and date of the probe calibration.\nState:                        Ok, Error , or Other.\nempty line\nData set name:        name of probe data stored.\nempty line\n\nTip: Use the State line for conditional instructions.</param>
        public int CalibrationProbeResult(string Probe_Data_Set_Name, int Array_Size, StringBuilder Result)
        {
            // Result's capacity must be at least Array_Size characters. The marshaller sizes the
            // native text buffer from the StringBuilder capacity, while the native function is
            // told Array_Size and may write up to that many characters.
            int i = rsspecan.PInvoke.CalibrationProbeResult(_handle, Probe_Data_Set_Name, Array_Size, Result);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Renames a probe calibration data set.
        /// </summary>
        /// <param name="Probe_Data_Set_Source">Input from the probe calibration data set.</param>
        /// <param name="Probe_Data_Set_Destination">New name for a probe calibration data set.</param>
        public int CalibrationProbeRename(string Probe_Data_Set_Source, string Probe_Data_Set_Destination)
        {
            // Source comes before destination. Swapping them renames in the opposite direction, or
            // fails if the destination does not exist yet.
            int i = rsspecan.PInvoke.CalibrationProbeRename(_handle, Probe_Data_Set_Source, Probe_Data_Set_Destination);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Deletes a probe calibration data set.
        /// </summary>
        /// <param name="Probe_Data_Set_Name">Name of an existing set of probe compensation data.</param>
        public int CalibrationProbeDelete(string Probe_Data_Set_Name)
        {
            // Nothing here checks that the named data set exists. An unknown name only shows up
            // through the returned status.
            int i = rsspecan.PInvoke.CalibrationProbeDelete(_handle, Probe_Data_Set_Name);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Turns all control lines in the specified window on or off.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands.\nThe range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="State">Switching on or off.</param>
        public int ConfigureControlLinesState(int Window, bool State)
        {
            // Window is not range-checked here. Values outside what the current display layout
            // defines reach the instrument as given, and any rejection shows up only through the
            // status.
            int i = rsspecan.PInvoke.ConfigureControlLinesState(_handle, Window, System.Convert.ToUInt16(State));
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Defines up to 15 user control lines.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands.\nThe range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="User_Ports">Comma-separated list of user ports. See User Ports, no default.</param>
        public int ConfigureOutputControlLines(int Window, string User_Ports)
        {
            // User_Ports goes out verbatim as one string. Building the comma-separated list, with
            // the right separators and no stray spaces, is the caller's job.
            int i = rsspecan.PInvoke.ConfigureOutputControlLines(_handle, Window, User_Ports);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns all control lines in the specified window.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Lines">Specifies the type of lines to query.</param>
        /// <param name="User_Ports">Comma separated list of control lines. Comma separated list of Boolean value.\nThe last Boolean parameter indicates whether ready for trigger has been returned.</param>
        public int GetControlLines(int Window, int Lines, StringBuilder User_Ports)
        {
            // No length travels with User_Ports. Its capacity alone must be large enough for the
            // whole comma-separated reply, including the trailing Boolean described in the
            // parameter notes.
            int i = rsspecan.PInvoke.GetControlLines(_handle, Window, Lines, User_Ports);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Indicates which settings are adjusted and how long the adjustment steps take.
        /// </summary>
        /// <param name="Adjust_Settings">Configures automatic instrument adjustment. (For a list of available settings see Adjust Settings.)</param>
        /// <param name="Measurement_Time_Mode">Enables short measurement times. (Returns NO value in spectrum emission mask measurements.)</param>
        /// <param name="Measurement_Time">Limits the auto adjust commands to a specific duration.\nThe Measurement_Time parameter therefore increases or reduces the accuracy of the auto adjust function.</param>
        public int ConfigureAutoAdjust(int Adjust_Settings, int Measurement_Time_Mode, double Measurement_Time)
        {
            // Adjust_Settings and Measurement_Time_Mode are raw integer codes, and
            // Measurement_Time is a double, all passed through without mapping or range checks.
            int i = rsspecan.PInvoke.ConfigureAutoAdjust(_handle, Adjust_Settings, Measurement_Time_Mode, Measurement_Time);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Read a Y value trace from the spectrum analyzer and return these values. The spectrum analyzer will first be initiated to acquire new data for the trace.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Trace">Trace whose data to acquire</param>
        /// <param name="Maximum_Time__ms_">Maximum time for acquiring or transferring the trace.</param>
        /// <param name="Array_Length">Max number of points to transfer; should be the array size of Amplitude.</param>
        /// <param name="Actual_Points">Actual number of points transferred.</param>
        /// <param name="Amplitude">Amplitude data</param>
        public int ReadYTrace(int Window, int Trace, uint Maximum_Time__ms_, int Array_Length, out int Actual_Points, double[] Amplitude)
        {
            // Amplitude must hold at least Array_Length doubles. The array is filled in place, and
            // only the first Actual_Points entries are trace data; later entries are not results
            // of this call. With Array_Length 1001 and Actual_Points 691, read Amplitude[0] to
            // Amplitude[690]. Maximum_Time__ms_ is unsigned, so no negative wait can be given.
            int i = rsspecan.PInvoke.ReadYTrace(_handle, Window, Trace, Maximum_Time__ms_, Array_Length, out Actual_Points, Amplitude);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Fetch a Y value trace from the spectrum analyzer and return this data. This assumes that the spectrum analyzer has already acquired the trace.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Trace">Trace whose data to acquire</param>
        /// <param name="Array_Length">Max number of points to transfer; should be the array size of Amplitude.</param>
        /// <param name="Actual_Points">Actual number of points transferred.</param>
        /// <param name="Amplitude">Amplitude data</param>
        public int FetchYTrace(int Window, int Trace, int Array_Length, out int Actual_Points, double[] Amplitude)
        {
            // Same buffer rule as ReadYTrace: Amplitude needs Array_Length slots, and
            // Actual_Points marks the valid prefix. No timeout is passed, because this reads an
            // existing trace rather than starting a new acquisition.
            int i = rsspecan.PInvoke.FetchYTrace(_handle, Window, Trace, Array_Length, out Actual_Points, Amplitude);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Retrieve a single y-value marker position from the spectrum analyzer. Use this VI anytime you need to read the current marker position.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="X_Value">Write only. Ignored if x)value is sent to the instrument.</param>
        /// <param name="Y_Value">Amplitude findings at the specified frequency.</param>
        public int GetCurrentResults(int Window, out double X_Value, out double Y_Value)
        {
            // Both coordinates come back through out parameters, so X_Value is always overwritten
            // by what the native call reports.
            int i = rsspecan.PInvoke.GetCurrentResults(_handle, Window, out X_Value, out Y_Value);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Retrieves a single y-value marker position from the spectrum analyzer. Use this VI anytime you need to read the current marker position.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Level">The amplitude value at the current marker location.</param>
        public int GetCurrentYResult(int Window, out double Level)
        {
            // This returns only the level; use GetCurrentResults when the x position is needed
            // too.
            int i = rsspecan.PInvoke.GetCurrentYResult(_handle, Window, out Level);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns the result of the limit check. If the limit check has completed measuring, the top result can be viewed in the UI and the results are also returned in Remote. The result returned is an integer value, representing NONE, PASS or FAIL.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Limit">Limit check, None Upper lower or Upper Absolute</param>
        /// <param name="State">Returns integer .\n0 = None \n1 = Fail \n2 = Pass</param>
        public int GetLimitCheckResult(int Window, int Limit, out int State)
        {
            // State is returned as the raw integer. Nothing here turns it into an enum, so code
            // outside this wrapper interprets the values.
            int i = rsspecan.PInvoke.GetLimitCheckResult(_handle, Window, Limit, out State);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// This function executes a &quot;START&quot; on the Spectrum Analyzer
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Timeout">Some Spectrum Measurements have a high dependency towards resulting time; using this field the user can set a waiting time for the measurement to be resulted.</param>
        public int Initiate(int Window, uint Timeout)
        {
            // Timeout is unsigned and goes to the native call as the wait bound for this start, so
            // a negative wait cannot be given.
            int i = rsspecan.PInvoke.Initiate(_handle, Window, Timeout);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Performs a single sweep only on the instrument (spurious sweep)
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Timeout">Some Spectrum Measurements have a high dependency towards resulting time; using this field the user can set a waiting time for the measurement to be resulted.</param>
        public int InitiateSpurious(int Window, uint Timeout)
        {
            // This has the same shape as Initiate (window plus unsigned timeout), but the native
            // call is the spurious sweep entry point.
            int i = rsspecan.PInvoke.InitiateSpurious(_handle, Window, Timeout);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Initiate EMI test
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Timeout">Some Spectrum Measurements have a high dependency towards resulting time; using this field the user can set a waiting time for the measurement to be resulted.</param>
        public int InitiateEMITest(int Window, uint Timeout)
        {
            // The window and timeout are forwarded unchanged to the EMI test entry point.
            int i = rsspecan.PInvoke.InitiateEMITest(_handle, Window, Timeout);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Initiate final measurement test
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Timeout">Some Spectrum Measurements have a high dependency towards resulting time; using this field the user can set a waiting time for the measurement to be resulted.</param>
        public int InitiateFinalMeasurementTest(int Window, uint Timeout)
        {
            // This has the same argument shape as the other Initiate wrappers and goes to the
            // final-measurement entry point.
            int i = rsspecan.PInvoke.InitiateFinalMeasurementTest(_handle, Window, Timeout);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Initiate MC SEM measurement
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Timeout">Some Spectrum Measurements have a high dependency towards resulting time; using this field the user can set a waiting time for the measurement to be resulted.</param>
        public int InitiateSEMMeasurement(int Window, uint Timeout)
        {
            // The window and timeout are forwarded unchanged to the SEM measurement start.
            int i = rsspecan.PInvoke.InitiateSEMMeasurement(_handle, Window, Timeout);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// This function will stop on a single sweep.
        /// </summary>
        public int Abort()
        {
            // Only the session handle goes to the native call here, with no window and no timeout.
            int i = rsspecan.PInvoke.Abort(_handle);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// This function stops a running sweep after the current sweep is finished.
        /// </summary>
        public int Hold()
        {
            // Like Abort, this takes only the session handle, so it cannot be aimed at a single
            // window from here.
            int i = rsspecan.PInvoke.Hold(_handle);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// This function continues a previously stopped sweep. The current sweep is continued where it was stopped.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Timeout">Some Spectrum Measurements have a high dependency towards resulting time; using this field the user can set a waiting time for the measurement to be resulted.</param>
        public int Continue(int Window, uint Timeout)
        {
            // Unlike Hold, this takes a window and a timeout, so resuming can wait on a result
            // while stopping cannot.
            int i = rsspecan.PInvoke.Continue(_handle, Window, Timeout);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Sends a software trigger synchronized by querying #*OPC?
        /// </summary>
        /// <param name="Timeout">Some SA instruments have a high dependency towards resulting time. Using this field the user can set a waiting time for the measurement to be resulted.</param>
        public int SendSoftwareTrigger(uint Timeout)
        {
            // Timeout bounds the wait for the synchronizing query named in the summary. No window
            // is involved.
            int i = rsspecan.PInvoke.SendSoftwareTrigger(_handle, Timeout);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns the number of sweeps performed since the last sweep reset (INIT:REL).
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Number_Of_Sweeps">Number of performed sweeps.</param>
        public int GetSweepNumber(int Window, out int Number_Of_Sweeps)
        {
            // The count is returned as the instrument reports it, relative to the last sweep
            // reset.
            int i = rsspecan.PInvoke.GetSweepNumber(_handle, Window, out Number_Of_Sweeps);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Switches marker noise measurement on and off.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Marker">Number of the marker in the active window</param>
        /// <param name="State">ON or OFF</param>
        public int ConfigureMarkerNoiseMeasurement(int Window, int Marker, bool State)
        {
            // Marker is an index passed unchecked, and State goes out as 1 or 0.
            int i = rsspecan.PInvoke.ConfigureMarkerNoiseMeasurement(_handle, Window, Marker, System.Convert.ToUInt16(State));
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns the result of marker noise measurement.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Marker">Number of the marker in the active window</param>
        /// <param name="Result">Noise power density at the current marker position.</param>
        public int QueryMarkerNoiseMeasurementResult(int Window, int Marker, out double Result)
        {
            // The result is read for the same window and marker pair that was configured. A marker
            // that has not been switched on is not detected here.
            int i = rsspecan.PInvoke.QueryMarkerNoiseMeasurementResult(_handle, Window, Marker, out Result);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Switches marker phase noise measurement on and off.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="State">On/Off</param>
        public int ConfigureMarkerPhaseNoiseMeasurement(int Window, bool State)
        {
            // State becomes 1 or 0. No marker index is passed, unlike
            // ConfigureMarkerNoiseMeasurement.
            int i = rsspecan.PInvoke.ConfigureMarkerPhaseNoiseMeasurement(_handle, Window, System.Convert.ToUInt16(State));
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// This function performs the \&quot;Marker Peak Search\&quot; operation on the Spectrum Analyzer. If you are using the Advanced Spectrum Analyzer plug-in, then all displayed markers will perform the peak search operation, if they are not already dormant, otherwise only one Power Meter marker is available, hence if dormant it will not execute the peak operation.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        public int PhaseNoisePeakSearch(int Window)
        {
            int i = rsspecan.PInvoke.PhaseNoisePeakSearch(_handle, Window);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Switches the automatic marker phase noise measurement on or off for the first marker in the active window; turns on the auto marker.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="State">On/Off</param>
        public int PhaseNoisePeakSearchAuto(int Window, bool State)
        {
            // This is the same 1-or-0 conversion as the other state switches, forwarded for the
            // given window.
            int i = rsspecan.PInvoke.PhaseNoisePeakSearchAuto(_handle, Window, System.Convert.ToUInt16(State));
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns the result of phase noise measurement.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Phase_Noise_Result">Results of the marker phase noise measurement</param>
        public int QueryPhaseNoiseResult(int Window, out double Phase_Noise_Result)
        {
            // A single double is returned for the window, with no unit conversion applied here.
            int i = rsspecan.PInvoke.QueryPhaseNoiseResult(_handle, Window, out Phase_Noise_Result);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures the frequency counter at the marker position. The willingness of the result of frequency count measurement should be checked.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Marker">Number of the marker in the active window</param>
        /// <param name="Marker_Frequency_Counter">Counters on/off</param>
        /// <param name="Frequency_Counter_Resolution">Resolution of the frequency counter at the marker position</param>
        public int ConfigureMarkerFrequencyCounter(int Window, int Marker, bool Marker_Frequency_Counter, double Frequency_Counter_Resolution)
        {
            // The arguments go in the order marker, then the on/off flag as 1 or 0, then the
            // resolution. The resolution is sent even when the counter is switched off.
            int i = rsspecan.PInvoke.ConfigureMarkerFrequencyCounter(_handle, Window, Marker, System.Convert.ToUInt16(Marker_Frequency_Counter), Frequency_Counter_Resolution);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns the result of a frequency count at the marker position.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Marker">Number of the marker in the active window</param>
        /// <param name="Counter_Frequency">Current marker position.</param>
        public int QueryMarkerFrequencyCounterResult(int Window, int Marker, out double Counter_Frequency)
        {
            // The marker index must match the one configured for counting. The value comes back
            // unchanged as a double.
            int i = rsspecan.PInvoke.QueryMarkerFrequencyCounterResult(_handle, Window, Marker, out Counter_Frequency);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Sets up the ndB function. Frequencies and times are determined for a level.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="N_dB_State">ON or OFF</param>
        /// <param name="N_dB_Level">Limit value</param>
        public int ConfigureNdBPoints(int Window, bool N_dB_State, double N_dB_Level)
        {
            // The level is sent even when N_dB_State is false.
            int i = rsspecan.PInvoke.ConfigureNdBPoints(_handle, Window, System.Convert.ToUInt16(N_dB_State), N_dB_Level);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns the ndB bandwidth that has been determined.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="N_dB_Result">Width of the limit line</param>
        public int QueryNdBResult(int Window, out double N_dB_Result)
        {
            // This is the bandwidth result for the window, returned as a raw double.
            int i = rsspecan.PInvoke.QueryNdBResult(_handle, Window, out N_dB_Result);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns the frequencies at which the trace intersects the limit line.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="N_dB_Frequency_Lower">Limit line left off center</param>
        /// <param name="N_dB_Frequency_Higher">Limit line right off center</param>
        public int QueryNdBFrequencies(int Window, out double N_dB_Frequency_Lower, out double N_dB_Frequency_Higher)
        {
            // The native signature fills the lower value first, then the higher. Swapping the out
            // arguments at a call site swaps the two frequencies without any error.
            int i = rsspecan.PInvoke.QueryNdBFrequencies(_handle, Window, out N_dB_Frequency_Lower, out N_dB_Frequency_Higher);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns the times at which the trace intersects the limit line.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="N_dB_Time_Lower">Limit line left off center</param>
        /// <param name="N_dB_Time_Higher">Limit line right off center</param>
        public int QueryNdBTimes(int Window, out double N_dB_Time_Lower, out double N_dB_Time_Higher)
        {
            // Lower time comes first and higher time second, matching QueryNdBFrequencies. Both
            // are returned as raw doubles with no unit conversion.
            int i = rsspecan.PInvoke.QueryNdBTimes(_handle, Window, out N_dB_Time_Lower, out N_dB_Time_Higher);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns the Q factor determined by the n dB function.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="N_dB_Q_Factor">Determined Q factors</param>
        public int QueryNdBQFactor(int Window, out double N_dB_Q_Factor)
        {
            // This is the Q factor for the window, returned as a raw double.
            int i = rsspecan.PInvoke.QueryNdBQFactor(_handle, Window, out N_dB_Q_Factor);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures the power average type when doing a List Power measurement.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Type">Power average type: Normal, Video or RMS</param>
        public int ConfigureListPowerAverageType(int Window, int Type)
        {
            // Type is a raw integer code, not mapped here.
            int i = rsspecan.PInvoke.ConfigureListPowerAverageType(_handle, Window, Type);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures the set of parameters used for the List Power Mode
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="No_of_List_Items">Should be same as size of all array parameters</param>
        /// <param name="Analyzer_Frequency">Spectrum Analyzer frequency array</param>
        /// <param name="Reference_Level">Spectrum Analyzer Reference Level array</param>
        /// <param name="RF_Input_Attenuation">Spectrum Analyzer RF Input Attentuation array</param>
        /// <param name="RF_Input_Electronic_Attn">Spectrum Analyzer RF Input Electronic Attenuation array</param>
        /// <param name="Filter_Type">Spectrum Analyzer Filter Type array</param>
        /// <param name="Resolution_Bandwidth">Spectrum Analyzer Resolution Bandwidth array</param>
        /// <param name="Video_Bandwidth">Spectrum Analyzer Video Bandwidth array</param>
        /// <param name="Meas_Time">Spectrum Analyzer Measurement Time array</param>
        /// <param name="Trigger_Level">Instrument's trigger level array. Note: a Pulsed source requires an External trigger level (typically > 1V, and &lt; 10mV for a CW pulsed source).</param>
        public int ConfigureListPowerSequence(int Window, int No_of_List_Items, double[] Analyzer_Frequency, double[] Reference_Level, double[] RF_Input_Attenuation, double[] RF_Input_Electronic_Attn, int[] Filter_Type, double[] Resolution_Bandwidth, double[] Video_Bandwidth, double[] Meas_Time, double[] Trigger_Level)
        {
            // Each of the nine arrays must hold at least No_of_List_Items elements, because the
            // native call is given that single count for all of them. Index n across the arrays
            // describes list item n. With 3 items, Analyzer_Frequency[2], Reference_Level[2],
            // Filter_Type[2] and Trigger_Level[2] all belong to the third step. Filter_Type is the
            // only int array; the rest are double.
            int i = rsspecan.PInvoke.ConfigureListPowerSequence(_handle, Window, No_of_List_Items, Analyzer_Frequency, Reference_Level, RF_Input_Attenuation, RF_Input_Electronic_Attn, Filter_Type, Resolution_Bandwidth, Video_Bandwidth, Meas_Time, Trigger_Level);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures the set of parameters used for the List Power Mode
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Peak_Meas">Enables peak measurements of power list.</param>
        /// <param name="RMS_Meas">Enables RMS measurements of power list.</param>
        /// <param name="AVG_Meas">Enables averaging of power list.</param>
        /// <param name="Trigger_Mode">Determines the trigger mode</param>
        /// <param name="Trigger_Slope">Defines the trigger slope</param>
        /// <param name="Trigger_Offset">Determines the trigger offset</param>
        /// <param name="Gate_Length">Instrument's gating length. Note: this parameter is ignored if Filter_Type is RBW</param>
        public int ConfigureListPowerSet(int Window, bool Peak_Meas, bool RMS_Meas, bool AVG_Meas, int Trigger_Mode, int Trigger_Slope, double Trigger_Offset, double Gate_Length)
        {
            // The three measurement flags are converted one by one in the fixed order Peak, RMS,
            // AVG. Reordering the arguments changes which measurement each flag enables, and the
            // compiler cannot catch it because all three are bool.
            int i = rsspecan.PInvoke.ConfigureListPowerSet(_handle, Window, System.Convert.ToUInt16(Peak_Meas), System.Convert.ToUInt16(RMS_Meas), System.Convert.ToUInt16(AVG_Meas), Trigger_Mode, Trigger_Slope, Trigger_Offset, Gate_Length);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Switches the list power measurement off.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        public int ListPowerMeasurementOff(int Window)
        {
            // Only the window is passed, so no other state travels with this call.
            int i = rsspecan.PInvoke.ListPowerMeasurementOff(_handle, Window);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Queries back the current list power sequence. Used as a debugging tool.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="No_of_List_Items">Should be same size of all arrays</param>
        /// <param name="Analyzer_Frequency">Spectrum Analyzer frequency array</param>
        /// <param name="Reference_Level">Spectrum Analyzer Reference Level array</param>
        /// <param name="RF_Input_Attenuation">Spectrum Analyzer RF Input Attentuation array</param>
        /// <param name="RF_Input_Electronic_Attn">Spectrum Analyzer RF Input Electronic Attenuation array</param>
        /// <param name="Filter_Type">Spectrum Analyzer Filter Type array</param>
        /// <param name="Resolution_Bandwidth">Spectrum Analyzer Resolution Bandwidth array</param>
        /// <param name="Video_Bandwidth">Spectrum Analyzer Video Bandwidth array</param>
        /// <param name="Meas_Time">Spectrum Analyzer Measurement Time array</param>
        /// <param name="Trigger_Level">Instrument's trigger level array</param>
        /// <param name="List_Power_Results">List power returned results array</param>
        public int QueryListPowerSequence(int Window, int No_of_List_Items, double[] Analyzer_Frequency, double[] Reference_Level, double[] RF_Input_Attenuation, double[] RF_Input_Electronic_Attn, int[] Filter_Type, double[] Resolution_Bandwidth, double[] Video_Bandwidth, double[] Meas_Time, double[] Trigger_Level, double[] List_Power_Results)
        {
            // Every array is filled in place by the native call, so the caller allocates each one,
            // List_Power_Results included, with at least No_of_List_Items entries before calling.
            // One count covers all of them, so a shorter array leaves the native side writing past
            // its end.
            int i = rsspecan.PInvoke.QueryListPowerSequence(_handle, Window, No_of_List_Items, Analyzer_Frequency, Reference_Level, RF_Input_Attenuation, RF_Input_Electronic_Attn, Filter_Type, Resolution_Bandwidth, Video_Bandwidth, Meas_Time, Trigger_Level, List_Power_Results);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns results of list power measurement.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="No_of_Results">Should be same as the /IP-List_Pwr_Sequence/\n(Reference Level or Instrument Attenuation) array size</param>
        /// <param name="List_Power_Results">Power levels per item (in the same units as the Power parameter; dBm in Get Power [0 dB ext.  18 GHz] and Get Power [26.5 to 40 GHz])</param>
        /// <param name="Returned_Values">Number of returned values</param>
        public int QueryListPowerResult(int Window, int No_of_Results, double[] List_Power_Results, out int Returned_Values)
        {
            // List_Power_Results needs at least No_of_Results slots. Returned_Values gives how
            // many were written, and it can be smaller than No_of_Results, so loops should run to
            // Returned_Values.
            int i = rsspecan.PInvoke.QueryListPowerResult(_handle, Window, No_of_Results, List_Power_Results, out Returned_Values);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Turns on or off time domain power measurements.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="State">On/Off</param>
        public int ConfigureTimeDomainPowerMeasurementState(int Window, bool State)
        {
            // State becomes 1 or 0 for the given window.
            int i = rsspecan.PInvoke.ConfigureTimeDomainPowerMeasurementState(_handle, Window, System.Convert.ToUInt16(State));
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures the time domain power measurement with any desired parameters.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Peak">Enables peak measurement.</param>
        /// <param name="RMS">Enables RMS measurement.</param>
        /// <param name="Mean">Enables mean value measurement.</param>
        /// <param name="Standard_Deviation">Enables standard deviation measurement.</param>
        /// <param name="Average">Enables averaging.</param>
        /// <param name="Max_Hold">Enables peak hold display.</param>
        /// <param name="Power">Signal type</param>
        public int ConfigureTimeDomainPowerMeasurement(int Window, bool Peak, bool RMS, bool Mean, bool Standard_Deviation, bool Average, bool Max_Hold, int Power)
        {
            // Six bool flags travel in a fixed order, each as 1 or 0, with Power as the raw int
            // signal-type code last. A swapped pair of bools compiles silently.
            int i = rsspecan.PInvoke.ConfigureTimeDomainPowerMeasurement(_handle, Window, System.Convert.ToUInt16(Peak), System.Convert.ToUInt16(RMS), System.Convert.ToUInt16(Mean), System.Convert.ToUInt16(Standard_Deviation), System.Convert.ToUInt16(Average), System.Convert.ToUInt16(Max_Hold), Power);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Turns off all of the time domain power measurement types.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        public int TimeDomainPowerMeasurementAllOff(int Window)
        {
            // Only the window is passed; no flags are needed to switch everything off.
            int i = rsspecan.PInvoke.TimeDomainPowerMeasurementAllOff(_handle, Window);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Sets a reference point to be used for subsequent time domain power measurements.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        public int TimeDomainPowerMeasurementSetReference(int Window)
        {
            // Only the window is passed. The reference point is taken on the instrument side.
            int i = rsspecan.PInvoke.TimeDomainPowerMeasurementSetReference(_handle, Window);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns one of the time domain power measurement results.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Measurement">Result type</param>
        /// <param name="Result_Type">Power measurement results</param>
        /// <param name="Result">Result of the measurement. Note that for Signal Type = CW, Measurement = Mean, if not enough time has passed (20 us of data) then NAN will be reported in the results.</param>
        public int QueryTDomPowerResult(int Window, int Measurement, int Result_Type, out double Result)
        {
            // Result can come back as NaN per the parameter notes. Every ordinary comparison with
            // NaN is false in C#, so threshold checks on this value need double.IsNaN first.
            int i = rsspecan.PInvoke.QueryTDomPowerResult(_handle, Window, Measurement, Result_Type, out Result);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns results of all time domain power measurement types.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Time_Offset_of_First_Pulse">Time offset from trigger (or expected start of signal burst) in seconds.</param>
        /// <param name="Measurement_Time">Length of each TDoP measurement interval in seconds.</param>
        /// <param name="Period">Amount of time from start measurement of a pulse to the start measurement of next pulse. \n\nThis should normally be the same as the Pulse Repetition Interval (PRI) unless a measurement time of the pulse is desired that is less than the PRI. In this case, Period should be set to shorter than the PRI.</param>
        /// <param name="Number_of_Pulses">Number of Pulses for result array</param>
        /// <param name="Result">Result of the measurement. Note that for Signal Type = CW, Measurement = Mean, if not enough time has passed (20 us of data) then NAN will be reported in the results.</param>
        public int QueryTDomPowerPulseSequenceResult(int Window, double Time_Offset_of_First_Pulse, double Measurement_Time, double Period, int Number_of_Pulses, double[] Result)
        {
            // Result must hold at least Number_of_Pulses doubles. Unlike the other array queries,
            // no returned count comes back, so Number_of_Pulses is the only bound the caller has
            // on how many entries to read.
            int i = rsspecan.PInvoke.QueryTDomPowerPulseSequenceResult(_handle, Window, Time_Offset_of_First_Pulse, Measurement_Time, Period, Number_of_Pulses, Result);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// CVI 4.0 - maintained for backwards compatibility, do not use in new TDoP sequences
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="State">CVI 4.0 \n'ON' was required to do measurements, default \n'OFF', CVI 5.0 automatically sets Results to 'ON' after configuration</param>
        /// <param name="Power_Measurement">CVI 4.0 \nDefault is Peak power</param>
        public int SelectPowerMeasurement(int Window, bool State, int Power_Measurement)
        {
            // State becomes 1 or 0, and Power_Measurement is forwarded as a raw code.
            int i = rsspecan.PInvoke.SelectPowerMeasurement(_handle, Window, System.Convert.ToUInt16(State), Power_Measurement);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures a power measurement to be ready to produce power results.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="No_Of_Adj_Channels">Number of Adjacent channels (i.e. multicarrier or walsh, no alternate channels)</param>
        /// <param name="Channel_Mode">Mode of channel (Adjacent, Alternate or Both)</param>
        /// <param name="Power_Mode">Mode of power (Absolute or Relative)</param>
        /// <param name="Result_Mode">Mode of results (bar or list display)</param>
        public int ConfigurePowerMeasurement(int Window, int No_Of_Adj_Channels, int Channel_Mode, int Power_Mode, bool Result_Mode)
        {
            // Result_Mode is a bool turned into 1 or 0, while the other modes stay raw integer
            // codes.
            int i = rsspecan.PInvoke.ConfigurePowerMeasurement(_handle, Window, No_Of_Adj_Channels, Channel_Mode, Power_Mode, System.Convert.ToUInt16(Result_Mode));
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Sets the channel spacing between channels to be used for channel power measurements.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Channel">Adjacent or Alternate Channel</param>
        /// <param name="Channel_Number">Channel instance to affect</param>
        /// <param name="Spacing">Channel Spacing for channel power measurement</param>
        public int ConfigurePowerChannelSpacing(int Window, int Channel, int Channel_Number, double Spacing)
        {
            // Channel picks the channel kind and Channel_Number picks the instance. Both are
            // unchecked integers.
            int i = rsspecan.PInvoke.ConfigurePowerChannelSpacing(_handle, Window, Channel, Channel_Number, Spacing);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Sets the channel bandwidth to be used for channel power measurements.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Channel">Adjacent or Alternate Channel</param>
        /// <param name="Channel_Number">Channel instance to affect</param>
        /// <param name="Bandwidth">Channel Bandwidth for channel power measurement</param>
        public int ConfigurePowerChannelBandwidth(int Window, int Channel, int Channel_Number, double Bandwidth)
        {
            // This has the same addressing as ConfigurePowerChannelSpacing, but sets the bandwidth
            // double instead of the spacing.
            int i = rsspecan.PInvoke.ConfigurePowerChannelBandwidth(_handle, Window, Channel, Channel_Number, Bandwidth);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Selects the result units for channel power measurements.
        /// </summary>
        /// <param name="Channel_Power_Unit">Result units</param>
        public int ConfigureChannelPowerUnit(int Channel_Power_Unit)
        {
            // No window is passed, unlike most power settings in this file.
            int i = rsspecan.PInvoke.ConfigureChannelPowerUnit(_handle, Channel_Power_Unit);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Controls the noise correction state for power measurements.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Noise_Correction_State">True or False</param>
        public int ConfigureChannelPowerNoiseCorrection(int Window, bool Noise_Correction_State)
        {
            // The correction flag becomes 1 or 0 for the given window.
            int i = rsspecan.PInvoke.ConfigureChannelPowerNoiseCorrection(_handle, Window, System.Convert.ToUInt16(Noise_Correction_State));
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Will configure the desired trace to be used for channel power measurements.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Trace_Number">Desired trace</param>
        public int ConfigureChannelPowerTrace(int Window, int Trace_Number)
        {
            // Trace_Number is forwarded as given and not range-checked here.
            int i = rsspecan.PInvoke.ConfigureChannelPowerTrace(_handle, Window, Trace_Number);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Selects the standard to be used for the ACP measurements, or creates a template for user defined standards. The three User standards available can be named by /IP Chnl Pwr Usr Std Name/ so that it may be recalled at a later point.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="ACP_Standard">Catalog of power standards</param>
        public int ConfigureChannelPowerStandard(int Window, int ACP_Standard)
        {
            // ACP_Standard is a raw catalog code. QueryChannelPowerStandardCatalog lists what is
            // installed.
            int i = rsspecan.PInvoke.ConfigureChannelPowerStandard(_handle, Window, ACP_Standard);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Allows you to query for a List of each power standard that is installed.
        /// </summary>
        /// <param name="Buffer_Size">Buffer size</param>
        /// <param name="Power_Standard_Catalog">Catalog of installed standards</param>
        public int QueryChannelPowerStandardCatalog(int Buffer_Size, StringBuilder Power_Standard_Catalog)
        {
            // Power_Standard_Catalog needs a capacity of at least Buffer_Size. The marshaller
            // allocates the native buffer from the capacity, but the native function only learns
            // Buffer_Size, so a smaller StringBuilder cannot hold what it is allowed to write.
            int i = rsspecan.PInvoke.QueryChannelPowerStandardCatalog(_handle, Buffer_Size, Power_Standard_Catalog);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures a user standard with various parameters, for the purpose of setting up a desired channel system to do and ACP Power Measurement
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Operation">Select or deselect an established standard.\nIf \&quot;None\&quot; is chosen, it does nothing to the current standard.</param>
        /// <param name="User_Standard_Name">Name for the user standard. This keeps the standard stored in the Spectrum Analyzer's memory so that it may be recalled for a later measurement, etc.</param>
        public int ConfigureChannelPowerUserStandard(int Window, int Operation, string User_Standard_Name)
        {
            // Operation is a raw code, and the name string is sent as given alongside it.
            int i = rsspecan.PInvoke.ConfigureChannelPowerUserStandard(_handle, Window, Operation, User_Standard_Name);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Setups the spectrum analyzer to adjust the reference level internally. If using external RF attenuation, then set the reference level on the instrument manually to a level near the expected input level.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Timeout">Time that the function waits for the adjustment process to complete.</param>
        public int PowerAdjustReferenceLevel(int Window, uint Timeout)
        {
            // Timeout is unsigned and bounds the wait for the level adjustment.
            int i = rsspecan.PInvoke.PowerAdjustReferenceLevel(_handle, Window, Timeout);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Setups up the spectrum analyzer to adjust the reference level internally and then additionally adds the measurement of the channel power to the reference level. If using external RF attenuation, then set the reference level on the instrument manually to a higher level than expected input signal. Returns 0 if successful.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Channel_Power_Type">Channel power type</param>
        /// <param name="Timeout">Time that the function waits for the adjustment process to complete.</param>
        public int PowerPresetMeasurement(int Window, int Channel_Power_Type, uint Timeout)
        {
            // Channel_Power_Type is a raw code, and Timeout bounds the wait.
            int i = rsspecan.PInvoke.PowerPresetMeasurement(_handle, Window, Channel_Power_Type, Timeout);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Allows for a quick check to see if a passed or failed result is returned on the base-level screen
        /// </summary>
        /// <param name="Check">Results of power standard check.  Pass or Fail.</param>
        public int PowerStandardCheck(out int Check)
        {
            // No window is passed. Check comes back as a raw integer.
            int i = rsspecan.PInvoke.PowerStandardCheck(_handle, out Check);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Queries the power measurement results from the base-level ACP measurement screen.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Power_Measurement">Select one or more channel power measurement result</param>
        /// <param name="Array_Size">Result array size for returned values</param>
        /// <param name="Results">Channel power measurement results</param>
        /// <param name="Returned_Values">Number of returned values</param>
        public int QueryPowerResults(int Window, int Power_Measurement, int Array_Size, double[] Results, out int Returned_Values)
        {
            // Results needs at least Array_Size elements. Returned_Values is the count actually
            // filled, and which values appear depends on the Power_Measurement selection, so index
            // only up to Returned_Values.
            int i = rsspecan.PInvoke.QueryPowerResults(_handle, Window, Power_Measurement, Array_Size, Results, out Returned_Values);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures the weighting filter to be used for Spectrum Emission Limit Line ACP measurements.
        /// </summary>
        /// <param name="Filter_Type">Weighing filter within a range</param>
        /// <param name="Filter_State">Weighting filter state</param>
        /// <param name="Filter_Value">Channel power weighting filter value within a range</param>
        public int ConfigurePowerChannelWeightingFilters(int Filter_Type, bool Filter_State, double Filter_Value)
        {
            // No window is passed. The filter state becomes 1 or 0, and the value is sent
            // regardless of the state.
            int i = rsspecan.PInvoke.ConfigurePowerChannelWeightingFilters(_handle, Filter_Type, System.Convert.ToUInt16(Filter_State), Filter_Value);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures the Fast ACP performance state.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Fast_ACP_State">Controls the state of Fast ACP performance.</param>
        public int ConfigureACPFastACPState(int Window, bool Fast_ACP_State)
        {
            // The Fast ACP flag becomes 1 or 0 for the window.
            int i = rsspecan.PInvoke.ConfigureACPFastACPState(_handle, Window, System.Convert.ToUInt16(Fast_ACP_State));
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Sets the reference level to a level that exceeds the expected ACP contributions and measures the channel power to determine the maximum allowable power. It also sets the attenuation to a level which allows for the maximum power level to be achieved without instrument compression. Typically, the reference level needs to be set to both fully compress the local oscillator of the analyzer, and be within a safe level for the analyzer to handle. Returns 0 if successful.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Timeout">Time that the function waits for the adjustment process to complete.</param>
        public int ACPChannelPowerAutoAdjust(int Window, uint Timeout)
        {
            // Timeout is unsigned and bounds the wait for the combined adjustment.
            int i = rsspecan.PInvoke.ACPChannelPowerAutoAdjust(_handle, Window, Timeout);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Typically the spectrum analyzer will internally adjust the reference level to the ACP power +2dB, to accommodate for a bit of margin. This paramter allows for that offset to change. Note: this function should be used with caution. Care must be taken to ensure that power ranges are not violated, per instrument, this could be on a point-by-point basis based on specific cable loss and external attenuation, know your setup.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Adjust_Ref_Level_Offset">Offset common to all ACP measurements. If desired this parameter can be set to a desired offset in dB rather integrate measured power +2dB margin</param>
        public int ACPChannelPowerAdjustRefLevelOffset(int Window, double Adjust_Ref_Level_Offset)
        {
            // The offset is a plain double sent unchecked. Any range protection is left to the
            // instrument.
            int i = rsspecan.PInvoke.ACPChannelPowerAdjustRefLevelOffset(_handle, Window, Adjust_Ref_Level_Offset);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// ACP power will adjust reference level. After channel power has been calculated, the Reference Level of the analyzer will then be adjusted to the channel power. Remember! This is adjustment is by default also done when Auto Adjust Range is called. Note: this function should be used with caution. Care must be taken to ensure that power ranges are not violated, per instrument, this could be on a point-by-point basis based on specific cable loss and external attenuation, know your setup.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Timeout">Time that the function waits for the adjustment process to complete.</param>
        public int ACPAdjustReferenceLevelToChannelPower(int Window, uint Timeout)
        {
            // Timeout bounds the wait. There is no separate offset argument;
            // ACPChannelPowerAdjustRefLevelOffset sets that.
            int i = rsspecan.PInvoke.ACPAdjustReferenceLevelToChannelPower(_handle, Window, Timeout);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Sets up a pass/fail test on the measured power level of a channel.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="State">ON or OFF for power limit test at measured channel power level.</param>
        public int ConfigureACPLimitState(int Window, bool State)
        {
            // The limit test state becomes 1 or 0 for the window.
            int i = rsspecan.PInvoke.ConfigureACPLimitState(_handle, Window, System.Convert.ToUInt16(State));
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures and sets the desired limits to be used when checking the adjacent channels.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Relative_State">Relative limit test state</param>
        /// <param name="Relative_Value">Relative limit</param>
        /// <param name="Absolute_State">Absolute limit test state</param>
        /// <param name="Absolute_Value">Absolute limit</param>
        public int ConfigureACPAdjacentChannelLimit(int Window, bool Relative_State, double Relative_Value, bool Absolute_State, double Absolute_Value)
        {
            // The relative pair comes first, then the absolute pair, each as a state flag followed
            // by its value. A state of false still sends its value along.
            int i = rsspecan.PInvoke.ConfigureACPAdjacentChannelLimit(_handle, Window, System.Convert.ToUInt16(Relative_State), Relative_Value, System.Convert.ToUInt16(Absolute_State), Absolute_Value);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures and sets the desired limits to be used when checking the adjacent channels.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Alternate_Channel_Number">Select alternate channel</param>
        /// <param name="Relative_State">Relative limit test state</param>
        /// <param name="Relative_Value">Relative limit</param>
        /// <param name="Absolute_State">Absolute limit test state</param>
        /// <param name="Absolute_Value">Absolute limit</param>
        public int ConfigureACPAlternateChannelLimit(int Window, int Alternate_Channel_Number, bool Relative_State, double Relative_Value, bool Absolute_State, double Absolute_Value)
        {
            // This is the same layout as the adjacent-channel limits, with
            // Alternate_Channel_Number inserted after Window to pick which alternate channel the
            // limits apply to.
            int i = rsspecan.PInvoke.ConfigureACPAlternateChannelLimit(_handle, Window, Alternate_Channel_Number, System.Convert.ToUInt16(Relative_State), Relative_Value, System.Convert.ToUInt16(Absolute_State), Absolute_Value);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Queries the pass/fail result of the channel power limit check.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Lower_Result">Lower power Limit Check Result</param>
        /// <param name="Upper_Result">Upper power Limit Check Result</param>
        public int QueryACPAdjacentChannelLimitCheckResults(int Window, out int Lower_Result, out int Upper_Result)
        {
            // Both results are raw integers from the instrument. They are not mapped to pass or
            // fail here, so callers compare against the codes the instrument uses.
            int i = rsspecan.PInvoke.QueryACPAdjacentChannelLimitCheckResults(_handle, Window, out Lower_Result, out Upper_Result);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Queries the pass/fail result of the channel power limit check.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Alternate_Channel_Number">Select alternate channel</param>
        /// <param name="Lower_Result">Lower power Limit Check Result</param>
        /// <param name="Upper_Result">Upper power Limit Check Result</param>
        public int QueryACPAlternateChannelLimitCheckResults(int Window, int Alternate_Channel_Number, out int Lower_Result, out int Upper_Result)
        {
            // Alternate_Channel_Number selects the channel whose lower and upper results are
            // returned. As with the adjacent query, the two out values are raw codes.
            int i = rsspecan.PInvoke.QueryACPAlternateChannelLimitCheckResults(_handle, Window, Alternate_Channel_Number, out Lower_Result, out Upper_Result);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures a multicarrier power measurement to be ready to produce power results.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="No_Of_Adj_Channels">Number of Adjacent channels (i.e. multicarrier, no alternate channels) (Range: 0 - 11)</param>
        /// <param name="No_Of_TX_Channels">Number of TX channels (Range 0 - 12 CVI 5.0\n(CVI 4.0 range 0-1))</param>
        /// <param name="Channel_Mode">Mode of channel (Adjacent, Alternate or Both)</param>
        /// <param name="Power_Mode">Mode of power (Absolute or Relative)</param>
        /// <param name="Result_Mode">Mode of results (bar or list display)</param>
        public int ConfigureMulticarrierACPPower(int Window, int No_Of_Adj_Channels, int No_Of_TX_Channels, int Channel_Mode, int Power_Mode, bool Result_Mode)
        {
            // The counts are raw ints and are not range-checked here. Result_Mode becomes 1 or 0.
            int i = rsspecan.PInvoke.ConfigureMulticarrierACPPower(_handle, Window, No_Of_Adj_Channels, No_Of_TX_Channels, Channel_Mode, Power_Mode, System.Convert.ToUInt16(Result_Mode));
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Multicarrier ACP power reference channel. If the current standard contains at least one tx channel, the reference is chosen automatically (the tx channel with highest power). This can be changed to a different tx channel with the parameter.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Reference">Automatic or manual reference setting</param>
        public int ConfigureACPReferenceChannelAuto(int Window, int Reference)
        {
            // Reference is a raw mode code.
            int i = rsspecan.PInvoke.ConfigureACPReferenceChannelAuto(_handle, Window, Reference);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Multicarrier ACP power reference channel. If the current standard contains at least one tx channel, the reference is chosen automatically (the tx channel with highest power). This can be changed to a different tx channel with this function.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Channel">Reference channel for power measurements (relative only)</param>
        public int ConfigureACPReferenceChannelMan(int Window, int Channel)
        {
            // Channel is a raw channel index.
            int i = rsspecan.PInvoke.ConfigureACPReferenceChannelMan(_handle, Window, Channel);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures the Power Bandwidth percentage and Channel Bandwidth for Occupied Bandwidth Measurements.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Power_Bandwidth">Controls the percentage for used for Power Bandwidth Measurements</param>
        /// <param name="Channel_Bandwidth">Controls the Channel bandwidth for the Occupied Bandwidth measurements. This bandwidth will be centered at the center frequency, and any signals outside this region, will be considered adjacent channels, and the power will be measured. It is only used for Channel and and Adjacent Power Ratio mesaurements (Channel Bandwidth Ratio).  When in \&quot;increment\&quot; mode, the same command will be used for both modes of measurements. If you want these to be dissimilar, then it is recommended that you use the \&quot;power_mode\&quot; command, and control the mode yourself.</param>
        public int ConfigureOccupiedBandwidth(int Window, double Power_Bandwidth, double Channel_Bandwidth)
        {
            // The arguments go in the order power bandwidth, then channel bandwidth. Both are
            // doubles, so a swap compiles silently.
            int i = rsspecan.PInvoke.ConfigureOccupiedBandwidth(_handle, Window, Power_Bandwidth, Channel_Bandwidth);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures statistics measurement.
        /// </summary>
        /// <param name="Measurement">Measurement mode, ie complementary distribution function (CCDF), Cumulative distribution function (CCDF), Probability density function (PDF)</param>
        /// <param name="Number_of_Samples">Sets the number of samples to be used when figuring out statistics.\nInstruments like the CVI-5.0 have 200,000 points of memory. We recommend 200,000 as maximum.  Less samples mean more speed.</param>
        /// <param name="Resolution_Bandwidth">Sets the resolution bandwidth for the measurement period.</param>
        public int ConfigureSignalStatisticMeasurement(int Measurement, int Number_of_Samples, double Resolution_Bandwidth)
        {
            // There is no window argument. Number_of_Samples and Resolution_Bandwidth are passed
            // unchecked.
            int i = rsspecan.PInvoke.ConfigureSignalStatisticMeasurement(_handle, Measurement, Number_of_Samples, Resolution_Bandwidth);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures signal statistics, x-axis settings
        /// </summary>
        /// <param name="X_Axis_Ref_Level">The x-axis reference level is the amplitude of the reference level line.  This is relative to the mean power which is equal to 0dB.</param>
        /// <param name="X_Axis_Range">Controls how many decades left of the reference level line will be shown. The range indicates the level of resolution for level finding (with accordance to resolution controls).</param>
        public int ConfigureSignalStatisticMeasurementXAxis(double X_Axis_Ref_Level, double X_Axis_Range)
        {
            // The reference level comes first and the range second, both as doubles.
            int i = rsspecan.PInvoke.ConfigureSignalStatisticMeasurementXAxis(_handle, X_Axis_Ref_Level, X_Axis_Range);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures signal statistics: Y axis settings.
        /// </summary>
        /// <param name="Y_Unit">Y axis unit type selection between P(X&gt;x) and P(X=x)</param>
        /// <param name="Y_Axis_Max_Value">Maximum value for the CCDF, CDF, PDF scale</param>
        /// <param name="Y_Axis_Min_Value">Minimum value for the CCDF, CDF, PDF scale</param>
        public int ConfigureSignalStatisticMeasurementYAxis(int Y_Unit, double Y_Axis_Max_Value, double Y_Axis_Min_Value)
        {
            // Max comes before Min in the argument list. Passing them in the other order is not
            // caught here, so the scale limits would reach the instrument swapped.
            int i = rsspecan.PInvoke.ConfigureSignalStatisticMeasurementYAxis(_handle, Y_Unit, Y_Axis_Max_Value, Y_Axis_Min_Value);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Configures the signal statistics measurement sweep mode to  Continuous or Single.
        /// </summary>
        /// <param name="Sweep_Mode_Continuous">Sets continuous (TRUE) or single (FALSE)</param>
        public int ConfigureSignalStatisticSweep(bool Sweep_Mode_Continuous)
        {
            // true becomes 1 for continuous sweep and false becomes 0 for single sweep. No other
            // sweep mode can be expressed through this bool.
            int i = rsspecan.PInvoke.ConfigureSignalStatisticSweep(_handle, System.Convert.ToUInt16(Sweep_Mode_Continuous));
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Sets the mean power vertical line to a desired position (must be between 0 and 10 in 10 % per decay from the bottom)
        /// </summary>
        /// <param name="Mean_Power_Position">Mean Power Position</param>
        public int ConfigureSignalStatisticMeanPowerPosition(double Mean_Power_Position)
        {
            // The position is a double and is not range-checked here.
            int i = rsspecan.PInvoke.ConfigureSignalStatisticMeanPowerPosition(_handle, Mean_Power_Position);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Adjusts the settings of the spectrum analyzer automatically.
        /// </summary>
        /// <param name="Timeout">Specifies maximum time to wait (in ms) for the acknowledgement to adjust settings. The return value indicates whether it was completed within the timeframe selected.</param>
        public int SignalStatisticMeasurementAdjustSettings(uint Timeout)
        {
            // Timeout is unsigned and bounds the wait for the adjustment acknowledgement.
            int i = rsspecan.PInvoke.SignalStatisticMeasurementAdjustSettings(_handle, Timeout);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Adjusts the reference level of the spectrum analyzer automatically.
        /// </summary>
        /// <param name="Timeout">Maximum time to adjust the setting</param>
        public int SignalStatisticMeasurementRefLevelAdjust(uint Timeout)
        {
            // Timeout is unsigned and bounds the wait for the reference level adjustment.
            int i = rsspecan.PInvoke.SignalStatisticMeasurementRefLevelAdjust(_handle, Timeout);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// This function will preset the measurement scaling settings of a Signal Statistics measurement including the X and Y axis settings.
        /// </summary>
        public int SignalStatisticMeasurementPresetScaling()
        {
            // Only the session handle is passed.
            int i = rsspecan.PInvoke.SignalStatisticMeasurementPresetScaling(_handle);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Return the statistic measurement value according to the axis and probability settings.
        /// </summary>
        /// <param name="Trace">Trace numbers</param>
        /// <param name="Probability">Statistics probability settings</param>
        /// <param name="Result">result measured</param>
        public int QuerySignalStatisticCCDFLevel(int Trace, int Probability, out double Result)
        {
            // Trace and Probability are raw codes, and the level comes back as a double.
            int i = rsspecan.PInvoke.QuerySignalStatisticCCDFLevel(_handle, Trace, Probability, out Result);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Retrieves the statistic results based on input type.
        /// </summary>
        /// <param name="Trace">Trace numbers</param>
        /// <param name="Result_Type">Result Type per trace</param>
        /// <param name="Result">Mean Power</param>
        public int QuerySignalStatisticResult(int Trace, int Result_Type, out double Result)
        {
            // Result_Type selects which statistic fills Result.
            int i = rsspecan.PInvoke.QuerySignalStatisticResult(_handle, Trace, Result_Type, out Result);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Switches on/off modulation depth measurement.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="State">*ON | 1 | OFF | 0</param>
        public int ConfigureModDepthMeasurement(int Window, bool State)
        {
            // State becomes 1 or 0 for the window.
            int i = rsspecan.PInvoke.ConfigureModDepthMeasurement(_handle, Window, System.Convert.ToUInt16(State));
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns all modulation depth measurements.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Modulation_Depth">Modulation depth results</param>
        public int QueryModulationDepth(int Window, out double Modulation_Depth)
        {
            // One double is returned for the window.
            int i = rsspecan.PInvoke.QueryModulationDepth(_handle, Window, out Modulation_Depth);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Measures the modulation depth.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Marker">Marker used for the modulation depth measurement</param>
        public int ModulationDepthSignalSearch(int Window, int Marker)
        {
            // Marker is forwarded as given and not range-checked here.
            int i = rsspecan.PInvoke.ModulationDepthSignalSearch(_handle, Window, Marker);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Switches the TOI measurement on or off.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="State">ON/OFF</param>
        public int ConfigureTOIMeasurement(int Window, bool State)
        {
            // State becomes 1 or 0 for the window.
            int i = rsspecan.PInvoke.ConfigureTOIMeasurement(_handle, Window, System.Convert.ToUInt16(State));
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns the TOI measurement.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="TOI_Measurement">TOI measurement value resulted</param>
        public int QueryTOI(int Window, out double TOI_Measurement)
        {
            // One double is returned for the window.
            int i = rsspecan.PInvoke.QueryTOI(_handle, Window, out TOI_Measurement);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns iq data programmatically. When you use this function, please first set the length of array to be read
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Timeout">Specifies maximum time to wait (in ms) for a result</param>
        /// <param name="Buffer_Size">Number of points to read</param>
        /// <param name="No_of_Points">Actual number of points read</param>
        /// <param name="Real_Parts__I_">Real parts of IQ Data</param>
        /// <param name="Imaginary_Parts__Q_">Imaginary parts of IQ data</param>
        public int ReadTraceIQData(int Window, uint Timeout, int Buffer_Size, out int No_of_Points, double[] Real_Parts__I_, double[] Imaginary_Parts__Q_)
        {
            // Real_Parts__I_ and Imaginary_Parts__Q_ each need at least Buffer_Size elements.
            // Sample n is the pair (I[n], Q[n]), and only the first No_of_Points pairs carry data.
            // With Buffer_Size 4096 and No_of_Points 4000, pairs 0 to 3999 are valid.
            int i = rsspecan.PInvoke.ReadTraceIQData(_handle, Window, Timeout, Buffer_Size, out No_of_Points, Real_Parts__I_, Imaginary_Parts__Q_);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// Returns iq data programmatically. When you use this function, please first set the length of array to be read
        /// </summary>
        /// <param name="Offset_Samples">number of samples to offset the averaged results should start</param>
        /// <param name="No_of_Samples">number of samples to query</param>
        /// <param name="Buffer_Size">Number of points to read</param>
        /// <param name="No_of_Points">Actual number of points read</param>
        /// <param name="Real_Parts__I_">Real parts of IQ Data</param>
        /// <param name="Imaginary_Parts__Q_">Imaginary parts of IQ data</param>
        public int FetchTraceIQData(int Offset_Samples, int No_of_Samples, int Buffer_Size, out int No_of_Points, double[] Real_Parts__I_, double[] Imaginary_Parts__Q_)
        {
            // This takes no window or timeout, unlike ReadTraceIQData. Offset_Samples and
            // No_of_Samples pick the slice, and both arrays still need Buffer_Size elements. As an
            // example, offset 100 with 500 samples requests samples 100 to 599. Only the first
            // No_of_Points pairs are results.
            int i = rsspecan.PInvoke.FetchTraceIQData(_handle, Offset_Samples, No_of_Samples, Buffer_Size, out No_of_Points, Real_Parts__I_, Imaginary_Parts__Q_);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// This function select one of large data format.
        /// </summary>
        /// <param name="Window">Integer that specifies the window in subsequent commands. The range of window is limited to 1..16 but is defined by the settings of Display Layout Config before.</param>
        /// <param name="Timeout">Specifies maximum time to wait (in ms) for a result</param>
        /// <param name="Format">Depending on the format selection</param>
        /// <param name="Data_Order">A-B or B-A (CH1 - CH2 or CH2 - CH1)\nOption HW113 or 668</param>
        /// <param name="No_of_Points">Actual number of points.</param>
        public int ReadMemoryIQLargeData(int Window, uint Timeout, int Format, int Data_Order, out int No_of_Points)
        {
            // Only a point count comes back here. No sample data is copied into managed memory by
            // this call; the blocks themselves are read with ReadMemoryIQLargeDataBlock, using
            // No_of_Points to size the reads.
            int i = rsspecan.PInvoke.ReadMemoryIQLargeData(_handle, Window, Timeout, Format, Data_Order, out No_of_Points);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }

        /// <summary>
        /// This function read set block of large data format size.
        /// </summary>
        /// <param name="Buffer_Size">The recommended max chunks read is 1200 IQ pairs</param>
        /// <param name="Returned_Data">Beginning of block is size of actual data to be read.</param>
        /// <param name="Returned_Counts">Number of bytes actually read</param>
        public int ReadMemoryIQLargeDataBlock(int Buffer_Size, StringBuilder Returned_Data, out int Returned_Counts)
        {
            // Returned_Data's capacity should be at least Buffer_Size, since the native buffer is
            // sized from the capacity while the native call is told Buffer_Size. Returned_Counts
            // reports how much was actually read, and only that much of Returned_Data holds block
            // content.
            int i = rsspecan.PInvoke.ReadMemoryIQLargeDataBlock(_handle, Buffer_Size, Returned_Data, out Returned_Counts);
            rsspecan.PInvoke.TestForError(_handle, i);
            return i;
        }
        #endregion
    }
}
