/*
 * Wraps one native spectrum analyzer session. The constructor opens it through PInvoke.init and
 * keeps the handle, and every Configure method and TraceIQSet passes that handle and its arguments
 * to the matching native call. Each then hands the status to PInvoke.TestForError before returning
 * it. Dispose closes the handle and clears it, so any call made after Dispose passes IntPtr.Zero.
 */
using System;

namespace InstrumentDrivers
{
    /// <summary>
    /// Relace ovladace analyzatoru: otevreni, zavreni a nastaveni, ktera pouziva AnalyzerDataProvider.
    /// </summary>
    public partial class rsspecan : IDisposable
    {
        /// <summary>
        /// Set by init through the out argument; it is IntPtr.Zero after Dispose, and that is what
        /// Dispose checks before closing.
        /// </summary>
        private IntPtr _handle;

        public rsspecan(string Resource_Name, bool ID_Query, bool Reset_Device)
        {
            // Convert.ToUInt16 turns true into 1 and false into 0, the integer form the native
            // call takes for flags.
            int status = PInvoke.init(Resource_Name, Convert.ToUInt16(ID_Query), Convert.ToUInt16(Reset_Device), out _handle);
            PInvoke.TestForError(_handle, status);
        }

        public void Dispose()
        {
            if (_handle != IntPtr.Zero)
                PInvoke.close(_handle);
            // Clearing the handle makes a second Dispose skip close instead of closing the same
            // handle twice.
            _handle = IntPtr.Zero;
        }

        public int ConfigureFrequencyCenter(int Window, double Center_Frequency)
        {
            int status = PInvoke.ConfigureFrequencyCenter(_handle, Window, Center_Frequency);
            PInvoke.TestForError(_handle, status);
            return status;
        }

        public int ConfigureReferenceLevel(int Window, double Reference_Level)
        {
            int status = PInvoke.ConfigureReferenceLevel(_handle, Window, Reference_Level);
            PInvoke.TestForError(_handle, status);
            return status;
        }

        public int ConfigureTraceIQDataAcquisition(int Window, bool State)
        {
            int status = PInvoke.ConfigureTraceIQDataAcquisition(_handle, Window, Convert.ToUInt16(State));
            PInvoke.TestForError(_handle, status);
            return status;
        }

        public int TraceIQSet(int Window, double Sample_Rate, int Trigger_Mode, int Trigger_Slope, double Bandwidth, int Pretrigger_Samples, int No_of_Samples)
        {
            int status = PInvoke.TraceIQSet(_handle, Window, Sample_Rate, Trigger_Mode, Trigger_Slope, Bandwidth, Pretrigger_Samples, No_of_Samples);
            PInvoke.TestForError(_handle, status);
            return status;
        }
    }
}
