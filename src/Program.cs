/*
 * Hosts the program entry point and two message helpers. Main lets only one instance run, using a
 * named mutex, and then runs the Form1.Instance window. MessageHelper shows error and yes/no
 * warning boxes owned by a hidden top-most form so they appear above other windows.
 */
using System;
using System.Windows.Forms;

namespace DimensioningTool
{
    public static class MessageHelper
    {
        /// <summary>
        /// シンプルなエラー通知
        /// </summary>
        public static void ShowError(string message)
        {
            // A 1×1 top-most form placed off-screen at (-2000,-2000) and hidden from the taskbar
            // acts as the owner, so the box opens in front. The using block disposes the form when
            // the box closes.
            using (Form topMostForm = new Form())
            {
                topMostForm.StartPosition = FormStartPosition.Manual;
                topMostForm.Size = new System.Drawing.Size(1, 1);
                topMostForm.Location = new System.Drawing.Point(-2000, -2000);
                topMostForm.ShowInTaskbar = false;
                topMostForm.TopMost = true;

                topMostForm.Show();
                topMostForm.Focus();

                MessageBox.Show(
                    topMostForm,
                    message,
                    "エラー",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }
        /// <summary>
        /// シンプルな警告表示
        /// </summary>
        public static bool ShowWarningYesNo(string message)
        {
            using (Form topMostForm = new Form())
            {
                topMostForm.StartPosition = FormStartPosition.Manual;
                topMostForm.Size = new System.Drawing.Size(1, 1);
                topMostForm.Location = new System.Drawing.Point(-2000, -2000);
                topMostForm.ShowInTaskbar = false;
                topMostForm.TopMost = true;

                topMostForm.Show();
                topMostForm.Focus();

                // Button2 makes No the default, so pressing Enter declines. Only an explicit Yes
                // returns true.
                DialogResult result = MessageBox.Show(
                    topMostForm,
                    message,
                    "警告",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2
                );

                return (result == DialogResult.Yes);
            }
        }
    }
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            bool createdNew;
            // The mutex is requested as initially owned. createdNew is false when another process
            // already holds that name, and the using block releases it once Application.Run
            // returns.
            using (System.Threading.Mutex mutex = new System.Threading.Mutex(true, "DimensioningTool_Mutex", out createdNew))
            {
                if (!createdNew)
                {
                    // 既に起動している場合の処理
                    MessageBox.Show("このアプリケーションはすでに起動しています。", "多重起動防止", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return; // アプリケーションを終了
                }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(Form1.Instance);
            }
        }
    }
}
