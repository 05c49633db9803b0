using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using BraviLin;
using languages;

namespace dravoTra
{
    static class Program
    {
        //保存语言
        private static string language;


        private static string Platform
        {
            get { return System.Environment.OSVersion.Platform.ToString(); }
        }

        private static string _mCurrentPath;
        /// <summary>
        /// 取得执行档所在的路径
        /// </summary>
        public static string CurrentPath
        {
            get
            {
                // On WinCE the path comes from the assembly CodeBase. On Win32NT and Unix (Mono) it is
                // the working directory, which may differ from the exe folder. Other platforms return
                // the last cached value, or null if none was set.
                if (Platform.Equals("WinCE"))
                {
                    _mCurrentPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
                }
                else if (Platform.Equals("Win32NT") || Platform.Equals("Unix"))
                {
                    _mCurrentPath = System.IO.Directory.GetCurrentDirectory();
                }
                return _mCurrentPath;
            }
        }

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [MTAThread]
        static void Main()
        {
            try
            {
                // An exception that escapes the login form's message loop is shown once, and then
                // the app exits.
                Application.Run(new Form_Login());
            }
            catch (Exception ex)
            {
                MessageBox.Show("系统异常：" + ex.Message);
                return;
            }
        }
    }
}
