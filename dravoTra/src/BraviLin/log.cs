using System;
using System.IO;
using System.Reflection;


namespace BraviLin
{
    public class log
    {
        /// <summary>
        /// Shared by all instances. It only changes when the platform is WinCE, Win32NT or Unix.
        /// </summary>
        private static string _mCurrentPath;
        private StreamWriter writer;
        private StreamWriter writer_log;

        private int month;

        public int Month
        {
            get { return month; }
            set { month = value; }
        }

        private int day;

        public int Day
        {
            get { return day; }
            set { day = value; }
        }

        private static string Platform
        {
            get
            {
                return Environment.OSVersion.Platform.ToString();
            }
        }

        /// <summary>
        /// Computed once when the type loads. It does not follow later changes to the current
        /// directory.
        /// </summary>
        public static string pathCurrent = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);

        /// <summary>
        /// Worked out again on every read. On any platform other than the two checked, it returns
        /// the last stored value, which is null if neither branch has run yet.
        /// </summary>
        public static string CurrentPath
        {
            get
            {

                // The platform is compared by its enum name as text, so the strings must match the
                // PlatformID names exactly.
                if (Platform.Equals("WinCE"))
                {
                    // Windows CE has no current directory, so the folder of the running assembly
                    // is used instead.
                    _mCurrentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                }
                else if (Platform.Equals("Win32NT") || Platform.Equals("Unix"))
                {
                    _mCurrentPath = Directory.GetCurrentDirectory();
                }

                return _mCurrentPath;
            }
        }

        /// <summary>
        /// A writer is created for each call, and any earlier one is closed first so that only one
        /// handle is held at a time.
        /// </summary>
        private void TryOpen()
        {
            DateTime dt = DateTime.Now;

            TryClose();

            // This opens in append mode, one file per day. The d4/d2 padding turns day 7 of month
            // 3 into ...0307.txt so the names sort by date. The ixridexCPKLogs folder must
            // already exist, otherwise the StreamWriter constructor throws.
            writer = new StreamWriter(Path.Combine(CurrentPath + "/ixridexCPKLogs", String.Format("{0:d4}{1:d2}{2:d2}.txt", dt.Year, dt.Month, dt.Day)), true);
        }

        private void TryClose()
        {

            // writer is not set back to null after closing, so a later call closes the same writer
            // again, which StreamWriter allows.
            if (writer != null)
            {
                writer.Close();
            }
        }

        private void TryOpen_log()
        {
            DateTime dt = DateTime.Now;

        }
        private void TryClose_log()
        {
            if (writer_log != null)
            {
                writer_log.Close();
            }
        }

        public void Write_log(string content)
        {
        }
    }
}
