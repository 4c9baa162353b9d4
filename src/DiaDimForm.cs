/*
 * A WinForms dialog that collects diameter, hole, radius and chamfer dimensioning options from its
 * controls and sends them to iCAD SX. Each dimension button passes a fixed DimKind and
 * DimOrientation pair to one of two helpers. Both helpers first call Form1.PrepareICadConnection
 * and then copy every control into a DimCommandOptions through DiaDimCollectOptions. The standard
 * helper turns the options into a command array with DimCommandBuilder.Build and runs it with
 * sxnet.SxSys.command. The custom helper hands the options to CustomDimProcessing.Handler.
 * Settings are saved to two INI files under the user's application-data folder; OnLoad creates
 * these, so saving or loading before OnLoad would find diaIni and radIni still null.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DimensioningTool
{
    /// <summary>
    /// Holds both the event logic and the designer layout in one class, so every control field used
    /// below is created by InitializeComponent.
    /// </summary>
    public class DiaDimForm : Form
    {
        /// <summary>
        /// Backs the diameter and hole settings; assigned only in OnLoad, so SaveDiaSettings or
        /// LoadDiaSettings called earlier would throw NullReferenceException.
        /// </summary>
        private IniFile diaIni;
        /// <summary>
        /// Backs the radius settings and has the same lifetime as diaIni; the chamfer checkboxes,
        /// txtHolePen and chkPenetrate are written to neither file.
        /// </summary>
        private IniFile radIni;

        public DiaDimForm()
        {
            // Must run before the subscriptions below, because it creates the buttons; subscribing
            // while the fields are still null would throw.
            InitializeComponent();

            // Only Load is wired inside InitializeComponent, so a new dimension button needs both
            // a handler and a subscription here, or clicking it does nothing.
            btnDiaBoth.Click += btnDiaBoth_Click;
            btnDiaOne.Click += btnDiaOne_Click;
            btnDiaLeader.Click += btnDiaLeader_Click;
            btnDiaNoDimLine.Click += btnDiaNoDimLine_Click;
            btnDia2Pt.Click += btnDia2Pt_Click;
            btnDia2PtHor.Click += btnDia2PtHor_Click;
            btnDia2PtVer.Click += btnDia2PtVer_Click;
            btnDiaCenter.Click += btnDiaCenter_Click;
            btnPinHoleHatch.Click += btnPinHoleHatch_Click;
            btnHoleExec.Click += btnHoleExec_Click;
            btnDiaSave.Click += btnDiaSave_Click;
            btnDiaLoad.Click += btnDiaLoad_Click;

            // The radius buttons use the same two helpers as the diameter group, with DimKind.Rad.
            btnRadStd.Click += btnRadStd_Click;
            btnRadThunder.Click += btnRadThunder_Click;
            btnRadLeader.Click += btnRadLeader_Click;
            btnRadNoDimLine.Click += btnRadNoDimLine_Click;
            btnRadTiny1.Click += btnRadTiny1_Click;
            btnRadTiny2.Click += btnRadTiny2_Click;
            btnRadCenter.Click += btnRadCenter_Click;
            btnRadRefer.Click += btnRadRefer_Click;

            // The chamfer group has a single action button; its two checkboxes only feed
            // DiaDimCollectOptions.
            btnCham.Click += btnCham_Click;
        }

        /// <summary>
        /// Wired to the Load event in InitializeComponent; it runs inside base.OnLoad, so it
        /// finishes before the INI files are opened.
        /// </summary>
        private void DiaDimForm_Load(object sender, EventArgs e)
        {
            // PinHoleHatch ボタンの画像設定
            btnPinHoleHatch.Image = Properties.Resources.pinHole;
            // Clears the designer caption so only the centred pinHole image shows on the 44x36
            // button.
            btnPinHoleHatch.Text = "";
            btnPinHoleHatch.ImageAlign = ContentAlignment.MiddleCenter;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Raises Load first, so DiaDimForm_Load has already run when the INI setup below
            // starts.
            base.OnLoad(e);

            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DimensioningTool");
            // CreateDirectory does nothing when the folder exists, and guarantees a folder for the
            // later Write calls.
            Directory.CreateDirectory(dir);

            string diaIniPath = Path.Combine(dir, "DiaSettings.ini");
            string radIniPath = Path.Combine(dir, "RadSettings.ini");

            // The IniFile objects are created even when the files do not exist yet, so btnDiaSave
            // works on a first run.
            diaIni = new IniFile(diaIniPath);
            radIni = new IniFile(radIniPath);

            // Only the diameter file is checked, yet LoadDiaSettings also reads every radius key,
            // whatever state RadSettings.ini is in. On a first run nothing is loaded and the
            // designer defaults remain.
            if (File.Exists(diaIniPath))
            {
                LoadDiaSettings();
            }
        }

        // === Dia ボタン群 ===

        private void btnDiaBoth_Click(object sender, EventArgs e)
        {
            DiaDimExecuteDimension(DimKind.Dia, DimOrientation.Both);
        }

        private void btnDiaOne_Click(object sender, EventArgs e)
        {
            DiaDimExecuteDimension(DimKind.Dia, DimOrientation.OneSide);
        }

        private void btnDiaLeader_Click(object sender, EventArgs e)
        {
            DiaDimExecuteDimension(DimKind.Dia, DimOrientation.Lin);
        }

        private void btnDiaNoDimLine_Click(object sender, EventArgs e)
        {
            DiaDimExecuteDimension(DimKind.Dia, DimOrientation.NoLin);
        }

        private void btnDia2Pt_Click(object sender, EventArgs e)
        {
            // Auto is the only orientation that the plain two-point button sends; the horizontal
            // and vertical variants below fix it.
            DiaDimExecuteDimension(DimKind.Dia2Pt, DimOrientation.Auto);
        }

        private void btnDia2PtHor_Click(object sender, EventArgs e)
        {
            DiaDimExecuteDimension(DimKind.Dia2Pt, DimOrientation.Horizontal);
        }

        private void btnDia2PtVer_Click(object sender, EventArgs e)
        {
            DiaDimExecuteDimension(DimKind.Dia2Pt, DimOrientation.Vertical);
        }

        private void btnDiaCenter_Click(object sender, EventArgs e)
        {
            // The centre-line button sits in groupBox21 but is still a DimKind.Dia command, not a
            // Dia2Pt one.
            DiaDimExecuteDimension(DimKind.Dia, DimOrientation.CenterLin);
        }

        private void btnPinHoleHatch_Click(object sender, EventArgs e)
        {
            // Pin-hole hatching goes through the custom path, so DimCommandBuilder never sees the
            // Hatch orientation from this form.
            DiaDimExecuteCustomDimension(DimKind.Dia, DimOrientation.Hatch);
        }

        private void btnHoleExec_Click(object sender, EventArgs e)
        {
            // The hole button also uses the custom path, with DimKind.Hole; the front, rear and
            // low radios and both hole text boxes reach it only through the collected options.
            DiaDimExecuteCustomDimension(DimKind.Hole, DimOrientation.Standard);
        }

        private void btnDiaSave_Click(object sender, EventArgs e)
        {
            SaveDiaSettings();
        }

        private void btnDiaLoad_Click(object sender, EventArgs e)
        {
            // A missing file shows an information box and leaves every control unchanged.
            if (!File.Exists(diaIni.Path))
            {
                MessageBox.Show("保存された設定がありません", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            LoadDiaSettings();
        }

        // === Rad ボタン群 ===

        private void btnRadStd_Click(object sender, EventArgs e)
        {
            DiaDimExecuteDimension(DimKind.Rad, DimOrientation.Standard);
        }

        private void btnRadThunder_Click(object sender, EventArgs e)
        {
            // Thunder is used only by this radius button.
            DiaDimExecuteDimension(DimKind.Rad, DimOrientation.Thunder);
        }

        private void btnRadLeader_Click(object sender, EventArgs e)
        {
            DiaDimExecuteDimension(DimKind.Rad, DimOrientation.Lin);
        }

        private void btnRadNoDimLine_Click(object sender, EventArgs e)
        {
            DiaDimExecuteDimension(DimKind.Rad, DimOrientation.NoLin);
        }

        private void btnRadTiny1_Click(object sender, EventArgs e)
        {
            DiaDimExecuteDimension(DimKind.Rad, DimOrientation.Micro1);
        }

        private void btnRadTiny2_Click(object sender, EventArgs e)
        {
            // Sends the same Rad and Micro2 pair as btnRadRefer; the only difference at this level
            // is which helper receives it.
            DiaDimExecuteDimension(DimKind.Rad, DimOrientation.Micro2);
        }

        private void btnRadCenter_Click(object sender, EventArgs e)
        {
            DiaDimExecuteDimension(DimKind.Rad, DimOrientation.CenterLin);
        }

        private void btnRadRefer_Click(object sender, EventArgs e)
        {
            // Goes through CustomDimProcessing rather than the command builder, even though its
            // pair matches btnRadTiny2.
            DiaDimExecuteCustomDimension(DimKind.Rad, DimOrientation.Micro2);
        }

        private void btnCham_Click(object sender, EventArgs e)
        {
            DiaDimExecuteDimension(DimKind.Chamfer, DimOrientation.Standard);
        }

        // === 実行ヘルパー ===

        private void DiaDimExecuteDimension(DimKind kind, DimOrientation orientation)
        {
            // One try block covers connection preparation, option collection, building and
            // sending, so a failure at any step shows an error and skips the rest.
            try
            {
                Form1.PrepareICadConnection();
                var opts = DiaDimCollectOptions(kind, orientation);
                // The second argument is passed as null here; this helper supplies nothing else to
                // Build.
                string[] fnskey = DimCommandBuilder.Build(opts, null);


                // An empty array means there is nothing to send, and the method returns without a
                // message or any call into iCAD.
                if (fnskey.Length == 0)
                {
                    return;
                }
                else
                {
                    sxnet.SxSys.command(fnskey, true);
                }


            }
            catch (sxnet.SxException ex)
            {
                // SxException must come before the general Exception catch, because C# requires
                // the more specific catch to come first. Errors from iCAD get their own message
                // prefix.
                MessageHelper.ShowError("iCAD SX エラー: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageHelper.ShowError("予期しないエラーが発生しました: " + ex.Message);
            }
        }

        /// <summary>
        /// Unlike DiaDimExecuteDimension, this helper has no empty-result check; whatever the
        /// handler does with the options happens inside the same try and catch.
        /// </summary>
        private void DiaDimExecuteCustomDimension(DimKind kind, DimOrientation orientation)
        {
            try
            {
                Form1.PrepareICadConnection();
                var opts = DiaDimCollectOptions(kind, orientation);
                CustomDimProcessing.Handler(opts);
            }
            catch (sxnet.SxException ex)
            {
                MessageHelper.ShowError("iCAD SX エラー: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageHelper.ShowError("予期しないエラーが発生しました: " + ex.Message);
            }
        }

        // === 設定保存/読込 ===

        private void SaveDiaSettings()
        {
            // Booleans are stored as "1" or "0"; LoadDiaSettings treats only an exact "1" as
            // checked, so any other value restores as unchecked.
            diaIni.Write("Option", "DiaFree", rdoDiaFree.Checked ? "1" : "0");
            diaIni.Write("Option", "DiaFreeText", txtDiaFree.Text ?? "");
            diaIni.Write("Option", "DiaPhi", rdoDiaPhi.Checked ? "1" : "0");
            diaIni.Write("Option", "DiaBallPhi", rdoDiaBallPhi.Checked ? "1" : "0");
            diaIni.Write("Option", "DiaSPhi", rdoDiaSPhi.Checked ? "1" : "0");
            diaIni.Write("Option", "DiaNone", rdoDiaNone.Checked ? "1" : "0");
            diaIni.Write("Option", "DiaM", rdoDiaM.Checked ? "1" : "0");
            diaIni.Write("Option", "DiaTextFreeOn", chkDiaTextFree.Checked ? "1" : "0");
            diaIni.Write("Option", "DiaAngleOn", chkDiaAngle.Checked ? "1" : "0");
            // decimal.ToString uses the current culture, matching decimal.TryParse on load, so for
            // example 45.00 is written as "45.00" and reads back on the same machine.
            diaIni.Write("Option", "DiaAngleText", numDiaAngle.Value.ToString());
            diaIni.Write("Option", "DiaTermFollowOn", chkDiaTermFollow.Checked ? "1" : "0");
            diaIni.Write("Option", "DiaTolText", txtDiaTol.Text ?? "");
            diaIni.Write("Option", "DiaQtyText", txtDiaQty.Text ?? "");
            // All three radio states are written so the group can be restored exactly;
            // Dia2PtPosSpacing is saved even though it is not passed to DimCommandOptions.
            diaIni.Write("Option", "Dia2PtPosFree", rdoDia2PtPosFree.Checked ? "1" : "0");
            diaIni.Write("Option", "Dia2PtPosAlign", rdoDia2PtPosAlign.Checked ? "1" : "0");
            diaIni.Write("Option", "Dia2PtPosSpacing", rdoDia2PtPosSpacing.Checked ? "1" : "0");
            // HoleVerse is the reverse-direction note text; the through-hole text and its checkbox
            // are not saved.
            diaIni.Write("Option", "HoleVerse", txtHoleVerse.Text ?? "");
            diaIni.Write("Option", "HoleFrt", rdoHoleFrt.Checked ? "1" : "0");
            diaIni.Write("Option", "HoleRear", rdoHoleRear.Checked ? "1" : "0");
            diaIni.Write("Option", "HoleLow", rdoHoleLow.Checked ? "1" : "0");

            // The radius settings use the same "Option" section name, but in the second file, so
            // equal key names could not collide.
            radIni.Write("Option", "RadFree", rdoRadFree.Checked ? "1" : "0");
            radIni.Write("Option", "RadFreeText", txtRadFree.Text ?? "");
            radIni.Write("Option", "RadR", rdoRadR.Checked ? "1" : "0");
            radIni.Write("Option", "RadBallR", rdoRadBallR.Checked ? "1" : "0");
            radIni.Write("Option", "RadSR", rdoRadSR.Checked ? "1" : "0");
            radIni.Write("Option", "RadNone", rdoRadNone.Checked ? "1" : "0");
            radIni.Write("Option", "RadM", rdoRadM.Checked ? "1" : "0");
            radIni.Write("Option", "RadThrCenOn", chkRadThrCen.Checked ? "1" : "0");
            radIni.Write("Option", "RadTextFreeOn", chkRadTextFree.Checked ? "1" : "0");
            radIni.Write("Option", "RadAngleOn", chkRadAngle.Checked ? "1" : "0");
            radIni.Write("Option", "RadAngleText", numRadAngle.Value.ToString());
            radIni.Write("Option", "RadTermFollowOn", chkRadTermFollow.Checked ? "1" : "0");
            radIni.Write("Option", "RadNonFig", chkRadNonFig.Checked ? "1" : "0");
            radIni.Write("Option", "RadTolText", txtRadTol.Text ?? "");
            radIni.Write("Option", "RadQtyText", txtRadQty.Text ?? "");
            radIni.Write("Option", "RadPosFree", rdoRadPosFree.Checked ? "1" : "0");
            radIni.Write("Option", "RadPosAlign", rdoRadPosAlign.Checked ? "1" : "0");
            radIni.Write("Option", "RadPosSpacing", rdoRadPosSpacing.Checked ? "1" : "0");
        }

        private void LoadDiaSettings()
        {
            // A RadioButton set to true unchecks its siblings in the same container, and setting
            // false leaves all of them unchecked. If every stored value is "0", the group ends
            // with no selection.
            rdoDiaFree.Checked = diaIni.Read("Option", "DiaFree", "") == "1";
            txtDiaFree.Text = diaIni.Read("Option", "DiaFreeText", "");
            rdoDiaPhi.Checked = diaIni.Read("Option", "DiaPhi", "") == "1";
            rdoDiaBallPhi.Checked = diaIni.Read("Option", "DiaBallPhi", "") == "1";
            rdoDiaSPhi.Checked = diaIni.Read("Option", "DiaSPhi", "") == "1";
            rdoDiaNone.Checked = diaIni.Read("Option", "DiaNone", "") == "1";
            rdoDiaM.Checked = diaIni.Read("Option", "DiaM", "") == "1";
            chkDiaTextFree.Checked = diaIni.Read("Option", "DiaTextFreeOn", "") == "1";
            chkDiaAngle.Checked = diaIni.Read("Option", "DiaAngleOn", "") == "1";
            {
                decimal v;
                // A value that fails to parse, such as an empty string, leaves the control at its
                // current value.
                if (decimal.TryParse(diaIni.Read("Option", "DiaAngleText", ""), out v))
                {
                    // NumericUpDown.Value throws ArgumentOutOfRangeException outside
                    // Minimum..Maximum, so the stored value is clamped to the designer's range of
                    // 0 to 360; for example, 400 loads as 360 and -5 as 0.
                    numDiaAngle.Value = Math.Min(Math.Max(v, numDiaAngle.Minimum), numDiaAngle.Maximum);
                }
            }
            chkDiaTermFollow.Checked = diaIni.Read("Option", "DiaTermFollowOn", "") == "1";
            txtDiaTol.Text = diaIni.Read("Option", "DiaTolText", "");
            txtDiaQty.Text = diaIni.Read("Option", "DiaQtyText", "");
            // The load order differs from the save order; this is harmless because every value is
            // looked up by key.
            txtHoleVerse.Text = diaIni.Read("Option", "HoleVerse", "");
            rdoHoleFrt.Checked = diaIni.Read("Option", "HoleFrt", "") == "1";
            rdoHoleRear.Checked = diaIni.Read("Option", "HoleRear", "") == "1";
            rdoHoleLow.Checked = diaIni.Read("Option", "HoleLow", "") == "1";
            rdoDia2PtPosFree.Checked = diaIni.Read("Option", "Dia2PtPosFree", "") == "1";
            rdoDia2PtPosAlign.Checked = diaIni.Read("Option", "Dia2PtPosAlign", "") == "1";
            rdoDia2PtPosSpacing.Checked = diaIni.Read("Option", "Dia2PtPosSpacing", "") == "1";

            // Radius values come from radIni, using the same "1" rule for booleans.
            rdoRadFree.Checked = radIni.Read("Option", "RadFree", "") == "1";
            txtRadFree.Text = radIni.Read("Option", "RadFreeText", "");
            rdoRadR.Checked = radIni.Read("Option", "RadR", "") == "1";
            rdoRadBallR.Checked = radIni.Read("Option", "RadBallR", "") == "1";
            rdoRadSR.Checked = radIni.Read("Option", "RadSR", "") == "1";
            rdoRadNone.Checked = radIni.Read("Option", "RadNone", "") == "1";
            rdoRadM.Checked = radIni.Read("Option", "RadM", "") == "1";
            chkRadThrCen.Checked = radIni.Read("Option", "RadThrCenOn", "") == "1";
            chkRadTextFree.Checked = radIni.Read("Option", "RadTextFreeOn", "") == "1";
            chkRadAngle.Checked = radIni.Read("Option", "RadAngleOn", "") == "1";
            {
                decimal v;
                if (decimal.TryParse(radIni.Read("Option", "RadAngleText", ""), out v))
                {
                    // The same clamp as for the diameter angle protects numRadAngle from
                    // out-of-range file values.
                    numRadAngle.Value = Math.Min(Math.Max(v, numRadAngle.Minimum), numRadAngle.Maximum);
                }
            }
            chkRadTermFollow.Checked = radIni.Read("Option", "RadTermFollowOn", "") == "1";
            chkRadNonFig.Checked = radIni.Read("Option", "RadNonFig", "") == "1";
            txtRadTol.Text = radIni.Read("Option", "RadTolText", "");
            txtRadQty.Text = radIni.Read("Option", "RadQtyText", "");
            rdoRadPosFree.Checked = radIni.Read("Option", "RadPosFree", "") == "1";
            rdoRadPosAlign.Checked = radIni.Read("Option", "RadPosAlign", "") == "1";
            rdoRadPosSpacing.Checked = radIni.Read("Option", "RadPosSpacing", "") == "1";
        }

        /// <summary>
        /// Copies every group into the options object, whatever the kind, so the consumer picks the
        /// fields it needs. TolText and DiaTolText both take txtDiaTol. The spacing radios are not
        /// passed, so a consumer can tell spacing apart only when both the Free and Align flags are
        /// false. The angles are passed as text, for example "45.00".
        /// </summary>
        private DimCommandOptions DiaDimCollectOptions(DimKind kind, DimOrientation orientation)
        {
            return new DimCommandOptions
            {
                Kind = kind,
                Orientation = orientation,
                // Dia
                DiaFree = rdoDiaFree.Checked,
                DiaFreeText = txtDiaFree.Text,
                DiaPhi = rdoDiaPhi.Checked,
                DiaBallPhi = rdoDiaBallPhi.Checked,
                DiaSPhi = rdoDiaSPhi.Checked,
                DiaNone = rdoDiaNone.Checked,
                DiaM = rdoDiaM.Checked,
                DiaTextFreeOn = chkDiaTextFree.Checked,
                DiaAngleOn = chkDiaAngle.Checked,
                DiaAngleText = numDiaAngle.Value.ToString(),
                DiaTermFollowOn = chkDiaTermFollow.Checked,
                DiaTolText = txtDiaTol.Text,
                TolText = txtDiaTol.Text,
                DiaQtyText = txtDiaQty.Text,
                Dia2PtPosFree = rdoDia2PtPosFree.Checked,
                Dia2PtPosAlign = rdoDia2PtPosAlign.Checked,

                // Hole
                HoleVerse = txtHoleVerse.Text,
                HoleFrt = rdoHoleFrt.Checked,
                HoleRear = rdoHoleRear.Checked,
                HoleLow = rdoHoleLow.Checked,
                HolePen = txtHolePen.Text,
                HolePenChk = chkPenetrate.Checked,

                // Rad
                RadFree = rdoRadFree.Checked,
                RadFreeText = txtRadFree.Text,
                RadR = rdoRadR.Checked,
                RadBallR = rdoRadBallR.Checked,
                RadSR = rdoRadSR.Checked,
                RadNone = rdoRadNone.Checked,
                RadM = rdoRadM.Checked,
                RadThrCenOn = chkRadThrCen.Checked,
                RadTextFreeOn = chkRadTextFree.Checked,
                RadAngleOn = chkRadAngle.Checked,
                RadAngleText = numRadAngle.Value.ToString(),
                RadTermFollowOn = chkRadTermFollow.Checked,
                RadNonFig = chkRadNonFig.Checked,
                RadTolText = txtRadTol.Text,
                RadQtyText = txtRadQty.Text,
                RadPosFree = rdoRadPosFree.Checked,
                RadPosAlign = rdoRadPosAlign.Checked,

                // Cham
                ChamTextFreeOn = chkChamTextFree.Checked,
                ChamNonFig = chkChamNonFig.Checked
            };
        }

        // ============================================================
        // Designer Code
        // ============================================================

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// base.Dispose releases the child controls; components stays null unless designer
        /// components are added to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the control tree: groupBox7 holds the diameter options, with the hole group
        /// groupBox2, which contains groupBox3 and groupBox4, and the two-point group groupBox21.
        /// groupBox8 holds the radius options with groupBox23, and groupBox1 holds the chamfer
        /// options. Radios form an exclusive set per container, so for example the hole-side radios
        /// are independent of the symbol radios. Defaults are φ, R, free position, low side and the
        /// through-hole checkbox checked; the angle boxes show 2 decimals and step by 5 up to 360.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiaDimForm));
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkPenetrate = new System.Windows.Forms.CheckBox();
            this.txtHolePen = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtHoleVerse = new System.Windows.Forms.TextBox();
            this.rdoHoleLow = new System.Windows.Forms.RadioButton();
            this.rdoHoleRear = new System.Windows.Forms.RadioButton();
            this.rdoHoleFrt = new System.Windows.Forms.RadioButton();
            this.btnHoleExec = new System.Windows.Forms.Button();
            this.btnPinHoleHatch = new System.Windows.Forms.Button();
            this.numDiaAngle = new System.Windows.Forms.NumericUpDown();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.btnDia2PtVer = new System.Windows.Forms.Button();
            this.btnDiaCenter = new System.Windows.Forms.Button();
            this.btnDia2PtHor = new System.Windows.Forms.Button();
            this.rdoDia2PtPosFree = new System.Windows.Forms.RadioButton();
            this.rdoDia2PtPosAlign = new System.Windows.Forms.RadioButton();
            this.btnDia2Pt = new System.Windows.Forms.Button();
            this.rdoDia2PtPosSpacing = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDiaQty = new System.Windows.Forms.TextBox();
            this.btnDiaNoDimLine = new System.Windows.Forms.Button();
            this.btnDiaOne = new System.Windows.Forms.Button();
            this.txtDiaFree = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chkDiaTextFree = new System.Windows.Forms.CheckBox();
            this.chkDiaTermFollow = new System.Windows.Forms.CheckBox();
            this.txtDiaTol = new System.Windows.Forms.TextBox();
            this.chkDiaAngle = new System.Windows.Forms.CheckBox();
            this.btnDiaBoth = new System.Windows.Forms.Button();
            this.btnDiaLeader = new System.Windows.Forms.Button();
            this.rdoDiaFree = new System.Windows.Forms.RadioButton();
            this.rdoDiaSPhi = new System.Windows.Forms.RadioButton();
            this.rdoDiaPhi = new System.Windows.Forms.RadioButton();
            this.rdoDiaM = new System.Windows.Forms.RadioButton();
            this.rdoDiaNone = new System.Windows.Forms.RadioButton();
            this.rdoDiaBallPhi = new System.Windows.Forms.RadioButton();
            this.btnDiaLoad = new System.Windows.Forms.Button();
            this.btnDiaSave = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnRadRefer = new System.Windows.Forms.Button();
            this.numRadAngle = new System.Windows.Forms.NumericUpDown();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.btnRadCenter = new System.Windows.Forms.Button();
            this.rdoRadPosFree = new System.Windows.Forms.RadioButton();
            this.rdoRadPosAlign = new System.Windows.Forms.RadioButton();
            this.rdoRadPosSpacing = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRadFree = new System.Windows.Forms.TextBox();
            this.chkRadThrCen = new System.Windows.Forms.CheckBox();
            this.chkRadNonFig = new System.Windows.Forms.CheckBox();
            this.txtRadQty = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.rdoRadFree = new System.Windows.Forms.RadioButton();
            this.txtRadTol = new System.Windows.Forms.TextBox();
            this.rdoRadBallR = new System.Windows.Forms.RadioButton();
            this.rdoRadNone = new System.Windows.Forms.RadioButton();
            this.btnRadStd = new System.Windows.Forms.Button();
            this.rdoRadR = new System.Windows.Forms.RadioButton();
            this.btnRadNoDimLine = new System.Windows.Forms.Button();
            this.rdoRadSR = new System.Windows.Forms.RadioButton();
            this.rdoRadM = new System.Windows.Forms.RadioButton();
            this.btnRadLeader = new System.Windows.Forms.Button();
            this.btnRadTiny1 = new System.Windows.Forms.Button();
            this.btnRadThunder = new System.Windows.Forms.Button();
            this.btnRadTiny2 = new System.Windows.Forms.Button();
            this.chkRadTextFree = new System.Windows.Forms.CheckBox();
            this.chkRadAngle = new System.Windows.Forms.CheckBox();
            this.chkRadTermFollow = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkChamNonFig = new System.Windows.Forms.CheckBox();
            this.chkChamTextFree = new System.Windows.Forms.CheckBox();
            this.btnCham = new System.Windows.Forms.Button();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDiaAngle)).BeginInit();
            this.groupBox21.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRadAngle)).BeginInit();
            this.groupBox23.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.FromArgb(215, 210, 240);
            this.groupBox7.Controls.Add(this.groupBox2);
            this.groupBox7.Controls.Add(this.btnPinHoleHatch);
            this.groupBox7.Controls.Add(this.numDiaAngle);
            this.groupBox7.Controls.Add(this.groupBox21);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.txtDiaQty);
            this.groupBox7.Controls.Add(this.btnDiaNoDimLine);
            this.groupBox7.Controls.Add(this.btnDiaOne);
            this.groupBox7.Controls.Add(this.txtDiaFree);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.chkDiaTextFree);
            this.groupBox7.Controls.Add(this.chkDiaTermFollow);
            this.groupBox7.Controls.Add(this.txtDiaTol);
            this.groupBox7.Controls.Add(this.chkDiaAngle);
            this.groupBox7.Controls.Add(this.btnDiaBoth);
            this.groupBox7.Controls.Add(this.btnDiaLeader);
            this.groupBox7.Controls.Add(this.rdoDiaFree);
            this.groupBox7.Controls.Add(this.rdoDiaSPhi);
            this.groupBox7.Controls.Add(this.rdoDiaPhi);
            this.groupBox7.Controls.Add(this.rdoDiaM);
            this.groupBox7.Controls.Add(this.rdoDiaNone);
            this.groupBox7.Controls.Add(this.rdoDiaBallPhi);
            this.groupBox7.Location = new System.Drawing.Point(12, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(461, 211);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "直径寸法";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.btnHoleExec);
            this.groupBox2.Location = new System.Drawing.Point(222, 82);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(232, 118);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "穴寸法";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkPenetrate);
            this.groupBox4.Controls.Add(this.txtHolePen);
            this.groupBox4.Location = new System.Drawing.Point(141, 47);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(82, 64);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "貫通穴表記";
            // 
            // chkPenetrate
            // 
            this.chkPenetrate.AutoSize = true;
            this.chkPenetrate.Checked = true;
            this.chkPenetrate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPenetrate.Location = new System.Drawing.Point(7, 19);
            this.chkPenetrate.Name = "chkPenetrate";
            this.chkPenetrate.Size = new System.Drawing.Size(15, 14);
            this.chkPenetrate.TabIndex = 1;
            this.chkPenetrate.UseVisualStyleBackColor = true;
            // 
            // txtHolePen
            // 
            this.txtHolePen.Location = new System.Drawing.Point(26, 16);
            this.txtHolePen.Name = "txtHolePen";
            this.txtHolePen.Size = new System.Drawing.Size(50, 19);
            this.txtHolePen.TabIndex = 0;
            this.txtHolePen.Text = "貫通";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtHoleVerse);
            this.groupBox3.Controls.Add(this.rdoHoleLow);
            this.groupBox3.Controls.Add(this.rdoHoleRear);
            this.groupBox3.Controls.Add(this.rdoHoleFrt);
            this.groupBox3.Location = new System.Drawing.Point(6, 47);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(129, 64);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "逆方向時の文言追加";
            // 
            // txtHoleVerse
            // 
            this.txtHoleVerse.Location = new System.Drawing.Point(6, 15);
            this.txtHoleVerse.Name = "txtHoleVerse";
            this.txtHoleVerse.Size = new System.Drawing.Size(117, 19);
            this.txtHoleVerse.TabIndex = 0;
            this.txtHoleVerse.Text = "裏側より加工のこと";
            // 
            // rdoHoleLow
            // 
            this.rdoHoleLow.AutoSize = true;
            this.rdoHoleLow.Checked = true;
            this.rdoHoleLow.Location = new System.Drawing.Point(88, 40);
            this.rdoHoleLow.Name = "rdoHoleLow";
            this.rdoHoleLow.Size = new System.Drawing.Size(35, 16);
            this.rdoHoleLow.TabIndex = 3;
            this.rdoHoleLow.TabStop = true;
            this.rdoHoleLow.Text = "下";
            this.rdoHoleLow.UseVisualStyleBackColor = true;
            // 
            // rdoHoleRear
            // 
            this.rdoHoleRear.AutoSize = true;
            this.rdoHoleRear.Location = new System.Drawing.Point(47, 40);
            this.rdoHoleRear.Name = "rdoHoleRear";
            this.rdoHoleRear.Size = new System.Drawing.Size(35, 16);
            this.rdoHoleRear.TabIndex = 2;
            this.rdoHoleRear.Text = "後";
            this.rdoHoleRear.UseVisualStyleBackColor = true;
            // 
            // rdoHoleFrt
            // 
            this.rdoHoleFrt.AutoSize = true;
            this.rdoHoleFrt.Location = new System.Drawing.Point(6, 40);
            this.rdoHoleFrt.Name = "rdoHoleFrt";
            this.rdoHoleFrt.Size = new System.Drawing.Size(35, 16);
            this.rdoHoleFrt.TabIndex = 1;
            this.rdoHoleFrt.Text = "前";
            this.rdoHoleFrt.UseVisualStyleBackColor = true;
            // 
            // btnHoleExec
            // 
            this.btnHoleExec.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHoleExec.Location = new System.Drawing.Point(6, 18);
            this.btnHoleExec.Name = "btnHoleExec";
            this.btnHoleExec.Size = new System.Drawing.Size(74, 23);
            this.btnHoleExec.TabIndex = 0;
            this.btnHoleExec.Text = "穴寸法";
            this.btnHoleExec.UseVisualStyleBackColor = true;
            // 
            // btnPinHoleHatch
            // 
            this.btnPinHoleHatch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPinHoleHatch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPinHoleHatch.FlatAppearance.BorderSize = 0;
            this.btnPinHoleHatch.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPinHoleHatch.Location = new System.Drawing.Point(375, 11);
            this.btnPinHoleHatch.Name = "btnPinHoleHatch";
            this.btnPinHoleHatch.Size = new System.Drawing.Size(44, 36);
            this.btnPinHoleHatch.TabIndex = 21;
            this.btnPinHoleHatch.Text = "ピン穴";
            this.btnPinHoleHatch.UseVisualStyleBackColor = false;
            // 
            // numDiaAngle
            // 
            this.numDiaAngle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numDiaAngle.DecimalPlaces = 2;
            this.numDiaAngle.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numDiaAngle.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numDiaAngle.Location = new System.Drawing.Point(287, 31);
            this.numDiaAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numDiaAngle.Name = "numDiaAngle";
            this.numDiaAngle.Size = new System.Drawing.Size(49, 15);
            this.numDiaAngle.TabIndex = 18;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.btnDia2PtVer);
            this.groupBox21.Controls.Add(this.btnDiaCenter);
            this.groupBox21.Controls.Add(this.btnDia2PtHor);
            this.groupBox21.Controls.Add(this.rdoDia2PtPosFree);
            this.groupBox21.Controls.Add(this.rdoDia2PtPosAlign);
            this.groupBox21.Controls.Add(this.btnDia2Pt);
            this.groupBox21.Controls.Add(this.rdoDia2PtPosSpacing);
            this.groupBox21.Location = new System.Drawing.Point(12, 46);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(193, 90);
            this.groupBox21.TabIndex = 4;
            this.groupBox21.TabStop = false;
            // 
            // btnDia2PtVer
            // 
            this.btnDia2PtVer.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDia2PtVer.Location = new System.Drawing.Point(7, 61);
            this.btnDia2PtVer.Name = "btnDia2PtVer";
            this.btnDia2PtVer.Size = new System.Drawing.Size(74, 23);
            this.btnDia2PtVer.TabIndex = 2;
            this.btnDia2PtVer.Text = "2点間(垂直)";
            this.btnDia2PtVer.UseVisualStyleBackColor = true;
            // 
            // btnDiaCenter
            // 
            this.btnDiaCenter.Location = new System.Drawing.Point(93, 10);
            this.btnDiaCenter.Name = "btnDiaCenter";
            this.btnDiaCenter.Size = new System.Drawing.Size(61, 23);
            this.btnDiaCenter.TabIndex = 3;
            this.btnDiaCenter.Text = "中心線";
            this.btnDiaCenter.UseVisualStyleBackColor = true;
            // 
            // btnDia2PtHor
            // 
            this.btnDia2PtHor.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDia2PtHor.Location = new System.Drawing.Point(7, 36);
            this.btnDia2PtHor.Name = "btnDia2PtHor";
            this.btnDia2PtHor.Size = new System.Drawing.Size(74, 23);
            this.btnDia2PtHor.TabIndex = 1;
            this.btnDia2PtHor.Text = "2点間(水平)";
            this.btnDia2PtHor.UseVisualStyleBackColor = true;
            // 
            // rdoDia2PtPosFree
            // 
            this.rdoDia2PtPosFree.AutoSize = true;
            this.rdoDia2PtPosFree.Checked = true;
            this.rdoDia2PtPosFree.Location = new System.Drawing.Point(96, 33);
            this.rdoDia2PtPosFree.Name = "rdoDia2PtPosFree";
            this.rdoDia2PtPosFree.Size = new System.Drawing.Size(71, 16);
            this.rdoDia2PtPosFree.TabIndex = 4;
            this.rdoDia2PtPosFree.TabStop = true;
            this.rdoDia2PtPosFree.Text = "任意位置";
            this.rdoDia2PtPosFree.UseVisualStyleBackColor = true;
            // 
            // rdoDia2PtPosAlign
            // 
            this.rdoDia2PtPosAlign.AutoSize = true;
            this.rdoDia2PtPosAlign.Location = new System.Drawing.Point(96, 50);
            this.rdoDia2PtPosAlign.Name = "rdoDia2PtPosAlign";
            this.rdoDia2PtPosAlign.Size = new System.Drawing.Size(71, 16);
            this.rdoDia2PtPosAlign.TabIndex = 5;
            this.rdoDia2PtPosAlign.TabStop = true;
            this.rdoDia2PtPosAlign.Text = "位置整列";
            this.rdoDia2PtPosAlign.UseVisualStyleBackColor = true;
            // 
            // btnDia2Pt
            // 
            this.btnDia2Pt.Location = new System.Drawing.Point(7, 11);
            this.btnDia2Pt.Name = "btnDia2Pt";
            this.btnDia2Pt.Size = new System.Drawing.Size(74, 23);
            this.btnDia2Pt.TabIndex = 0;
            this.btnDia2Pt.Text = "2点間";
            this.btnDia2Pt.UseVisualStyleBackColor = true;
            // 
            // rdoDia2PtPosSpacing
            // 
            this.rdoDia2PtPosSpacing.AutoSize = true;
            this.rdoDia2PtPosSpacing.Location = new System.Drawing.Point(96, 67);
            this.rdoDia2PtPosSpacing.Name = "rdoDia2PtPosSpacing";
            this.rdoDia2PtPosSpacing.Size = new System.Drawing.Size(71, 16);
            this.rdoDia2PtPosSpacing.TabIndex = 6;
            this.rdoDia2PtPosSpacing.TabStop = true;
            this.rdoDia2PtPosSpacing.Text = "間隔整列";
            this.rdoDia2PtPosSpacing.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(109, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "個数";
            // 
            // txtDiaQty
            // 
            this.txtDiaQty.Location = new System.Drawing.Point(144, 142);
            this.txtDiaQty.Name = "txtDiaQty";
            this.txtDiaQty.Size = new System.Drawing.Size(61, 19);
            this.txtDiaQty.TabIndex = 8;
            // 
            // btnDiaNoDimLine
            // 
            this.btnDiaNoDimLine.Location = new System.Drawing.Point(151, 21);
            this.btnDiaNoDimLine.Name = "btnDiaNoDimLine";
            this.btnDiaNoDimLine.Size = new System.Drawing.Size(63, 23);
            this.btnDiaNoDimLine.TabIndex = 3;
            this.btnDiaNoDimLine.Text = "寸法線無";
            this.btnDiaNoDimLine.UseVisualStyleBackColor = true;
            // 
            // btnDiaOne
            // 
            this.btnDiaOne.Location = new System.Drawing.Point(59, 21);
            this.btnDiaOne.Name = "btnDiaOne";
            this.btnDiaOne.Size = new System.Drawing.Size(49, 23);
            this.btnDiaOne.TabIndex = 1;
            this.btnDiaOne.Text = "片側";
            this.btnDiaOne.UseVisualStyleBackColor = true;
            // 
            // txtDiaFree
            // 
            this.txtDiaFree.Location = new System.Drawing.Point(152, 181);
            this.txtDiaFree.Name = "txtDiaFree";
            this.txtDiaFree.Size = new System.Drawing.Size(61, 19);
            this.txtDiaFree.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 145);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "公差";
            // 
            // chkDiaTextFree
            // 
            this.chkDiaTextFree.AutoSize = true;
            this.chkDiaTextFree.Location = new System.Drawing.Point(220, 14);
            this.chkDiaTextFree.Name = "chkDiaTextFree";
            this.chkDiaTextFree.Size = new System.Drawing.Size(96, 16);
            this.chkDiaTextFree.TabIndex = 16;
            this.chkDiaTextFree.Text = "文字位置任意";
            this.chkDiaTextFree.UseVisualStyleBackColor = true;
            // 
            // chkDiaTermFollow
            // 
            this.chkDiaTermFollow.AutoSize = true;
            this.chkDiaTermFollow.Location = new System.Drawing.Point(220, 49);
            this.chkDiaTermFollow.Name = "chkDiaTermFollow";
            this.chkDiaTermFollow.Size = new System.Drawing.Size(96, 16);
            this.chkDiaTermFollow.TabIndex = 19;
            this.chkDiaTermFollow.Text = "端末記号追従";
            this.chkDiaTermFollow.UseVisualStyleBackColor = true;
            // 
            // txtDiaTol
            // 
            this.txtDiaTol.Location = new System.Drawing.Point(45, 142);
            this.txtDiaTol.Name = "txtDiaTol";
            this.txtDiaTol.Size = new System.Drawing.Size(61, 19);
            this.txtDiaTol.TabIndex = 6;
            // 
            // chkDiaAngle
            // 
            this.chkDiaAngle.AutoSize = true;
            this.chkDiaAngle.Location = new System.Drawing.Point(220, 31);
            this.chkDiaAngle.Name = "chkDiaAngle";
            this.chkDiaAngle.Size = new System.Drawing.Size(72, 16);
            this.chkDiaAngle.TabIndex = 17;
            this.chkDiaAngle.Text = "角度指定";
            this.chkDiaAngle.UseVisualStyleBackColor = true;
            // 
            // btnDiaBoth
            // 
            this.btnDiaBoth.Location = new System.Drawing.Point(12, 21);
            this.btnDiaBoth.Name = "btnDiaBoth";
            this.btnDiaBoth.Size = new System.Drawing.Size(49, 23);
            this.btnDiaBoth.TabIndex = 0;
            this.btnDiaBoth.Text = "両側";
            this.btnDiaBoth.UseVisualStyleBackColor = true;
            // 
            // btnDiaLeader
            // 
            this.btnDiaLeader.Location = new System.Drawing.Point(105, 21);
            this.btnDiaLeader.Name = "btnDiaLeader";
            this.btnDiaLeader.Size = new System.Drawing.Size(49, 23);
            this.btnDiaLeader.TabIndex = 2;
            this.btnDiaLeader.Text = "引出";
            this.btnDiaLeader.UseVisualStyleBackColor = true;
            // 
            // rdoDiaFree
            // 
            this.rdoDiaFree.AutoSize = true;
            this.rdoDiaFree.Location = new System.Drawing.Point(106, 183);
            this.rdoDiaFree.Name = "rdoDiaFree";
            this.rdoDiaFree.Size = new System.Drawing.Size(47, 16);
            this.rdoDiaFree.TabIndex = 14;
            this.rdoDiaFree.TabStop = true;
            this.rdoDiaFree.Text = "任意";
            this.rdoDiaFree.UseVisualStyleBackColor = true;
            // 
            // rdoDiaSPhi
            // 
            this.rdoDiaSPhi.AutoSize = true;
            this.rdoDiaSPhi.Location = new System.Drawing.Point(106, 167);
            this.rdoDiaSPhi.Name = "rdoDiaSPhi";
            this.rdoDiaSPhi.Size = new System.Drawing.Size(42, 16);
            this.rdoDiaSPhi.TabIndex = 11;
            this.rdoDiaSPhi.TabStop = true;
            this.rdoDiaSPhi.Text = "Sφ";
            this.rdoDiaSPhi.UseVisualStyleBackColor = true;
            // 
            // rdoDiaPhi
            // 
            this.rdoDiaPhi.AutoSize = true;
            this.rdoDiaPhi.Checked = true;
            this.rdoDiaPhi.Location = new System.Drawing.Point(12, 167);
            this.rdoDiaPhi.Name = "rdoDiaPhi";
            this.rdoDiaPhi.Size = new System.Drawing.Size(35, 16);
            this.rdoDiaPhi.TabIndex = 9;
            this.rdoDiaPhi.TabStop = true;
            this.rdoDiaPhi.Text = "φ";
            this.rdoDiaPhi.UseVisualStyleBackColor = true;
            // 
            // rdoDiaM
            // 
            this.rdoDiaM.AutoSize = true;
            this.rdoDiaM.Location = new System.Drawing.Point(53, 183);
            this.rdoDiaM.Name = "rdoDiaM";
            this.rdoDiaM.Size = new System.Drawing.Size(32, 16);
            this.rdoDiaM.TabIndex = 13;
            this.rdoDiaM.TabStop = true;
            this.rdoDiaM.Text = "M";
            this.rdoDiaM.UseVisualStyleBackColor = true;
            // 
            // rdoDiaNone
            // 
            this.rdoDiaNone.AutoSize = true;
            this.rdoDiaNone.Location = new System.Drawing.Point(12, 183);
            this.rdoDiaNone.Name = "rdoDiaNone";
            this.rdoDiaNone.Size = new System.Drawing.Size(35, 16);
            this.rdoDiaNone.TabIndex = 12;
            this.rdoDiaNone.TabStop = true;
            this.rdoDiaNone.Text = "無";
            this.rdoDiaNone.UseVisualStyleBackColor = true;
            // 
            // rdoDiaBallPhi
            // 
            this.rdoDiaBallPhi.AutoSize = true;
            this.rdoDiaBallPhi.Location = new System.Drawing.Point(53, 167);
            this.rdoDiaBallPhi.Name = "rdoDiaBallPhi";
            this.rdoDiaBallPhi.Size = new System.Drawing.Size(47, 16);
            this.rdoDiaBallPhi.TabIndex = 10;
            this.rdoDiaBallPhi.TabStop = true;
            this.rdoDiaBallPhi.Text = "球φ";
            this.rdoDiaBallPhi.UseVisualStyleBackColor = true;
            // 
            // btnDiaLoad
            // 
            this.btnDiaLoad.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDiaLoad.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDiaLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiaLoad.Location = new System.Drawing.Point(855, 197);
            this.btnDiaLoad.Name = "btnDiaLoad";
            this.btnDiaLoad.Size = new System.Drawing.Size(109, 23);
            this.btnDiaLoad.TabIndex = 4;
            this.btnDiaLoad.Text = "保存状態を呼出";
            this.btnDiaLoad.UseVisualStyleBackColor = false;
            // 
            // btnDiaSave
            // 
            this.btnDiaSave.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDiaSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDiaSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiaSave.Location = new System.Drawing.Point(755, 197);
            this.btnDiaSave.Name = "btnDiaSave";
            this.btnDiaSave.Size = new System.Drawing.Size(89, 23);
            this.btnDiaSave.TabIndex = 3;
            this.btnDiaSave.Text = "現状を保存";
            this.btnDiaSave.UseVisualStyleBackColor = false;
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.FromArgb(230, 205, 227);
            this.groupBox8.Controls.Add(this.btnRadRefer);
            this.groupBox8.Controls.Add(this.numRadAngle);
            this.groupBox8.Controls.Add(this.groupBox23);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.txtRadFree);
            this.groupBox8.Controls.Add(this.chkRadThrCen);
            this.groupBox8.Controls.Add(this.chkRadNonFig);
            this.groupBox8.Controls.Add(this.txtRadQty);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Controls.Add(this.rdoRadFree);
            this.groupBox8.Controls.Add(this.txtRadTol);
            this.groupBox8.Controls.Add(this.rdoRadBallR);
            this.groupBox8.Controls.Add(this.rdoRadNone);
            this.groupBox8.Controls.Add(this.btnRadStd);
            this.groupBox8.Controls.Add(this.rdoRadR);
            this.groupBox8.Controls.Add(this.btnRadNoDimLine);
            this.groupBox8.Controls.Add(this.rdoRadSR);
            this.groupBox8.Controls.Add(this.rdoRadM);
            this.groupBox8.Controls.Add(this.btnRadLeader);
            this.groupBox8.Controls.Add(this.btnRadTiny1);
            this.groupBox8.Controls.Add(this.btnRadThunder);
            this.groupBox8.Controls.Add(this.btnRadTiny2);
            this.groupBox8.Controls.Add(this.chkRadTextFree);
            this.groupBox8.Controls.Add(this.chkRadAngle);
            this.groupBox8.Controls.Add(this.chkRadTermFollow);
            this.groupBox8.Location = new System.Drawing.Point(479, 12);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(485, 136);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "半径寸法";
            // 
            // btnRadRefer
            // 
            this.btnRadRefer.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRadRefer.Location = new System.Drawing.Point(109, 60);
            this.btnRadRefer.Name = "btnRadRefer";
            this.btnRadRefer.Size = new System.Drawing.Size(60, 23);
            this.btnRadRefer.TabIndex = 7;
            this.btnRadRefer.Text = "(R)のみ";
            this.btnRadRefer.UseVisualStyleBackColor = true;
            // 
            // numRadAngle
            // 
            this.numRadAngle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numRadAngle.DecimalPlaces = 2;
            this.numRadAngle.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numRadAngle.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numRadAngle.Location = new System.Drawing.Point(337, 31);
            this.numRadAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numRadAngle.Name = "numRadAngle";
            this.numRadAngle.Size = new System.Drawing.Size(49, 15);
            this.numRadAngle.TabIndex = 15;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.btnRadCenter);
            this.groupBox23.Controls.Add(this.rdoRadPosFree);
            this.groupBox23.Controls.Add(this.rdoRadPosAlign);
            this.groupBox23.Controls.Add(this.rdoRadPosSpacing);
            this.groupBox23.Location = new System.Drawing.Point(175, 14);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(85, 91);
            this.groupBox23.TabIndex = 12;
            this.groupBox23.TabStop = false;
            // 
            // btnRadCenter
            // 
            this.btnRadCenter.Location = new System.Drawing.Point(6, 13);
            this.btnRadCenter.Name = "btnRadCenter";
            this.btnRadCenter.Size = new System.Drawing.Size(71, 23);
            this.btnRadCenter.TabIndex = 0;
            this.btnRadCenter.Text = "中心線";
            this.btnRadCenter.UseVisualStyleBackColor = true;
            // 
            // rdoRadPosFree
            // 
            this.rdoRadPosFree.AutoSize = true;
            this.rdoRadPosFree.Checked = true;
            this.rdoRadPosFree.Location = new System.Drawing.Point(6, 38);
            this.rdoRadPosFree.Name = "rdoRadPosFree";
            this.rdoRadPosFree.Size = new System.Drawing.Size(71, 16);
            this.rdoRadPosFree.TabIndex = 1;
            this.rdoRadPosFree.TabStop = true;
            this.rdoRadPosFree.Text = "任意位置";
            this.rdoRadPosFree.UseVisualStyleBackColor = true;
            // 
            // rdoRadPosAlign
            // 
            this.rdoRadPosAlign.AutoSize = true;
            this.rdoRadPosAlign.Location = new System.Drawing.Point(6, 55);
            this.rdoRadPosAlign.Name = "rdoRadPosAlign";
            this.rdoRadPosAlign.Size = new System.Drawing.Size(71, 16);
            this.rdoRadPosAlign.TabIndex = 2;
            this.rdoRadPosAlign.TabStop = true;
            this.rdoRadPosAlign.Text = "位置整列";
            this.rdoRadPosAlign.UseVisualStyleBackColor = true;
            // 
            // rdoRadPosSpacing
            // 
            this.rdoRadPosSpacing.AutoSize = true;
            this.rdoRadPosSpacing.Location = new System.Drawing.Point(6, 72);
            this.rdoRadPosSpacing.Name = "rdoRadPosSpacing";
            this.rdoRadPosSpacing.Size = new System.Drawing.Size(71, 16);
            this.rdoRadPosSpacing.TabIndex = 3;
            this.rdoRadPosSpacing.TabStop = true;
            this.rdoRadPosSpacing.Text = "間隔整列";
            this.rdoRadPosSpacing.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(121, 112);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 10;
            this.label10.Text = "個数";
            // 
            // txtRadFree
            // 
            this.txtRadFree.Location = new System.Drawing.Point(409, 103);
            this.txtRadFree.Name = "txtRadFree";
            this.txtRadFree.Size = new System.Drawing.Size(67, 19);
            this.txtRadFree.TabIndex = 24;
            // 
            // chkRadThrCen
            // 
            this.chkRadThrCen.AutoSize = true;
            this.chkRadThrCen.Location = new System.Drawing.Point(89, 17);
            this.chkRadThrCen.Name = "chkRadThrCen";
            this.chkRadThrCen.Size = new System.Drawing.Size(72, 16);
            this.chkRadThrCen.TabIndex = 1;
            this.chkRadThrCen.Text = "中心通過";
            this.chkRadThrCen.UseVisualStyleBackColor = true;
            // 
            // chkRadNonFig
            // 
            this.chkRadNonFig.AutoSize = true;
            this.chkRadNonFig.Location = new System.Drawing.Point(269, 65);
            this.chkRadNonFig.Name = "chkRadNonFig";
            this.chkRadNonFig.Size = new System.Drawing.Size(84, 16);
            this.chkRadNonFig.TabIndex = 17;
            this.chkRadNonFig.Text = "寸法非表示";
            this.chkRadNonFig.UseVisualStyleBackColor = true;
            // 
            // txtRadQty
            // 
            this.txtRadQty.Location = new System.Drawing.Point(156, 109);
            this.txtRadQty.Name = "txtRadQty";
            this.txtRadQty.Size = new System.Drawing.Size(61, 19);
            this.txtRadQty.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 112);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 8;
            this.label11.Text = "公差";
            // 
            // rdoRadFree
            // 
            this.rdoRadFree.AutoSize = true;
            this.rdoRadFree.Location = new System.Drawing.Point(363, 105);
            this.rdoRadFree.Name = "rdoRadFree";
            this.rdoRadFree.Size = new System.Drawing.Size(47, 16);
            this.rdoRadFree.TabIndex = 23;
            this.rdoRadFree.TabStop = true;
            this.rdoRadFree.Text = "任意";
            this.rdoRadFree.UseVisualStyleBackColor = true;
            // 
            // txtRadTol
            // 
            this.txtRadTol.Location = new System.Drawing.Point(45, 109);
            this.txtRadTol.Name = "txtRadTol";
            this.txtRadTol.Size = new System.Drawing.Size(61, 19);
            this.txtRadTol.TabIndex = 9;
            // 
            // rdoRadBallR
            // 
            this.rdoRadBallR.AutoSize = true;
            this.rdoRadBallR.Location = new System.Drawing.Point(310, 87);
            this.rdoRadBallR.Name = "rdoRadBallR";
            this.rdoRadBallR.Size = new System.Drawing.Size(43, 16);
            this.rdoRadBallR.TabIndex = 19;
            this.rdoRadBallR.TabStop = true;
            this.rdoRadBallR.Text = "球R";
            this.rdoRadBallR.UseVisualStyleBackColor = true;
            // 
            // rdoRadNone
            // 
            this.rdoRadNone.AutoSize = true;
            this.rdoRadNone.Location = new System.Drawing.Point(269, 104);
            this.rdoRadNone.Name = "rdoRadNone";
            this.rdoRadNone.Size = new System.Drawing.Size(35, 16);
            this.rdoRadNone.TabIndex = 21;
            this.rdoRadNone.TabStop = true;
            this.rdoRadNone.Text = "無";
            this.rdoRadNone.UseVisualStyleBackColor = true;
            // 
            // btnRadStd
            // 
            this.btnRadStd.Location = new System.Drawing.Point(6, 14);
            this.btnRadStd.Name = "btnRadStd";
            this.btnRadStd.Size = new System.Drawing.Size(81, 23);
            this.btnRadStd.TabIndex = 0;
            this.btnRadStd.Text = "標準";
            this.btnRadStd.UseVisualStyleBackColor = true;
            // 
            // rdoRadR
            // 
            this.rdoRadR.AutoSize = true;
            this.rdoRadR.Checked = true;
            this.rdoRadR.Location = new System.Drawing.Point(269, 87);
            this.rdoRadR.Name = "rdoRadR";
            this.rdoRadR.Size = new System.Drawing.Size(31, 16);
            this.rdoRadR.TabIndex = 18;
            this.rdoRadR.TabStop = true;
            this.rdoRadR.Text = "R";
            this.rdoRadR.UseVisualStyleBackColor = true;
            // 
            // btnRadNoDimLine
            // 
            this.btnRadNoDimLine.Location = new System.Drawing.Point(89, 37);
            this.btnRadNoDimLine.Name = "btnRadNoDimLine";
            this.btnRadNoDimLine.Size = new System.Drawing.Size(80, 23);
            this.btnRadNoDimLine.TabIndex = 4;
            this.btnRadNoDimLine.Text = "寸法線無";
            this.btnRadNoDimLine.UseVisualStyleBackColor = true;
            // 
            // rdoRadSR
            // 
            this.rdoRadSR.AutoSize = true;
            this.rdoRadSR.Location = new System.Drawing.Point(363, 87);
            this.rdoRadSR.Name = "rdoRadSR";
            this.rdoRadSR.Size = new System.Drawing.Size(38, 16);
            this.rdoRadSR.TabIndex = 20;
            this.rdoRadSR.TabStop = true;
            this.rdoRadSR.Text = "SR";
            this.rdoRadSR.UseVisualStyleBackColor = true;
            // 
            // rdoRadM
            // 
            this.rdoRadM.AutoSize = true;
            this.rdoRadM.Location = new System.Drawing.Point(310, 104);
            this.rdoRadM.Name = "rdoRadM";
            this.rdoRadM.Size = new System.Drawing.Size(32, 16);
            this.rdoRadM.TabIndex = 22;
            this.rdoRadM.TabStop = true;
            this.rdoRadM.Text = "M";
            this.rdoRadM.UseVisualStyleBackColor = true;
            // 
            // btnRadLeader
            // 
            this.btnRadLeader.Location = new System.Drawing.Point(47, 37);
            this.btnRadLeader.Name = "btnRadLeader";
            this.btnRadLeader.Size = new System.Drawing.Size(40, 23);
            this.btnRadLeader.TabIndex = 3;
            this.btnRadLeader.Text = "引出";
            this.btnRadLeader.UseVisualStyleBackColor = true;
            // 
            // btnRadTiny1
            // 
            this.btnRadTiny1.Location = new System.Drawing.Point(6, 60);
            this.btnRadTiny1.Name = "btnRadTiny1";
            this.btnRadTiny1.Size = new System.Drawing.Size(48, 23);
            this.btnRadTiny1.TabIndex = 5;
            this.btnRadTiny1.Text = "微小1";
            this.btnRadTiny1.UseVisualStyleBackColor = true;
            // 
            // btnRadThunder
            // 
            this.btnRadThunder.Location = new System.Drawing.Point(6, 37);
            this.btnRadThunder.Name = "btnRadThunder";
            this.btnRadThunder.Size = new System.Drawing.Size(40, 23);
            this.btnRadThunder.TabIndex = 2;
            this.btnRadThunder.Text = "稲妻";
            this.btnRadThunder.UseVisualStyleBackColor = true;
            // 
            // btnRadTiny2
            // 
            this.btnRadTiny2.Location = new System.Drawing.Point(58, 60);
            this.btnRadTiny2.Name = "btnRadTiny2";
            this.btnRadTiny2.Size = new System.Drawing.Size(48, 23);
            this.btnRadTiny2.TabIndex = 6;
            this.btnRadTiny2.Text = "微小2";
            this.btnRadTiny2.UseVisualStyleBackColor = true;
            // 
            // chkRadTextFree
            // 
            this.chkRadTextFree.AutoSize = true;
            this.chkRadTextFree.Location = new System.Drawing.Point(269, 14);
            this.chkRadTextFree.Name = "chkRadTextFree";
            this.chkRadTextFree.Size = new System.Drawing.Size(96, 16);
            this.chkRadTextFree.TabIndex = 13;
            this.chkRadTextFree.Text = "文字位置任意";
            this.chkRadTextFree.UseVisualStyleBackColor = true;
            // 
            // chkRadAngle
            // 
            this.chkRadAngle.AutoSize = true;
            this.chkRadAngle.Location = new System.Drawing.Point(269, 31);
            this.chkRadAngle.Name = "chkRadAngle";
            this.chkRadAngle.Size = new System.Drawing.Size(72, 16);
            this.chkRadAngle.TabIndex = 14;
            this.chkRadAngle.Text = "角度指定";
            this.chkRadAngle.UseVisualStyleBackColor = true;
            // 
            // chkRadTermFollow
            // 
            this.chkRadTermFollow.AutoSize = true;
            this.chkRadTermFollow.Location = new System.Drawing.Point(269, 48);
            this.chkRadTermFollow.Name = "chkRadTermFollow";
            this.chkRadTermFollow.Size = new System.Drawing.Size(96, 16);
            this.chkRadTermFollow.TabIndex = 16;
            this.chkRadTermFollow.Text = "端末記号追従";
            this.chkRadTermFollow.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(232, 198, 233);
            this.groupBox1.Controls.Add(this.chkChamNonFig);
            this.groupBox1.Controls.Add(this.chkChamTextFree);
            this.groupBox1.Controls.Add(this.btnCham);
            this.groupBox1.Location = new System.Drawing.Point(479, 151);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(194, 69);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "面取寸法";
            // 
            // chkChamNonFig
            // 
            this.chkChamNonFig.AutoSize = true;
            this.chkChamNonFig.Location = new System.Drawing.Point(79, 39);
            this.chkChamNonFig.Name = "chkChamNonFig";
            this.chkChamNonFig.Size = new System.Drawing.Size(84, 16);
            this.chkChamNonFig.TabIndex = 2;
            this.chkChamNonFig.Text = "寸法非表示";
            this.chkChamNonFig.UseVisualStyleBackColor = true;
            // 
            // chkChamTextFree
            // 
            this.chkChamTextFree.AutoSize = true;
            this.chkChamTextFree.Location = new System.Drawing.Point(79, 20);
            this.chkChamTextFree.Name = "chkChamTextFree";
            this.chkChamTextFree.Size = new System.Drawing.Size(96, 16);
            this.chkChamTextFree.TabIndex = 1;
            this.chkChamTextFree.Text = "文字位置任意";
            this.chkChamTextFree.UseVisualStyleBackColor = true;
            // 
            // btnCham
            // 
            this.btnCham.Location = new System.Drawing.Point(6, 16);
            this.btnCham.Name = "btnCham";
            this.btnCham.Size = new System.Drawing.Size(67, 23);
            this.btnCham.TabIndex = 0;
            this.btnCham.Text = "面取寸法";
            this.btnCham.UseVisualStyleBackColor = true;
            // 
            // DiaDimForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 227);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.btnDiaSave);
            this.Controls.Add(this.btnDiaLoad);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DiaDimForm";
            this.Text = "径＆面取り寸法";
            this.Load += new System.EventHandler(this.DiaDimForm_Load);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDiaAngle)).EndInit();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRadAngle)).EndInit();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// These names are referenced in SaveDiaSettings, LoadDiaSettings and DiaDimCollectOptions,
        /// so renaming a control needs matching edits in all three.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.NumericUpDown numDiaAngle;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Button btnDia2PtVer;
        private System.Windows.Forms.Button btnDiaCenter;
        private System.Windows.Forms.Button btnDia2PtHor;
        private System.Windows.Forms.RadioButton rdoDia2PtPosFree;
        private System.Windows.Forms.RadioButton rdoDia2PtPosAlign;
        private System.Windows.Forms.Button btnDia2Pt;
        private System.Windows.Forms.RadioButton rdoDia2PtPosSpacing;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnDiaLoad;
        private System.Windows.Forms.Button btnDiaSave;
        private System.Windows.Forms.TextBox txtDiaQty;
        private System.Windows.Forms.Button btnDiaNoDimLine;
        private System.Windows.Forms.Button btnDiaOne;
        private System.Windows.Forms.TextBox txtDiaFree;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkDiaTextFree;
        private System.Windows.Forms.CheckBox chkDiaTermFollow;
        private System.Windows.Forms.TextBox txtDiaTol;
        private System.Windows.Forms.CheckBox chkDiaAngle;
        private System.Windows.Forms.Button btnDiaBoth;
        private System.Windows.Forms.Button btnDiaLeader;
        private System.Windows.Forms.RadioButton rdoDiaFree;
        private System.Windows.Forms.RadioButton rdoDiaSPhi;
        private System.Windows.Forms.RadioButton rdoDiaPhi;
        private System.Windows.Forms.RadioButton rdoDiaM;
        private System.Windows.Forms.RadioButton rdoDiaNone;
        private System.Windows.Forms.RadioButton rdoDiaBallPhi;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnRadRefer;
        private System.Windows.Forms.NumericUpDown numRadAngle;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.Button btnRadCenter;
        private System.Windows.Forms.RadioButton rdoRadPosFree;
        private System.Windows.Forms.RadioButton rdoRadPosAlign;
        private System.Windows.Forms.RadioButton rdoRadPosSpacing;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtRadFree;
        private System.Windows.Forms.CheckBox chkRadThrCen;
        private System.Windows.Forms.CheckBox chkRadNonFig;
        private System.Windows.Forms.TextBox txtRadQty;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton rdoRadFree;
        private System.Windows.Forms.TextBox txtRadTol;
        private System.Windows.Forms.RadioButton rdoRadBallR;
        private System.Windows.Forms.RadioButton rdoRadNone;
        private System.Windows.Forms.Button btnRadStd;
        private System.Windows.Forms.RadioButton rdoRadR;
        private System.Windows.Forms.Button btnRadNoDimLine;
        private System.Windows.Forms.RadioButton rdoRadSR;
        private System.Windows.Forms.RadioButton rdoRadM;
        private System.Windows.Forms.Button btnRadLeader;
        private System.Windows.Forms.Button btnRadTiny1;
        private System.Windows.Forms.Button btnRadThunder;
        private System.Windows.Forms.Button btnRadTiny2;
        private System.Windows.Forms.CheckBox chkRadTextFree;
        private System.Windows.Forms.CheckBox chkRadAngle;
        private System.Windows.Forms.CheckBox chkRadTermFollow;
        /// <summary>
        /// Its image is assigned at runtime in DiaDimForm_Load, not in the designer.
        /// </summary>
        private System.Windows.Forms.Button btnPinHoleHatch;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnCham;
        private System.Windows.Forms.CheckBox chkChamNonFig;
        private System.Windows.Forms.CheckBox chkChamTextFree;
        private System.Windows.Forms.Button btnHoleExec;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtHoleVerse;
        private System.Windows.Forms.RadioButton rdoHoleFrt;
        private System.Windows.Forms.RadioButton rdoHoleRear;
        private System.Windows.Forms.RadioButton rdoHoleLow;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// The through-hole text defaults to "貫通" and is passed as HolePen, but it is not saved, so
        /// it resets each time the form opens.
        /// </summary>
        private System.Windows.Forms.TextBox txtHolePen;
        /// <summary>
        /// Checked by default and passed as HolePenChk; like txtHolePen, it is not restored by
        /// LoadDiaSettings.
        /// </summary>
        private System.Windows.Forms.CheckBox chkPenetrate;
    }
}
