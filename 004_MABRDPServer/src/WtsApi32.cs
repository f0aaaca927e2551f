/*
 * Binds wtsapi32.dll entry points for opening, querying, writing and closing a virtual channel and
 * for session notifications; all but WTSFreeMemory set the last error, so a caller can read
 * Marshal.GetLastWin32Error after a false return.
 */
using System;
using System.Runtime.InteropServices;

namespace MABRDP.Server
{
    /// <summary>
    /// Remote Desktop Services (wtsapi32.dll): the virtual channel and session notification calls.
    /// </summary>
    public static class WtsApi32
    {
        /// <summary>
        /// Passed as an int, so the order must stay: ClientData is 0 and FileHandle is 1.
        /// </summary>
        public enum VirtualClass
        {
            ClientData,
            FileHandle
        }

        [DllImport("wtsapi32.dll", SetLastError = true)]
        public static extern bool WTSRegisterSessionNotification(IntPtr hWnd, int dwFlags);

        [DllImport("wtsapi32.dll", SetLastError = true)]
        public static extern bool WTSUnRegisterSessionNotification(IntPtr hWnd);

        /// <summary>
        /// The channel name is marshalled as an ANSI string, the form this call takes.
        /// </summary>
        [DllImport("wtsapi32.dll", SetLastError = true, CharSet = CharSet.Ansi)]
        public static extern IntPtr WTSVirtualChannelOpenEx(int dwSessionId, string pVirtualName, int flags);

        [DllImport("wtsapi32.dll", SetLastError = true)]
        public static extern bool WTSVirtualChannelClose(IntPtr hChannelHandle);

        /// <summary>
        /// A buffer returned here must be released with WTSFreeMemory.
        /// </summary>
        [DllImport("wtsapi32.dll", SetLastError = true)]
        public static extern bool WTSVirtualChannelQuery(IntPtr hChannelHandle, VirtualClass wtsVirtualClass, out IntPtr ppBuffer, ref uint pBytesReturned);

        [DllImport("wtsapi32.dll")]
        public static extern void WTSFreeMemory(IntPtr pMemory);

        /// <summary>
        /// The call may write fewer bytes than asked, so callers compare pBytesWritten with length.
        /// </summary>
        [DllImport("wtsapi32.dll", SetLastError = true)]
        public static extern bool WTSVirtualChannelWrite(IntPtr hChannelHandle, byte[] buffer, int length, ref int pBytesWritten);
    }
}
