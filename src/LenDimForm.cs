/*
 * Drives the length-dimension tool window. Each command button maps to a DimKind and
 * DimOrientation pair; LenDimExecuteDimension copies every option control into a
 * DimCommandOptions, DimCommandBuilder turns that into an argument array, and sxnet.SxSys.command
 * runs it. Option state lives only in the controls and is persisted as "1"/"0" flags and raw text
 * under the "Option" section of DimSettings.ini in the roaming application-data folder. OnLoad
 * must run before any save or load, because it creates dimIni. After any bulk change to the
 * controls, UpdateStdOptionControls and UpdateAccOptionControls re-derive which dependent options
 * are enabled.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DimensioningTool
{
    /// <summary>
    /// 長さ寸法 UI。
    /// </summary>
    public partial class LenDimForm : Form
    {
        /// <summary>
        /// Settings store, null until OnLoad assigns it, so SaveDimSettings, LoadDimSettings and
        /// btnDimLoad_Click rely on the form having loaded first.
        /// </summary>
        private IniFile dimIni;

        public LenDimForm()
        {
            // The controls must exist before the handlers below can be attached; the Load handler
            // itself is attached inside InitializeComponent.
            InitializeComponent();

            // Each command button routes to LenDimExecuteDimension with a fixed kind and
            // orientation, except the save and load buttons, which only touch the settings file.
            this.btnStdFree.Click += btnStdFree_Click;
            this.btnStdHor.Click += btnStdHor_Click;
            this.btnStdVer.Click += btnStdVer_Click;
            this.btnSerFree.Click += btnSerFree_Click;
            this.btnSerHor.Click += btnSerHor_Click;
            this.btnSerVer.Click += btnSerVer_Click;
            this.btnSerAutoFix.Click += btnSerAutoFix_Click;
            this.btnSerAdd.Click += btnSerAdd_Click;
            this.btnSerDel.Click += btnSerDel_Click;
            this.btnAccCreate.Click += btnAccCreate_Click;
            this.btnAccFixAlign.Click += btnAccFixAlign_Click;
            this.btnAccDelete.Click += btnAccDelete_Click;
            this.btnAccAdd.Click += btnAccAdd_Click;
            this.btnAccAssist.Click += btnAccAssist_Click;
            this.btnDimSave.Click += btnDimSave_Click;
            this.btnDimLoad.Click += btnDimLoad_Click;

            // CheckedChanged fires both when a radio button gains and when it loses its check, and
            // the enabled states depend on just these two buttons, so watching them catches every
            // relevant switch.
            this.rdoDimPosFree.CheckedChanged += rdoDimPosFree_CheckedChanged;
            this.rdoAccVer.CheckedChanged += rdoAccVer_CheckedChanged;
        }

        /// <summary>
        /// Runs from inside base.OnLoad, before dimIni exists and before saved settings are
        /// applied, so here it only syncs enabled states with the designer defaults.
        /// </summary>
        private void LenDimForm_Load(object sender, EventArgs e)
        {
            UpdateStdOptionControls();
            UpdateAccOptionControls();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Resolves to a DimensioningTool folder under the roaming application-data path;
            // CreateDirectory does nothing when the folder already exists.
            string folder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "DimensioningTool");
            Directory.CreateDirectory(folder);
            string iniPath = Path.Combine(folder, "DimSettings.ini");
            this.dimIni = new IniFile(iniPath);

            // On first run there is no file, so the designer defaults stay in place: free
            // position, no prefix text, single line, vertical notation, zero display, fix-align
            // on, partial delete and bend add.
            if (File.Exists(iniPath))
            {
                LoadDimSettings();
            }

            UpdateStdOptionControls();
            UpdateAccOptionControls();
        }

        /// <summary>
        /// Every option control is read at click time, not here; for example btnSerAdd sends
        /// SerEdit with Add, and btnAccAssist sends AccEdit with Bend.
        /// </summary>
        private void btnStdFree_Click(object sender, EventArgs e)
            => LenDimExecuteDimension(DimKind.Standard, DimOrientation.Auto);
        private void btnStdHor_Click(object sender, EventArgs e)
            => LenDimExecuteDimension(DimKind.Standard, DimOrientation.Horizontal);
        private void btnStdVer_Click(object sender, EventArgs e)
            => LenDimExecuteDimension(DimKind.Standard, DimOrientation.Vertical);
        private void btnSerFree_Click(object sender, EventArgs e)
            => LenDimExecuteDimension(DimKind.Series, DimOrientation.Auto);
        private void btnSerHor_Click(object sender, EventArgs e)
            => LenDimExecuteDimension(DimKind.Series, DimOrientation.Horizontal);
        private void btnSerVer_Click(object sender, EventArgs e)
            => LenDimExecuteDimension(DimKind.Series, DimOrientation.Vertical);
        private void btnSerAutoFix_Click(object sender, EventArgs e)
            => LenDimExecuteDimension(DimKind.SerEdit, DimOrientation.Center);
        private void btnSerAdd_Click(object sender, EventArgs e)
            => LenDimExecuteDimension(DimKind.SerEdit, DimOrientation.Add);
        private void btnSerDel_Click(object sender, EventArgs e)
            => LenDimExecuteDimension(DimKind.SerEdit, DimOrientation.Del);
        private void btnAccCreate_Click(object sender, EventArgs e)
            => LenDimExecuteDimension(DimKind.Acc, DimOrientation.Auto);
        private void btnAccFixAlign_Click(object sender, EventArgs e)
            => LenDimExecuteDimension(DimKind.AccEdit, DimOrientation.Fix);
        private void btnAccDelete_Click(object sender, EventArgs e)
            => LenDimExecuteDimension(DimKind.AccEdit, DimOrientation.Del);
        private void btnAccAdd_Click(object sender, EventArgs e)
            => LenDimExecuteDimension(DimKind.AccEdit, DimOrientation.Add);
        private void btnAccAssist_Click(object sender, EventArgs e)
            => LenDimExecuteDimension(DimKind.AccEdit, DimOrientation.Bend);
        private void btnDimSave_Click(object sender, EventArgs e)
            => SaveDimSettings();

        private void btnDimLoad_Click(object sender, EventArgs e)
        {
            // Unlike OnLoad, a missing file is reported to the user and every control is left as
            // it is.
            if (!File.Exists(dimIni.Path))
            {
                MessageBox.Show("保存された設定がありません",
                    "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            LoadDimSettings();
            UpdateStdOptionControls();
            UpdateAccOptionControls();
        }

        private void rdoDimPosFree_CheckedChanged(object sender, EventArgs e)
            => UpdateStdOptionControls();
        private void rdoAccVer_CheckedChanged(object sender, EventArgs e)
            => UpdateAccOptionControls();

        // =====================================================================
        // 実行ロジック
        // =====================================================================

        private void LenDimExecuteDimension(DimKind kind, DimOrientation orientation)
        {
            try
            {
                // The connection is prepared before the options are built, so a failure there
                // skips the command and is reported by one of the catch blocks below.
                Form1.PrepareICadConnection();

                var options = LenDimCollectOptions(kind, orientation);
                // An empty argument array means the builder produced no command for this
                // combination, so nothing is sent.
                string[] args = DimCommandBuilder.Build(options, null);
                if (args.Length == 0)
                    return;

                sxnet.SxSys.command(args, true);
            }
            catch (sxnet.SxException ex)
            {
                // SxException has to be caught ahead of the general handler, because C# rejects a
                // catch that an earlier, broader clause already covers; both paths only show the
                // message.
                MessageHelper.ShowError("iCAD SX エラー: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageHelper.ShowError("予期しないエラーが発生しました: " + ex.Message);
            }
        }

        // =====================================================================
        // 設定管理
        // =====================================================================

        private void SaveDimSettings()
        {
            // Each radio button is written as its own flag, so a group with one checked button
            // stores exactly one "1"; text boxes are stored verbatim.
            dimIni.Write("Option", "IsPosFree",      rdoDimPosFree.Checked      ? "1" : "0");
            dimIni.Write("Option", "IsPosAlign",     rdoDimPosAlign.Checked     ? "1" : "0");
            dimIni.Write("Option", "IsPosSpacing",   rdoDimPosSpacing.Checked   ? "1" : "0");
            dimIni.Write("Option", "TolText",        txtDimTol.Text ?? "");
            dimIni.Write("Option", "StdTextPosOn",   chkStdTextPos.Checked      ? "1" : "0");
            dimIni.Write("Option", "StdTermNoteOn",  chkStdTermNote.Checked     ? "1" : "0");
            dimIni.Write("Option", "SerIsSingleLine", rdoSer1Line.Checked       ? "1" : "0");
            dimIni.Write("Option", "SerIsDoubleLine", rdoSer2Line.Checked       ? "1" : "0");
            dimIni.Write("Option", "SerAutoFixOn",   chkSerAutoFix.Checked      ? "1" : "0");
            dimIni.Write("Option", "AccIsVertical",  rdoAccVer.Checked          ? "1" : "0");
            dimIni.Write("Option", "AccIsHorizontal", rdoAccHor.Checked         ? "1" : "0");
            dimIni.Write("Option", "AccDispZero",    rdoAccDispZero.Checked     ? "1" : "0");
            dimIni.Write("Option", "AccDispNone",    rdoAccDispNone.Checked     ? "1" : "0");
            dimIni.Write("Option", "AccAutoAlignOn", chkAccAutoAlign.Checked    ? "1" : "0");
            dimIni.Write("Option", "AccFixAlignOn",  rdoAccFixAlignOn.Checked   ? "1" : "0");
            dimIni.Write("Option", "AccFixAlignOff", rdoAccFixAlignOff.Checked  ? "1" : "0");
            dimIni.Write("Option", "AccDeleteOnly",  rdoAccDeleteOnly.Checked   ? "1" : "0");
            dimIni.Write("Option", "AccDeleteAll",   rdoAccDeleteAll.Checked    ? "1" : "0");
            dimIni.Write("Option", "AccAssistAdd",   rdoAccAssistAdd.Checked    ? "1" : "0");
            dimIni.Write("Option", "AccAssistDel",   rdoAccAssistDel.Checked    ? "1" : "0");
            dimIni.Write("Option", "AccAssistChg",   rdoAccAssistChg.Checked    ? "1" : "0");
            dimIni.Write("Option", "DimTxtFree",     rdoDimTxtFree.Checked      ? "1" : "0");
            dimIni.Write("Option", "DimTxtFreeText", txtDimTxtFree.Text ?? "");
            dimIni.Write("Option", "DimTxtNon",      rdoDimTxtNon.Checked       ? "1" : "0");
            dimIni.Write("Option", "DimTxtPhi",      rdoDimTxtPhi.Checked       ? "1" : "0");
            dimIni.Write("Option", "DimTxtRad",      rdoDimTxtRad.Checked       ? "1" : "0");
            dimIni.Write("Option", "DimTxtSqu",      rdoDimTxtSqu.Checked       ? "1" : "0");
            dimIni.Write("Option", "DimTxtThi",      rdoDimTxtThi.Checked       ? "1" : "0");
            dimIni.Write("Option", "DimTxtMet",      rdoDimTxtMet.Checked       ? "1" : "0");
        }

        private void LoadDimSettings()
        {
            // A missing key reads as "" and any value other than "1" gives false. Setting a radio
            // button true unchecks its siblings in the same group box, but setting one false
            // checks nothing. So if no key in a group holds "1", that group ends with nothing
            // checked, and if several hold "1", the last one assigned here wins. Assigning
            // rdoDimPosFree and rdoAccVer also raises their CheckedChanged handlers.
            rdoDimPosFree.Checked      = dimIni.Read("Option", "IsPosFree",      "") == "1";
            rdoDimPosAlign.Checked     = dimIni.Read("Option", "IsPosAlign",     "") == "1";
            rdoDimPosSpacing.Checked   = dimIni.Read("Option", "IsPosSpacing",   "") == "1";
            txtDimTol.Text             = dimIni.Read("Option", "TolText",        "");
            chkStdTextPos.Checked      = dimIni.Read("Option", "StdTextPosOn",   "") == "1";
            chkStdTermNote.Checked     = dimIni.Read("Option", "StdTermNoteOn",  "") == "1";
            rdoSer1Line.Checked        = dimIni.Read("Option", "SerIsSingleLine", "") == "1";
            rdoSer2Line.Checked        = dimIni.Read("Option", "SerIsDoubleLine", "") == "1";
            chkSerAutoFix.Checked      = dimIni.Read("Option", "SerAutoFixOn",   "") == "1";
            rdoAccVer.Checked          = dimIni.Read("Option", "AccIsVertical",  "") == "1";
            rdoAccHor.Checked          = dimIni.Read("Option", "AccIsHorizontal", "") == "1";
            rdoAccDispZero.Checked     = dimIni.Read("Option", "AccDispZero",    "") == "1";
            rdoAccDispNone.Checked     = dimIni.Read("Option", "AccDispNone",    "") == "1";
            chkAccAutoAlign.Checked    = dimIni.Read("Option", "AccAutoAlignOn", "") == "1";
            rdoAccFixAlignOn.Checked   = dimIni.Read("Option", "AccFixAlignOn",  "") == "1";
            rdoAccFixAlignOff.Checked  = dimIni.Read("Option", "AccFixAlignOff", "") == "1";
            rdoAccDeleteOnly.Checked   = dimIni.Read("Option", "AccDeleteOnly",  "") == "1";
            rdoAccDeleteAll.Checked    = dimIni.Read("Option", "AccDeleteAll",   "") == "1";
            rdoAccAssistAdd.Checked    = dimIni.Read("Option", "AccAssistAdd",   "") == "1";
            rdoAccAssistDel.Checked    = dimIni.Read("Option", "AccAssistDel",   "") == "1";
            rdoAccAssistChg.Checked    = dimIni.Read("Option", "AccAssistChg",   "") == "1";
            rdoDimTxtFree.Checked      = dimIni.Read("Option", "DimTxtFree",     "") == "1";
            txtDimTxtFree.Text         = dimIni.Read("Option", "DimTxtFreeText", "");
            rdoDimTxtNon.Checked       = dimIni.Read("Option", "DimTxtNon",      "") == "1";
            rdoDimTxtPhi.Checked       = dimIni.Read("Option", "DimTxtPhi",      "") == "1";
            rdoDimTxtRad.Checked       = dimIni.Read("Option", "DimTxtRad",      "") == "1";
            rdoDimTxtSqu.Checked       = dimIni.Read("Option", "DimTxtSqu",      "") == "1";
            rdoDimTxtThi.Checked       = dimIni.Read("Option", "DimTxtThi",      "") == "1";
            rdoDimTxtMet.Checked       = dimIni.Read("Option", "DimTxtMet",      "") == "1";

            // Re-derives enabled states from the final values; the callers' own calls afterwards
            // repeat the same derivation.
            UpdateStdOptionControls();
            UpdateAccOptionControls();
        }

        /// <summary>
        /// The text-position and terminal-note options apply only to free positioning, so they are
        /// disabled under either aligned mode. Disabling keeps their Checked values, which are
        /// still saved and still passed to the command.
        /// </summary>
        private void UpdateStdOptionControls()
        {
            bool free = rdoDimPosFree.Checked;
            chkStdTextPos.Enabled  = free;
            chkStdTermNote.Enabled = free;
        }

        /// <summary>
        /// Auto-alignment and the zero-display choice apply only to vertical notation; as above,
        /// disabled controls keep their values and are still collected.
        /// </summary>
        private void UpdateAccOptionControls()
        {
            bool vert = rdoAccVer.Checked;
            chkAccAutoAlign.Enabled = vert;
            rdoAccDispZero.Enabled  = vert;
            rdoAccDispNone.Enabled  = vert;
        }

        /// <summary>
        /// Builds one options object from the current controls. Only one flag per two-button group
        /// is passed, so SerIsSingleLine false covers both the two-line choice and no choice at
        /// all. In the three-way assist group, Add and Del both false stands for the change button
        /// or for none.
        /// </summary>
        private DimCommandOptions LenDimCollectOptions(DimKind kind, DimOrientation orientation)
            => new DimCommandOptions
            {
                Kind                 = kind,
                Orientation          = orientation,

                IsPosFree            = rdoDimPosFree.Checked,
                IsPosAlign           = rdoDimPosAlign.Checked,
                IsPosSpacing         = rdoDimPosSpacing.Checked,
                TolText              = txtDimTol.Text,

                StdTextPosOn         = chkStdTextPos.Checked,
                StdTermNoteOn        = chkStdTermNote.Checked,
                SerIsSingleLine      = rdoSer1Line.Checked,
                SerAutoFixOn         = chkSerAutoFix.Checked,

                AccIsVertical        = rdoAccVer.Checked,
                AccDispZero          = rdoAccDispZero.Checked,
                AccAutoAlignOn       = chkAccAutoAlign.Checked,
                AccFixAlignOn        = rdoAccFixAlignOn.Checked,
                AccDeleteOnly        = rdoAccDeleteOnly.Checked,
                AccAssistAdd         = rdoAccAssistAdd.Checked,
                AccAssistDel         = rdoAccAssistDel.Checked,

                DimTxtFree           = rdoDimTxtFree.Checked,
                DimTxtFreeText       = txtDimTxtFree.Text,
                DimTxtNon            = rdoDimTxtNon.Checked,
                DimTxtPhi            = rdoDimTxtPhi.Checked,
                DimTxtRad            = rdoDimTxtRad.Checked,
                DimTxtSqu            = rdoDimTxtSqu.Checked,
                DimTxtThi            = rdoDimTxtThi.Checked,
                DimTxtMet            = rdoDimTxtMet.Checked
            };
    }
}
