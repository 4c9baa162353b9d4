/*
 * Serves as the launcher window: one lazily created instance whose buttons open the tool windows.
 * Each button handler keeps one field per window type; it creates and shows a new owned window
 * when that field is null or the window has been disposed, and otherwise brings the existing
 * window forward. The always-on-top checkbox sets only this form's TopMost, and child windows copy
 * that value once when they are created, so windows already open keep their old setting. A static
 * helper activates an application and then initializes sxnet.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace DimensioningTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Lazy&lt;T&gt; defaults to thread-safe initialization, so the constructor runs at most
        /// once even if Instance is read from several threads.
        /// </summary>
        private static readonly Lazy<Form1> _instance = new Lazy<Form1>(() => new Form1());
        public static Form1 Instance => _instance.Value;

        #region "コンストラクタ"
        /// <summary>
        /// Private so that Instance is the only way to obtain the form.
        /// </summary>
        private Form1()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because lblVer is null until then.
            SetLabelWithVersion();
        }
        #endregion

        #region "「長さ寸法」ボタンクリック"
        LenDimForm formLenDim;
        private void btnLenDim_Click(object sender, EventArgs e)
        {
            // A form shown with Show() is disposed when the user closes it, so IsDisposed detects
            // a closed window and its stale reference is replaced. The other four button handlers
            // follow the same pattern.
            if (formLenDim == null || formLenDim.IsDisposed)
            {
                // Setting Owner keeps the tool window above this form and minimizes it together
                // with this form.
                formLenDim = new LenDimForm
                {
                    Owner = this,
                    TopMost = this.TopMost
                };
                formLenDim.Show();
            }
            else
            {
                formLenDim.Activate();
            }
        }
        #endregion

        #region "「径＆面取り寸法」ボタンクリック"
        DiaDimForm formDiaDim;
        private void btnDiaDim_Click(object sender, EventArgs e)
        {
            if (formDiaDim == null || formDiaDim.IsDisposed)
            {
                formDiaDim = new DiaDimForm
                {
                    Owner = this,
                    TopMost = this.TopMost
                };
                formDiaDim.Show();
            }
            else
            {
                formDiaDim.Activate();
            }
        }
        #endregion

        #region "「製図編集」ボタンクリック"
        DimEditForm formEditDim;
        private void btnEditDim_Click(object sender, EventArgs e)
        {
            if (formEditDim == null || formEditDim.IsDisposed)
            {
                formEditDim = new DimEditForm
                {
                    Owner = this,
                    TopMost = this.TopMost
                };
                formEditDim.Show();
            }
            else
            {
                formEditDim.Activate();
            }
        }
        #endregion

        #region "「半自動製図」ボタンクリック"
        AutoDimensioningForm formAutoDim;
        private void btnAutoDim_Click(object sender, EventArgs e)
        {
            if (formAutoDim == null || formAutoDim.IsDisposed)
            {
                formAutoDim = new AutoDimensioningForm
                {
                    Owner = this,
                    TopMost = this.TopMost
                };
                formAutoDim.Show();
            }
            else
            {
                formAutoDim.Activate();
            }
        }
        #endregion

        #region "「幾何公差＆粗さ」ボタンクリック"
        GeoTolForm formGeoTol;
        private void btnGeoTol_Click(object sender, EventArgs e)
        {
            if (formGeoTol == null || formGeoTol.IsDisposed)
            {
                formGeoTol = new GeoTolForm
                {
                    Owner = this,
                    TopMost = this.TopMost
                };
                formGeoTol.Show();
            }
            else
            {
                formGeoTol.Activate();
            }
        }
        #endregion

        #region "常に最前面に表示チェックボックスが押されたとき"
        private void alwaysOnTopCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.TopMost = alwaysOnTopCheckBox.Checked;
        }
        #endregion

        #region "iCADがアクティブになるように試み、解像度を上げる (MainThreadでのみ実行可能)"
        /// <summary>
        /// iCADがアクティブになるように試み、解像度を上げる (MainThreadでのみ実行可能)
        /// </summary>
        /// <remarks>
        /// 第三者がsxnetに接続する際、他のアカウントからアクセスしていると接続に失敗する可能性がある。
        /// 一度iCADアプリケーションをアクティブにすると、自身の所有ならばまずまず使用に耐えるようになる。
        /// </remarks>
        public static void PrepareICadConnection()
        {
            const String appName = "icadx";
            // A failed activation is only logged, and sxnet initialization still runs.
            if (!AppActivater.ActivateApplication(appName))
            {
                Console.WriteLine("iCADのアクティベーションに失敗しました。処理を継続します。");
            }

            sxnet.SxSys.init(3999); // command.jnl, reply.jnl生成
        }
        #endregion

        #region "ラベルに自身のバージョンを表示"
        private void SetLabelWithVersion()
        {
            //バージョンを取得
            Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            lblVer.Text = $"Ver.{ver.Major}.{ver.Minor}.{ver.Build}";
        }
        #endregion
    }
}
