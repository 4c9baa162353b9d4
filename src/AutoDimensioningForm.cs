/*
 * Collects the semi-automatic dimensioning settings from the form's controls and runs them when
 * the execute button is clicked. Each click first prepares the CAD connection through Form1, then
 * passes a DimCommandOptions built from the current control states to
 * SemiAutoDimensioning.Execution. Any exception from either step is shown in an error dialog
 * rather than passed on.
 */
using System;
using System.Windows.Forms;

namespace DimensioningTool
{
    /// <summary>
    /// 半自動製図 UI。
    /// </summary>
    public partial class AutoDimensioningForm : Form
    {
        public AutoDimensioningForm()
        {
            InitializeComponent();

            // The designer code does not wire this Click event, so it is attached here.
            this.btnSADExec.Click += btnSADExec_Click;
        }

        private void btnSADExec_Click(object sender, EventArgs e)
        {
            try
            {
                // This runs on every click, before Execution, so the options are used only after
                // this step returns without throwing.
                Form1.PrepareICadConnection();
                SemiAutoDimensioning.Execution(AutoDimCollectOptions());
            }
            catch (sxnet.SxException ex)
            {
                // C# requires this SxException catch to come before the general Exception catch
                // below.
                MessageHelper.ShowError("iCAD SX エラー: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageHelper.ShowError("予期しないエラーが発生しました: " + ex.Message);
            }
        }

        /// <summary>
        /// Each radio pair sits in its own group box, so exactly one flag of each pair is true.
        /// numViewDist runs from 0 to 10000 in steps of 10, starting at 200, and the (int) cast
        /// drops any fraction.
        /// </summary>
        private DimCommandOptions AutoDimCollectOptions()
            => new DimCommandOptions
            {
                SADSemiOn   = rdoSADSemiOn.Checked,
                SADSemiOff  = rdoSADSemiOff.Checked,
                SADDia      = rdoSADDia.Checked,
                SADRad      = rdoSADRad.Checked,
                SADSer      = rdoSADSer.Checked,
                SADAcc      = rdoSADAcc.Checked,
                OnlyHoleDim = chkOnlyHoleDim.Checked,
                ViewDist    = (int)numViewDist.Value,
                LeftSide    = chkLeftSide.Checked,
                UpSide      = chkUpSide.Checked,
                LowSide     = chkLowSide.Checked,
                RightSide   = chkRightSide.Checked,
                BackSide    = chkBackSide.Checked
            };
    }
}
