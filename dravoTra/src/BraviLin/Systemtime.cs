/*
 * Reads and sets the device's local clock through native calls into coredll.dll, passing a
 * SYSTEMTIME by reference to be filled or read.
 */
using System.Runtime.InteropServices;

namespace BraviLin
{
    class Systemtime
    {
        [DllImport("coredll.dll")]
        public static extern bool SetLocalTime(ref SYSTEMTIME Time);
        [DllImport("coredll.dll")]
        public static extern void GetLocalTime(ref SYSTEMTIME Time);
    }

    /// <summary>
    /// Keep the field order and the ushort widths as they are, because the native calls read and
    /// write this struct by position.
    /// </summary>
    public struct SYSTEMTIME
    {
        public ushort wYear;
        public ushort wMonth;
        public ushort wDayOfWeek;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMilliseconds;
    }
}
