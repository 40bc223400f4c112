/*
 * Turns negative status codes from the native rsspecan library into exceptions: TestForError
 * returns non-negative statuses unchanged, while ThrowError calls GetError first with a zero-size
 * buffer, then with the returned size, and throws the text.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace InstrumentDrivers
{
    public partial class rsspecan : IDisposable
    {
        /**************************************************************
         * * * * * * * * * * * * * * Declare  * * * * * * * * * * * * *
         **************************************************************/
        private partial class PInvoke
        {
            /// <summary>
            /// ThrowError treats this call's return value as the buffer size to allocate.
            /// </summary>
            [DllImport("rsspecan_32.dll", EntryPoint="rsspecan_GetError", CallingConvention=CallingConvention.StdCall)]
            public static extern int GetError(IntPtr Instrument_Handle,
                                              out int Code,
                                              int BufferSize,
                                              StringBuilder Description);

            public static int TestForError(IntPtr handle, int status)
            {
                if (status < 0)
                    ThrowError(handle, status);
                return status;
            }
            public static int ThrowError(IntPtr handle, int code)
            {
                int errorCode, bufferSize = GetError(handle, out errorCode, 0, null);

                StringBuilder error_description = new StringBuilder();
                // A negative size skips the second call, so the exception gets an empty message.
                if (bufferSize >= 0)
                {
                    error_description.Capacity = bufferSize;

                    GetError(handle, out errorCode, bufferSize, error_description);
                }
                // The exception carries the status passed in, not the code GetError reported.
                throw new ExternalException(error_description.ToString(), code);
            }
        }
    }
}
