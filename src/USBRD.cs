/*
 * Declares P/Invoke entry points into the native USBRDXP.DLL, marshaling strings as ANSI and
 * recording the last Win32 error so callers can read it with Marshal.GetLastWin32Error after a
 * call.
 */
using System;
using System.Runtime.InteropServices;

namespace MelvaLor
{
    internal sealed class USBrd
    {
        public const Int16 MAX_DEVICE_PATH_SIZE = 128;
        public const Int16 MAX_DEVICE_ID_SIZE = 64;

        /// <summary>
        /// ExactSpelling makes the runtime bind to these exact export names without trying A or W
        /// suffixed variants.
        /// </summary>
        [DllImport("USBRDXP.DLL", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern Int32 CH341PtGetVersion();

        [DllImport("USBRDXP.DLL", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern bool CH341PtHandleIsCH341(Int32 iPortHandle);

        [DllImport("USBRDXP.DLL", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern bool CH341PtNameIsCH341(String iPortName);

        [DllImport("USBRDXP.DLL", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern bool CH341PtSetDevNotify(String iDeviceID, Int32 iNotifyRoutine);
    }
}
