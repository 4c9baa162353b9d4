using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace DimensioningTool
{
    /// <summary>
    /// 起動中の他アプリケーションを前面に出す
    /// </summary>
    public static class AppActivater
    {
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// True when a running process named appName was brought to the front; false when there is
        /// none or its window can't be brought forward. It never throws, so the caller can log the
        /// failure and go on.
        /// </summary>
        public static bool ActivateApplication(string appName)
        {
            try
            {
                foreach (Process process in Process.GetProcessesByName(appName))
                {
                    if (process.MainWindowHandle != IntPtr.Zero && SetForegroundWindow(process.MainWindowHandle))
                        return true;
                }
            }
            catch (Exception)
            {
                // No window API (as under Mono) or no access to the process: the activation failed.
            }
            return false;
        }
    }
}
