/*
 * Exposes a set of instrument operations as instance methods, each forwarding to a matching static
 * PInvoke function with the shared _handle field first and the caller's arguments after it in the
 * same order. Every method follows one pattern: call the native function, pass its Int32 status
 * together with _handle to PInvoke.TestForError, then return that same status to the caller.
 * Boolean arguments are converted to UInt16 with Convert.ToUInt16 before the call; arrays, strings
 * and StringBuilder buffers are passed through as given. Apart from _handle no state is kept here,
 * and no method checks its arguments or enforces an order between calls.
 */
using System;
using System.Text;

namespace InstrumentDrivers
{
	public partial class rsspecan : IDisposable
	{
		/// <summary>
		/// Sends only _handle to the native function, so the whole effect is whatever that function
		/// does on the session the handle refers to.
		/// </summary>
		public int ConfigureBC2KPichMarkerSettings()
		{
			// The status goes into a local rather than being returned directly, so it can be given
			// to the error check on the next line and then still be returned.
			System.Int32 returnValue = PInvoke.ConfigureBC2KPichMarkerSettings (_handle);
			// TestForError gets the handle as well as the status, so any error lookup it makes can
			// refer to this same session; if it returns normally, the caller receives the status
			// unchanged.
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureBC2KTDPichMarkerSettings()
		{
			System.Int32 returnValue = PInvoke.ConfigureBC2KTDPichMarkerSettings (_handle);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Result_Type is forwarded without any range check here; an unsupported value surfaces
		/// only through the returned status and the error check.
		/// </summary>
		public int ConfigureBC2KCodeDomainAnalyzerResults(Int32 Result_Type)
		{
			System.Int32 returnValue = PInvoke.ConfigureBC2KCodeDomainAnalyzerResults (_handle, Result_Type);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// The three Int32 selectors are forwarded in the order Capture_Length, Select_Channel,
		/// Select_PCG; because they share one type, swapping two of them at a call site compiles
		/// without warning.
		/// </summary>
		public int ConfigureBC2KCodeDomainAnalyzerSettings(Int32 Capture_Length, Int32 Select_Channel, Int32 Select_PCG)
		{
			System.Int32 returnValue = PInvoke.ConfigureBC2KCodeDomainAnalyzerSettings (_handle, Capture_Length, Select_Channel, Select_PCG);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Result is set through the out parameter of the native call and handed back next to the
		/// status without being inspected, so a caller should check the status before relying on
		/// Result.
		/// </summary>
		public int QueryBC2KCodeDomainAnalyzerResultSummary(Int32 Window, Int32 Result_Type, out Double Result)
		{
			System.Int32 returnValue = PInvoke.QueryBC2KCodeDomainAnalyzerResultSummary (_handle, Window, Result_Type, out Result);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// The transition parameter name starts with an underscore because a C# identifier cannot
		/// begin with a digit; both Double values pass through unchanged.
		/// </summary>
		public int ConfigureBC2KSEM(Int32 Limit_Line_Type, Double Limit_Line_Value, Double _30kHz_1MHz_Transition)
		{
			System.Int32 returnValue = PInvoke.ConfigureBC2KSEM (_handle, Limit_Line_Type, Limit_Line_Value, _30kHz_1MHz_Transition);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// File_Name is handed to the PInvoke declaration as it is; no null check or path check is
		/// made here before the call.
		/// </summary>
		public int StoreBC2KSEMToFile(String File_Name)
		{
			System.Int32 returnValue = PInvoke.StoreBC2KSEMToFile (_handle, File_Name);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Frequency, Level and Delta_Level are caller-allocated arrays passed with the count
		/// No_Of_Values, and Returned_Values is set through an out parameter. Nothing here compares
		/// No_Of_Values with any array's Length, so keeping the three arrays at least No_Of_Values
		/// long is left to the caller.
		/// </summary>
		public int ReadBC2KSEMPeakList(Int32 Window, Int32 No_Of_Values, Double[] Frequency, Double[] Level, Double[] Delta_Level, out Int32 Returned_Values)
		{
			System.Int32 returnValue = PInvoke.ReadBC2KSEMPeakList (_handle, Window, No_Of_Values, Frequency, Level, Delta_Level, out Returned_Values);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Like the other parameterless calls in this file, only _handle crosses to the native
		/// side.
		/// </summary>
		public int MC2KMode()
		{
			System.Int32 returnValue = PInvoke.MC2KMode (_handle);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// The eight arrays are forwarded side by side with one count, Num_of_Elements, which is
		/// not compared with any array's Length here. Status is already typed UInt16[], so the
		/// bool-to-UInt16 conversion used for scalar flags elsewhere is not applied to it.
		/// </summary>
		public int ConfigureMC2KChannelTableData(Int32[] Channel_Type, Int32[] Code_Class, Int32[] Code_Number, Int32[] Mapping, Int32[] Reserved_1, Int32[] Reserved_2, UInt16[] Status, Double[] CDP_Relative, Int32 Num_of_Elements)
		{
			System.Int32 returnValue = PInvoke.ConfigureMC2KChannelTableData (_handle, Channel_Type, Code_Class, Code_Number, Mapping, Reserved_1, Reserved_2, Status, CDP_Relative, Num_of_Elements);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Long_Code_Mask and Long_Code_Offset are passed as strings rather than numbers, so
		/// producing the text form the native side accepts is the caller's job.
		/// </summary>
		public int ConfigureMC2KAdvancedSettings(Int32 Base_Spreading_Factor, Int32 Power_Reference, Int32 Order, Int32 Select_I___Q, Int32 Long_Code_Mode, String Long_Code_Mask, String Long_Code_Offset)
		{
			System.Int32 returnValue = PInvoke.ConfigureMC2KAdvancedSettings (_handle, Base_Spreading_Factor, Power_Reference, Order, Select_I___Q, Long_Code_Mode, Long_Code_Mask, Long_Code_Offset);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Convert.ToUInt16 maps true to 1 and false to 0, so enabling the overview sends 1 to the
		/// native function and disabling it sends 0.
		/// </summary>
		public int ConfigureMC2KCDPOverview(Boolean Code_Domain_Overview)
		{
			System.Int32 returnValue = PInvoke.ConfigureMC2KCDPOverview (_handle, Convert.ToUInt16(Code_Domain_Overview));
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureMC2KPichMarkerSettings()
		{
			System.Int32 returnValue = PInvoke.ConfigureMC2KPichMarkerSettings (_handle);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureMC2KCodeDomainAnalyzerResults(Int32 Result_Type)
		{
			System.Int32 returnValue = PInvoke.ConfigureMC2KCodeDomainAnalyzerResults (_handle, Result_Type);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Compared with the BC2K settings call this adds Select_Mapping as a fourth Int32 after
		/// Select_PCG, so the two methods cannot share an argument list at a call site.
		/// </summary>
		public int ConfigureMC2KCodeDomainAnalyzerSettings(Int32 Capture_Length, Int32 Select_Channel, Int32 Select_PCG, Int32 Select_Mapping)
		{
			System.Int32 returnValue = PInvoke.ConfigureMC2KCodeDomainAnalyzerSettings (_handle, Capture_Length, Select_Channel, Select_PCG, Select_Mapping);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Same shape as the BC2K summary query: Result comes back through an out parameter and the
		/// status is returned after the error check.
		/// </summary>
		public int QueryMC2KCodeDomainAnalyzerResultSummary(Int32 Window, Int32 Result_Type, out Double Result)
		{
			System.Int32 returnValue = PInvoke.QueryMC2KCodeDomainAnalyzerResultSummary (_handle, Window, Result_Type, out Result);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Unlike ConfigureBC2KSEM there is no Limit_Line_Value, so the native function receives
		/// only the type and the transition value.
		/// </summary>
		public int ConfigureMC2KSEM(Int32 Limit_Line_Type, Double _30kHz_1MHz_Transition)
		{
			System.Int32 returnValue = PInvoke.ConfigureMC2KSEM (_handle, Limit_Line_Type, _30kHz_1MHz_Transition);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int BDOMode()
		{
			System.Int32 returnValue = PInvoke.BDOMode (_handle);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// The two Boolean flags occupy the third and sixth native argument positions and are each
		/// converted on their own; for example Burst_Fit true with Restart_On_Fail false sends 1
		/// and 0 in those slots, while the Int32 and Double values pass unchanged.
		/// </summary>
		public int ConfigureBDOPowerVsTime(Int32 Number_Of_Halfslots, Int32 Reference_Slot, Boolean Burst_Fit, Int32 Reference_Mean_Power, Double Reference_Value, Boolean Restart_On_Fail)
		{
			System.Int32 returnValue = PInvoke.ConfigureBDOPowerVsTime (_handle, Number_Of_Halfslots, Reference_Slot, Convert.ToUInt16(Burst_Fit), Reference_Mean_Power, Reference_Value, Convert.ToUInt16(Restart_On_Fail));
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// State is converted to 1 or 0 before the call.
		/// </summary>
		public int ConfigureBDOPowerVsTimeListEvaluation(Boolean State)
		{
			System.Int32 returnValue = PInvoke.ConfigureBDOPowerVsTimeListEvaluation (_handle, Convert.ToUInt16(State));
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int RestoreBDOPowerVsTimeStandardLines()
		{
			System.Int32 returnValue = PInvoke.RestoreBDOPowerVsTimeStandardLines (_handle);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Same shape as the MC2K table call except that the fourth array is Modulation rather than
		/// Mapping; the element count again travels separately and is not tied to any array length
		/// here.
		/// </summary>
		public int ConfigureBDOChannelTableData(Int32[] Channel_Type, Int32[] Code_Class, Int32[] Code_Number, Int32[] Modulation, Int32[] Reserved_1, Int32[] Reserved_2, UInt16[] Status, Double[] CDP_Relative, Int32 Num_of_Elements)
		{
			System.Int32 returnValue = PInvoke.ConfigureBDOChannelTableData (_handle, Channel_Type, Code_Class, Code_Number, Modulation, Reserved_1, Reserved_2, Status, CDP_Relative, Num_of_Elements);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// CDP_Average sits between two Int32 arguments and is the only value converted; PN_Offset
		/// and Revision go across as given.
		/// </summary>
		public int ConfigureBDOAdvancedSettings(Int32 PN_Offset, Boolean CDP_Average, Int32 Revision)
		{
			System.Int32 returnValue = PInvoke.ConfigureBDOAdvancedSettings (_handle, PN_Offset, Convert.ToUInt16(CDP_Average), Revision);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// The three Boolean flags are converted independently, so any combination can be sent;
		/// Filter_Type, Roll_Off and Cut_Off_Frequency are passed on every call whatever MC_Filter
		/// holds, leaving any dependency between them to the native side.
		/// </summary>
		public int ConfigureBDOMultiCarrier(Boolean Multi_Carrier, Boolean Enhanced_Algorithm, Boolean MC_Filter, Int32 Filter_Type, Double Roll_Off, Double Cut_Off_Frequency)
		{
			System.Int32 returnValue = PInvoke.ConfigureBDOMultiCarrier (_handle, Convert.ToUInt16(Multi_Carrier), Convert.ToUInt16(Enhanced_Algorithm), Convert.ToUInt16(MC_Filter), Filter_Type, Roll_Off, Cut_Off_Frequency);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureBDOCodeDomainAnalyzerResults(Int32 Result_Type)
		{
			System.Int32 returnValue = PInvoke.ConfigureBDOCodeDomainAnalyzerResults (_handle, Result_Type);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureBDOCodeDomainAnalyzerSettings(Int32 Capture_Length, Int32 Select_Code, Int32 Select_Slot)
		{
			System.Int32 returnValue = PInvoke.ConfigureBDOCodeDomainAnalyzerSettings (_handle, Capture_Length, Select_Code, Select_Slot);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Carries a Code_Domain_Overview flag that ConfigureBDOChannelType below does not; both
		/// forward Channel_Type, Mapping and Select in the same relative order.
		/// </summary>
		public int ConfigureBDOCDPChannelType(Int32 Channel_Type, Boolean Code_Domain_Overview, Int32 Mapping, Int32 Select)
		{
			System.Int32 returnValue = PInvoke.ConfigureBDOCDPChannelType (_handle, Channel_Type, Convert.ToUInt16(Code_Domain_Overview), Mapping, Select);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureBDOChannelType(Int32 Channel_Type, Int32 Mapping, Int32 Select)
		{
			System.Int32 returnValue = PInvoke.ConfigureBDOChannelType (_handle, Channel_Type, Mapping, Select);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// The general and channel result queries have identical signatures and differ only in the
		/// native function called, so a Result_Type meant for one passed to the other compiles and
		/// is caught, if at all, through the status.
		/// </summary>
		public int QueryBDOCodeDomainAnalyzerGeneralResults(Int32 Window, Int32 Result_Type, out Double Result)
		{
			System.Int32 returnValue = PInvoke.QueryBDOCodeDomainAnalyzerGeneralResults (_handle, Window, Result_Type, out Result);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int QueryBDOCodeDomainAnalyzerChannelResults(Int32 Window, Int32 Result_Type, out Double Result)
		{
			System.Int32 returnValue = PInvoke.QueryBDOCodeDomainAnalyzerChannelResults (_handle, Window, Result_Type, out Result);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureBDOSEM(Int32 Limit_Line_Type, Double Limit_Line_Value, Double _30kHz_1MHz_Transition)
		{
			System.Int32 returnValue = PInvoke.ConfigureBDOSEM (_handle, Limit_Line_Type, Limit_Line_Value, _30kHz_1MHz_Transition);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Same pass-through of File_Name as StoreBC2KSEMToFile, with no check before the call.
		/// </summary>
		public int StoreBDOSEMToFile(String File_Name)
		{
			System.Int32 returnValue = PInvoke.StoreBDOSEMToFile (_handle, File_Name);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Same buffer rules as ReadBC2KSEMPeakList: the three arrays and No_Of_Values are
		/// forwarded unchecked and Returned_Values comes back through an out parameter.
		/// </summary>
		public int ReadBDOSEMPeakList(Int32 Window, Int32 No_Of_Values, Double[] Frequency, Double[] Level, Double[] Delta_Level, out Int32 Returned_Values)
		{
			System.Int32 returnValue = PInvoke.ReadBDOSEMPeakList (_handle, Window, No_Of_Values, Frequency, Level, Delta_Level, out Returned_Values);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Twelve caller-supplied Double arrays, Reserved1 and Reserved2 among them, are forwarded
		/// with the single count No_Of_Values, and Returned_Values is set through an out parameter.
		/// Every one of the twelve reaches the native call and none has its length checked here, so
		/// for No_Of_Values 10 all twelve should be at least 10 long.
		/// </summary>
		public int ReadBDOPowerVsTimeListEvaluation(Int32 No_Of_Values, Double[] Range_Number, Double[] Start_Time, Double[] Stop_Time, Double[] Avg_Power_Abs, Double[] Avg_Power_Rel, Double[] Max_Power_Abs, Double[] Max_Power_Rel, Double[] Min_Power_Abs, Double[] Min_Power_Rel, Double[] Limit_Check, Double[] Reserved1, Double[] Reserved2, out Int32 Returned_Values)
		{
			System.Int32 returnValue = PInvoke.ReadBDOPowerVsTimeListEvaluation (_handle, No_Of_Values, Range_Number, Start_Time, Stop_Time, Avg_Power_Abs, Avg_Power_Rel, Max_Power_Abs, Max_Power_Rel, Min_Power_Abs, Min_Power_Rel, Limit_Check, Reserved1, Reserved2, out Returned_Values);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Parameterless, forwarding only _handle.
		/// </summary>
		public int MDOMode()
		{
			System.Int32 returnValue = PInvoke.MDOMode (_handle);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Argument order differs from the other table calls: Activity is fifth, Status seventh,
		/// and Reserved_2 is an Int32 array after Status, with no Double array at all. Everything
		/// is forwarded exactly in declared order with the separate Num_of_Elements count.
		/// </summary>
		public int ConfigureMDOChannelTableData(Int32[] Channel_Type, Int32[] Code_Class, Int32[] Code_Number, Int32[] Mapping, Int32[] Activity, Int32[] Reserved_1, UInt16[] Status, Int32[] Reserved_2, Int32 Num_of_Elements)
		{
			System.Int32 returnValue = PInvoke.ConfigureMDOChannelTableData (_handle, Channel_Type, Code_Class, Code_Number, Mapping, Activity, Reserved_1, Status, Reserved_2, Num_of_Elements);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// CDP_Average is the only converted value, in fourth position; Long_Code_I and Long_Code_Q
		/// are strings passed as given.
		/// </summary>
		public int ConfigureMDOAdvancedSettings(Int32 Power_Reference, Int32 Order, Int32 Select_I___Q, Boolean CDP_Average, Int32 Operation, String Long_Code_I, String Long_Code_Q)
		{
			System.Int32 returnValue = PInvoke.ConfigureMDOAdvancedSettings (_handle, Power_Reference, Order, Select_I___Q, Convert.ToUInt16(CDP_Average), Operation, Long_Code_I, Long_Code_Q);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureMDOCDPOverview(Boolean Code_Domain_Overview)
		{
			System.Int32 returnValue = PInvoke.ConfigureMDOCDPOverview (_handle, Convert.ToUInt16(Code_Domain_Overview));
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureMDOPichMarkerSettings()
		{
			System.Int32 returnValue = PInvoke.ConfigureMDOPichMarkerSettings (_handle);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureMDOCodeDomainAnalyzerResults(Int32 Result_Type)
		{
			System.Int32 returnValue = PInvoke.ConfigureMDOCodeDomainAnalyzerResults (_handle, Result_Type);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Select_Halfslot and Select are the third and fourth Int32 selectors, forwarded without
		/// range checks.
		/// </summary>
		public int ConfigureMDOCodeDomainAnalyzerSettings(Int32 Capture_Length, Int32 Select_Channel, Int32 Select_Halfslot, Int32 Select)
		{
			System.Int32 returnValue = PInvoke.ConfigureMDOCodeDomainAnalyzerSettings (_handle, Capture_Length, Select_Channel, Select_Halfslot, Select);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int QueryMDOCodeDomainAnalyzerResultSummary(Int32 Window, Int32 Result_Type, out Double Result)
		{
			System.Int32 returnValue = PInvoke.QueryMDOCodeDomainAnalyzerResultSummary (_handle, Window, Result_Type, out Result);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Like the MC2K variant, only the limit line type and the transition value are sent.
		/// </summary>
		public int ConfigureMDOSEM(Int32 Limit_Line_Type, Double _30kHz_1MHz_Transition)
		{
			System.Int32 returnValue = PInvoke.ConfigureMDOSEM (_handle, Limit_Line_Type, _30kHz_1MHz_Transition);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int WlanSetWlanMode()
		{
			System.Int32 returnValue = PInvoke.WlanSetWlanMode (_handle);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Standard is forwarded as a raw Int32; no enumeration guards its value here.
		/// </summary>
		public int ConfigureWlanStandard(Int32 Standard)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanStandard (_handle, Standard);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Both flags are converted to 0 or 1, and Manual__Value__dB_ is an Int32, so fractional
		/// values cannot be expressed through this wrapper; the manual value is sent whatever
		/// Electronic_Attenuator_Auto holds.
		/// </summary>
		public int ConfigureWlanElectronicAtt(Boolean State, Boolean Electronic_Attenuator_Auto, Int32 Manual__Value__dB_)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanElectronicAtt (_handle, Convert.ToUInt16(State), Convert.ToUInt16(Electronic_Attenuator_Auto), Manual__Value__dB_);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Window selects the target alongside the converted YIG_Filter flag.
		/// </summary>
		public int ConfigureWLANYIGFilter(Int32 Window, Boolean YIG_Filter)
		{
			System.Int32 returnValue = PInvoke.ConfigureWLANYIGFilter (_handle, Window, Convert.ToUInt16(YIG_Filter));
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Offset, Power_Trigger_Level and Ext__Trigger_Level are all passed on every call whatever
		/// Mode and Auto_Trigger_Level hold; this wrapper has no way to send only some of them.
		/// </summary>
		public int ConfigureWlanTrigger(Int32 Mode, Double Offset, Boolean Auto_Trigger_Level, Double Power_Trigger_Level, Double Ext__Trigger_Level)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanTrigger (_handle, Mode, Offset, Convert.ToUInt16(Auto_Trigger_Level), Power_Trigger_Level, Ext__Trigger_Level);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Gating and Link_Gate_And_Marker are converted at the first and last positions, with
		/// Mode, Delay and Length between them unchanged.
		/// </summary>
		public int ConfigureWlanGate(Boolean Gating, Int32 Mode, Double Delay, Double Length, Boolean Link_Gate_And_Marker)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanGate (_handle, Convert.ToUInt16(Gating), Mode, Delay, Length, Convert.ToUInt16(Link_Gate_And_Marker));
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureWlanACPMode(Int32 ACP_Mode)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanACPMode (_handle, ACP_Mode);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureWlanGainImbalanceUnit(Int32 Unit)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanGainImbalanceUnit (_handle, Unit);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Sweep_Mode_Continuous true becomes 1, false becomes 0.
		/// </summary>
		public int ConfigureWLANSweep(Boolean Sweep_Mode_Continuous)
		{
			System.Int32 returnValue = PInvoke.ConfigureWLANSweep (_handle, Convert.ToUInt16(Sweep_Mode_Continuous));
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Takes no arguments beyond _handle.
		/// </summary>
		public int ConfigureWlanAutoLevelOnce()
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanAutoLevelOnce (_handle);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Auto_Level is converted; Auto_Level_Time, Signal_Level and Ext_Att are sent even when
		/// Auto_Level is true.
		/// </summary>
		public int ConfigureWlanBasebandSignalLevel(Boolean Auto_Level, Double Auto_Level_Time, Double Signal_Level, Double Ext_Att)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanBasebandSignalLevel (_handle, Convert.ToUInt16(Auto_Level), Auto_Level_Time, Signal_Level, Ext_Att);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Channel_No and Frequency are both forwarded with no check that they agree with each
		/// other.
		/// </summary>
		public int ConfigureWlanRFChannelFrequency(Int32 Channel_No, Double Frequency)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanRFChannelFrequency (_handle, Channel_No, Frequency);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Differs from the baseband variant by an extra RF_Att between Signal_Level and Ext_Att; a
		/// call site copied from that method would put values in the wrong slots.
		/// </summary>
		public int ConfigureWlanRFSignalLevel(Boolean Auto_Level, Double Auto_Level_Time, Double Signal_Level, Double RF_Att, Double Ext_Att)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanRFSignalLevel (_handle, Convert.ToUInt16(Auto_Level), Auto_Level_Time, Signal_Level, RF_Att, Ext_Att);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Marker_Enabled is converted in the third position; Window, Marker and Trace stay Int32.
		/// </summary>
		public int ConfigureWLANMarkerEnabled(Int32 Window, Int32 Marker, Boolean Marker_Enabled, Int32 Trace)
		{
			System.Int32 returnValue = PInvoke.ConfigureWLANMarkerEnabled (_handle, Window, Marker, Convert.ToUInt16(Marker_Enabled), Trace);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Position and Value are forwarded together; which of them the native side uses is not
		/// decided here.
		/// </summary>
		public int ConfigureWlanMarkPosition(Int32 Window, Int32 Marker, Int32 Position, Double Value)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanMarkPosition (_handle, Window, Marker, Position, Value);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureWlanMarkerPositionConstellation(Int32 Window, Int32 Marker, Int32 Type, Int32 Position)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanMarkerPositionConstellation (_handle, Window, Marker, Type, Position);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureWlanMarkerZoom(Int32 Window, Int32 Marker, Double Zoom_Ratio)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanMarkerZoom (_handle, Window, Marker, Zoom_Ratio);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Burst_Number and Symbol_Number follow Window and Marker as four adjacent Int32
		/// arguments, so their order must match the signature exactly.
		/// </summary>
		public int ConfigureWlanMarkerBurstSymbol(Int32 Window, Int32 Marker, Int32 Burst_Number, Int32 Symbol_Number)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanMarkerBurstSymbol (_handle, Window, Marker, Burst_Number, Symbol_Number);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int SetWlanMarkerPeak(Int32 Window, Int32 Marker, Int32 Position)
		{
			System.Int32 returnValue = PInvoke.SetWlanMarkerPeak (_handle, Window, Marker, Position);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Only Window accompanies the handle.
		/// </summary>
		public int WlanDisableAllMarkers(Int32 Window)
		{
			System.Int32 returnValue = PInvoke.WlanDisableAllMarkers (_handle, Window);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Four of the eight arguments are Booleans converted to 0 or 1 in place;
		/// Min_Number_of_Data_Symbols and Max_Number_of_Data_Symbols are forwarded with no check
		/// that the minimum does not exceed the maximum.
		/// </summary>
		public int ConfigureWlanDemodulation(Boolean Use_Signal_Field_Content, Int32 Burst_Type, Boolean Auto_Demodulation, Int32 Demodulator, Boolean Channel_Estimation, Boolean Equal_Burst_Length, Int32 Min_Number_of_Data_Symbols, Int32 Max_Number_of_Data_Symbols)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanDemodulation (_handle, Convert.ToUInt16(Use_Signal_Field_Content), Burst_Type, Convert.ToUInt16(Auto_Demodulation), Demodulator, Convert.ToUInt16(Channel_Estimation), Convert.ToUInt16(Equal_Burst_Length), Min_Number_of_Data_Symbols, Max_Number_of_Data_Symbols);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Mirrors ConfigureWlanDemodulation with Length_Type and payload bounds instead of symbol
		/// counts; two flags are converted and the bounds go across unchecked.
		/// </summary>
		public int ConfigureWlanPLCPDemodulation(Boolean Use_PLCP_Header_Content, Int32 Burst_Type, Boolean Auto_Demodulation, Int32 Demodulator, Int32 Length_Type, Boolean Equal_Burst_Length, Int32 Min_Payload_Length, Int32 Max_Payload_Length)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanPLCPDemodulation (_handle, Convert.ToUInt16(Use_PLCP_Header_Content), Burst_Type, Convert.ToUInt16(Auto_Demodulation), Demodulator, Length_Type, Convert.ToUInt16(Equal_Burst_Length), Min_Payload_Length, Max_Payload_Length);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Phase, Timing and Level are converted independently, so any of the eight on/off
		/// combinations can be sent.
		/// </summary>
		public int ConfigureWlanTracking(Boolean Phase, Boolean Timing, Boolean Level)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanTracking (_handle, Convert.ToUInt16(Phase), Convert.ToUInt16(Timing), Convert.ToUInt16(Level));
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Both filter names are passed as plain strings with no check here.
		/// </summary>
		public int ConfigureWlanSelectFilter(string TX_Filter_Name, string RX_Filter_Name)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanSelectFilter (_handle, TX_Filter_Name, RX_Filter_Name);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Filter_List is a StringBuilder, which P/Invoke marshals as a writable character buffer.
		/// Buffer_Size is passed separately and not derived from Filter_List.Capacity, so create
		/// the builder with at least that capacity, for example new StringBuilder(1024) with
		/// Buffer_Size 1024. Returned_Length is set through an out parameter.
		/// </summary>
		public int GetWlanFilterCatalog(Int32 Buffer_Size, StringBuilder Filter_List, out Int32 Returned_Length)
		{
			System.Int32 returnValue = PInvoke.GetWlanFilterCatalog (_handle, Buffer_Size, Filter_List, out Returned_Length);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureWLANFFTStartOffset(Int32 FFT_Start_Offset)
		{
			System.Int32 returnValue = PInvoke.ConfigureWLANFFTStartOffset (_handle, FFT_Start_Offset);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Display_Table is converted to 1 or 0.
		/// </summary>
		public int ConfigureWlanDisplay(Boolean Display_Table)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanDisplay (_handle, Convert.ToUInt16(Display_Table));
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Window, Limit, Limit_Type and Mode are four adjacent Int32 arguments, so a swap at a
		/// call site compiles silently; Value is the only Double.
		/// </summary>
		public int ConfigureWlanLimit(Int32 Window, Int32 Limit, Int32 Limit_Type, Int32 Mode, Double Value)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanLimit (_handle, Window, Limit, Limit_Type, Mode, Value);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Array_Size is forwarded as given instead of being taken from Values.Length, so the two
		/// are kept consistent only by the caller.
		/// </summary>
		public int ConfigureWLANAllLimits(Int32 Window, Int32 Limit, Int32 Array_Size, Double[] Values)
		{
			System.Int32 returnValue = PInvoke.ConfigureWLANAllLimits (_handle, Window, Limit, Array_Size, Values);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Same argument layout as ConfigureWlanLimit, but it calls a different native function.
		/// </summary>
		public int ConfigureWlanPLCPLimit(Int32 Window, Int32 Limit, Int32 Limit_Type, Int32 Mode, Double Value)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanPLCPLimit (_handle, Window, Limit, Limit_Type, Mode, Value);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Value is returned through an out parameter next to the status, without inspection here.
		/// </summary>
		public int GetWlanACPChannelLimit(Int32 Window, Int32 Limit, Int32 Channel_Type, out Double Value)
		{
			System.Int32 returnValue = PInvoke.GetWlanACPChannelLimit (_handle, Window, Limit, Channel_Type, out Value);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Same signature as GetWlanACPChannelLimit; only the native function differs.
		/// </summary>
		public int GetWlanSpectrumMaxOverstepping(Int32 Window, Int32 Limit, Int32 Channel_Type, out Double Value)
		{
			System.Int32 returnValue = PInvoke.GetWlanSpectrumMaxOverstepping (_handle, Window, Limit, Channel_Type, out Value);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Unlike ConfigureWLANAllLimits there is no size argument, so how many elements the native
		/// side uses cannot be seen from this method; Values is passed as the caller allocated it.
		/// </summary>
		public int GetWlanAllLimits(Int32 Window, Int32 Limit, Double[] Values)
		{
			System.Int32 returnValue = PInvoke.GetWlanAllLimits (_handle, Window, Limit, Values);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Overall_Burst_Count and Swap_I_Q are converted in the first and fourth positions;
		/// No_of_Burst_to_Analyze and Sweep_Count are sent even when Overall_Burst_Count is false.
		/// </summary>
		public int ConfigureWlanMeas(Boolean Overall_Burst_Count, Int32 No_of_Burst_to_Analyze, Double Capture_Time, Boolean Swap_I_Q, Int32 Sweep_Count)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanMeas (_handle, Convert.ToUInt16(Overall_Burst_Count), No_of_Burst_to_Analyze, Capture_Time, Convert.ToUInt16(Swap_I_Q), Sweep_Count);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureWlanPVTMeas(Int32 Rising_Falling)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanPVTMeas (_handle, Rising_Falling);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Three Int32 values forwarded in declared order.
		/// </summary>
		public int ConfigureWlanPLCPPVT(Int32 Reference_Power, Int32 Ramp, Int32 Average_Length)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanPLCPPVT (_handle, Reference_Power, Ramp, Average_Length);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Auto_Scaling is converted while Per_Division is still sent, so a scale value goes across
		/// even with auto scaling on.
		/// </summary>
		public int ConfigureWlanEVMMeasurement(Int32 Mode, Boolean Auto_Scaling, Double Per_Division, Int32 Unit)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanEVMMeasurement (_handle, Mode, Convert.ToUInt16(Auto_Scaling), Per_Division, Unit);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureWlanSpectrumMeasurement(Int32 Mode)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanSpectrumMeasurement (_handle, Mode);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureWlanConstellationMeasurement(Int32 Constellation_Mode, Int32 Carrier_Selection, Int32 Carrier_Number)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanConstellationMeasurement (_handle, Constellation_Mode, Carrier_Selection, Carrier_Number);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Parameterless, forwarding only _handle.
		/// </summary>
		public int ConfigureWlanPLCPConstellation()
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanPLCPConstellation (_handle);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		public int ConfigureWlanStatisticsMeasurement(Int32 Mode)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanStatisticsMeasurement (_handle, Mode);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Sample_Rate is a Double and Filter an Int32, both passed unchecked.
		/// </summary>
		public int ConfigureWlanIQMeasurementParameters(Double Sample_Rate, Int32 Filter)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanIQMeasurementParameters (_handle, Sample_Rate, Filter);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// File_Name sits between the two Int32 arguments and is passed as given.
		/// </summary>
		public int ConfigureWlanSEMMeasurement(Int32 Type, string File_Name, Int32 Power_Class)
		{
			System.Int32 returnValue = PInvoke.ConfigureWlanSEMMeasurement (_handle, Type, File_Name, Power_Class);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Values is passed without a size argument, so the caller sizes it without any length
		/// check here.
		/// </summary>
		public int GetWlanACPMeasurement(Int32 Window, Int32 Marker, Int32 Mode, Double[] Values)
		{
			System.Int32 returnValue = PInvoke.GetWlanACPMeasurement (_handle, Window, Marker, Mode, Values);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// File_Name is forwarded as given; no file check happens on the managed side.
		/// </summary>
		public int LoadWlanIQData(string File_Name)
		{
			System.Int32 returnValue = PInvoke.LoadWlanIQData (_handle, File_Name);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Same pass-through of File_Name as LoadWlanIQData.
		/// </summary>
		public int StoreWlanIQData(string File_Name)
		{
			System.Int32 returnValue = PInvoke.StoreWlanIQData (_handle, File_Name);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Takes no arguments beyond _handle.
		/// </summary>
		public int WlanBurstImm()
		{
			System.Int32 returnValue = PInvoke.WlanBurstImm (_handle);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// Array_Size travels with Trace_Data but is not checked against Trace_Data.Length;
		/// No_of_Values is set through an out parameter. With a 1001-element array, Array_Size 1001
		/// keeps the declared size within the array.
		/// </summary>
		public int ReadWlanTraceData(Int32 Trace, Int32 Array_Size, Double[] Trace_Data, out Int32 No_of_Values)
		{
			System.Int32 returnValue = PInvoke.ReadWlanTraceData (_handle, Trace, Array_Size, Trace_Data, out No_of_Values);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}

		/// <summary>
		/// The out count No_of_Points comes before the two arrays, matching the native parameter
		/// order. Nothing here ties Buffer_Size to No_of_Samples or to either array's Length, so
		/// keeping them consistent is left to the caller, for example 500 samples from offset 1000
		/// into two 500-element arrays with Buffer_Size 500.
		/// </summary>
		public int ReadWlanMemoryIQData(Int32 Offset_Samples, Int32 No_of_Samples, Int32 Buffer_Size, out Int32 No_of_Points, Double[] Real_Parts__I_, Double[] Imaginary_Parts__Q_)
		{
			System.Int32 returnValue = PInvoke.ReadWlanMemoryIQData (_handle, Offset_Samples, No_of_Samples, Buffer_Size, out No_of_Points, Real_Parts__I_, Imaginary_Parts__Q_);
			PInvoke.TestForError(_handle, returnValue);
			return returnValue;
		}
	}
}
