/*
 * Starts the application: if MutexHelper reports that this assembly is already running, it warns
 * and quits; otherwise it runs the Login form as the main message loop.
 */
using System;
using System.Windows.Forms;
using SyriLio.Common;
using System.Reflection;

namespace SyriLio
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [MTAThread]
        static void Main()
        {
            try
            {
                bool isAppRuning = MutexHelper.IsApplicationOnRun(Assembly.GetExecutingAssembly());
                if (isAppRuning)
                {
                    CommonHandles.Warn("请勿重复运行。");
                    return;
                }
                Application.Run(new Login());


            }
            catch (Exception ex)
            {
                // Any exception that escapes start-up or the form loop is shown with its stack
                // trace in a dialog instead of ending the process silently.
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }
    }
}
