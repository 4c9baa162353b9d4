namespace DimensioningTool
{
    partial class LenDimForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(LenDimForm));

            this.label7         = new System.Windows.Forms.Label();
            this.groupBox17     = new System.Windows.Forms.GroupBox();
            this.rdoDimTxtNon   = new System.Windows.Forms.RadioButton();
            this.txtDimTxtFree  = new System.Windows.Forms.TextBox();
            this.rdoDimTxtPhi   = new System.Windows.Forms.RadioButton();
            this.rdoDimTxtRad   = new System.Windows.Forms.RadioButton();
            this.rdoDimTxtSqu   = new System.Windows.Forms.RadioButton();
            this.rdoDimTxtThi   = new System.Windows.Forms.RadioButton();
            this.rdoDimTxtFree  = new System.Windows.Forms.RadioButton();
            this.rdoDimTxtMet   = new System.Windows.Forms.RadioButton();
            this.txtDimTol      = new System.Windows.Forms.TextBox();
            this.groupBox16     = new System.Windows.Forms.GroupBox();
            this.rdoDimPosFree  = new System.Windows.Forms.RadioButton();
            this.rdoDimPosAlign = new System.Windows.Forms.RadioButton();
            this.rdoDimPosSpacing = new System.Windows.Forms.RadioButton();
            this.btnDimLoad     = new System.Windows.Forms.Button();
            this.btnDimSave     = new System.Windows.Forms.Button();
            this.groupBox6      = new System.Windows.Forms.GroupBox();
            this.groupBox20     = new System.Windows.Forms.GroupBox();
            this.rdoAccAssistChg = new System.Windows.Forms.RadioButton();
            this.rdoAccAssistDel = new System.Windows.Forms.RadioButton();
            this.btnAccAssist   = new System.Windows.Forms.Button();
            this.rdoAccAssistAdd = new System.Windows.Forms.RadioButton();
            this.groupBox19     = new System.Windows.Forms.GroupBox();
            this.rdoAccDeleteAll = new System.Windows.Forms.RadioButton();
            this.rdoAccDeleteOnly = new System.Windows.Forms.RadioButton();
            this.btnAccDelete   = new System.Windows.Forms.Button();
            this.btnAccAdd      = new System.Windows.Forms.Button();
            this.groupBox15     = new System.Windows.Forms.GroupBox();
            this.rdoAccHor      = new System.Windows.Forms.RadioButton();
            this.rdoAccVer      = new System.Windows.Forms.RadioButton();
            this.groupBox14     = new System.Windows.Forms.GroupBox();
            this.rdoAccDispZero = new System.Windows.Forms.RadioButton();
            this.rdoAccDispNone = new System.Windows.Forms.RadioButton();
            this.btnAccCreate   = new System.Windows.Forms.Button();
            this.chkAccAutoAlign = new System.Windows.Forms.CheckBox();
            this.groupBox18     = new System.Windows.Forms.GroupBox();
            this.rdoAccFixAlignOff = new System.Windows.Forms.RadioButton();
            this.rdoAccFixAlignOn = new System.Windows.Forms.RadioButton();
            this.btnAccFixAlign = new System.Windows.Forms.Button();
            this.groupBox5      = new System.Windows.Forms.GroupBox();
            this.rdoSer2Line    = new System.Windows.Forms.RadioButton();
            this.rdoSer1Line    = new System.Windows.Forms.RadioButton();
            this.chkSerAutoFix  = new System.Windows.Forms.CheckBox();
            this.btnSerDel      = new System.Windows.Forms.Button();
            this.btnSerAutoFix  = new System.Windows.Forms.Button();
            this.btnSerHor      = new System.Windows.Forms.Button();
            this.btnSerAdd      = new System.Windows.Forms.Button();
            this.btnSerVer      = new System.Windows.Forms.Button();
            this.btnSerFree     = new System.Windows.Forms.Button();
            this.groupBox4      = new System.Windows.Forms.GroupBox();
            this.chkStdTermNote = new System.Windows.Forms.CheckBox();
            this.chkStdTextPos  = new System.Windows.Forms.CheckBox();
            this.btnStdFree     = new System.Windows.Forms.Button();
            this.btnStdHor      = new System.Windows.Forms.Button();
            this.btnStdVer      = new System.Windows.Forms.Button();

            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();

            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(931, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "公差";

            // groupBox17
            this.groupBox17.Controls.Add(this.rdoDimTxtNon);
            this.groupBox17.Controls.Add(this.txtDimTxtFree);
            this.groupBox17.Controls.Add(this.rdoDimTxtPhi);
            this.groupBox17.Controls.Add(this.rdoDimTxtRad);
            this.groupBox17.Controls.Add(this.rdoDimTxtSqu);
            this.groupBox17.Controls.Add(this.rdoDimTxtThi);
            this.groupBox17.Controls.Add(this.rdoDimTxtFree);
            this.groupBox17.Controls.Add(this.rdoDimTxtMet);
            this.groupBox17.Location = new System.Drawing.Point(758, 73);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(235, 50);
            this.groupBox17.TabIndex = 4;
            this.groupBox17.TabStop = false;

            // rdoDimTxtNon
            this.rdoDimTxtNon.AutoSize = true;
            this.rdoDimTxtNon.Checked = true;
            this.rdoDimTxtNon.Location = new System.Drawing.Point(6, 9);
            this.rdoDimTxtNon.Name = "rdoDimTxtNon";
            this.rdoDimTxtNon.Size = new System.Drawing.Size(35, 16);
            this.rdoDimTxtNon.TabIndex = 0;
            this.rdoDimTxtNon.TabStop = true;
            this.rdoDimTxtNon.Text = "無";
            this.rdoDimTxtNon.UseVisualStyleBackColor = true;

            // txtDimTxtFree
            this.txtDimTxtFree.Location = new System.Drawing.Point(169, 8);
            this.txtDimTxtFree.Name = "txtDimTxtFree";
            this.txtDimTxtFree.Size = new System.Drawing.Size(61, 19);
            this.txtDimTxtFree.TabIndex = 4;

            // rdoDimTxtPhi
            this.rdoDimTxtPhi.AutoSize = true;
            this.rdoDimTxtPhi.Location = new System.Drawing.Point(47, 9);
            this.rdoDimTxtPhi.Name = "rdoDimTxtPhi";
            this.rdoDimTxtPhi.Size = new System.Drawing.Size(35, 16);
            this.rdoDimTxtPhi.TabIndex = 1;
            this.rdoDimTxtPhi.TabStop = true;
            this.rdoDimTxtPhi.Text = "φ";
            this.rdoDimTxtPhi.UseVisualStyleBackColor = true;

            // rdoDimTxtRad
            this.rdoDimTxtRad.AutoSize = true;
            this.rdoDimTxtRad.Location = new System.Drawing.Point(88, 9);
            this.rdoDimTxtRad.Name = "rdoDimTxtRad";
            this.rdoDimTxtRad.Size = new System.Drawing.Size(31, 16);
            this.rdoDimTxtRad.TabIndex = 2;
            this.rdoDimTxtRad.TabStop = true;
            this.rdoDimTxtRad.Text = "R";
            this.rdoDimTxtRad.UseVisualStyleBackColor = true;

            // rdoDimTxtSqu
            this.rdoDimTxtSqu.AutoSize = true;
            this.rdoDimTxtSqu.Location = new System.Drawing.Point(6, 31);
            this.rdoDimTxtSqu.Name = "rdoDimTxtSqu";
            this.rdoDimTxtSqu.Size = new System.Drawing.Size(35, 16);
            this.rdoDimTxtSqu.TabIndex = 5;
            this.rdoDimTxtSqu.TabStop = true;
            this.rdoDimTxtSqu.Text = "□";
            this.rdoDimTxtSqu.UseVisualStyleBackColor = true;

            // rdoDimTxtThi
            this.rdoDimTxtThi.AutoSize = true;
            this.rdoDimTxtThi.Location = new System.Drawing.Point(47, 31);
            this.rdoDimTxtThi.Name = "rdoDimTxtThi";
            this.rdoDimTxtThi.Size = new System.Drawing.Size(27, 16);
            this.rdoDimTxtThi.TabIndex = 6;
            this.rdoDimTxtThi.TabStop = true;
            this.rdoDimTxtThi.Text = "ｔ";
            this.rdoDimTxtThi.UseVisualStyleBackColor = true;

            // rdoDimTxtFree
            this.rdoDimTxtFree.AutoSize = true;
            this.rdoDimTxtFree.Location = new System.Drawing.Point(125, 9);
            this.rdoDimTxtFree.Name = "rdoDimTxtFree";
            this.rdoDimTxtFree.Size = new System.Drawing.Size(47, 16);
            this.rdoDimTxtFree.TabIndex = 3;
            this.rdoDimTxtFree.TabStop = true;
            this.rdoDimTxtFree.Text = "任意";
            this.rdoDimTxtFree.UseVisualStyleBackColor = true;

            // rdoDimTxtMet
            this.rdoDimTxtMet.AutoSize = true;
            this.rdoDimTxtMet.Location = new System.Drawing.Point(88, 31);
            this.rdoDimTxtMet.Name = "rdoDimTxtMet";
            this.rdoDimTxtMet.Size = new System.Drawing.Size(32, 16);
            this.rdoDimTxtMet.TabIndex = 7;
            this.rdoDimTxtMet.TabStop = true;
            this.rdoDimTxtMet.Text = "M";
            this.rdoDimTxtMet.UseVisualStyleBackColor = true;

            // txtDimTol
            this.txtDimTol.Location = new System.Drawing.Point(928, 36);
            this.txtDimTol.Name = "txtDimTol";
            this.txtDimTol.Size = new System.Drawing.Size(61, 19);
            this.txtDimTol.TabIndex = 0;

            // groupBox16
            this.groupBox16.Controls.Add(this.rdoDimPosFree);
            this.groupBox16.Controls.Add(this.rdoDimPosAlign);
            this.groupBox16.Controls.Add(this.rdoDimPosSpacing);
            this.groupBox16.Location = new System.Drawing.Point(758, 12);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(167, 55);
            this.groupBox16.TabIndex = 3;
            this.groupBox16.TabStop = false;

            // rdoDimPosFree
            this.rdoDimPosFree.AutoSize = true;
            this.rdoDimPosFree.Checked = true;
            this.rdoDimPosFree.Location = new System.Drawing.Point(3, 9);
            this.rdoDimPosFree.Name = "rdoDimPosFree";
            this.rdoDimPosFree.Size = new System.Drawing.Size(71, 16);
            this.rdoDimPosFree.TabIndex = 0;
            this.rdoDimPosFree.TabStop = true;
            this.rdoDimPosFree.Text = "任意位置";
            this.rdoDimPosFree.UseVisualStyleBackColor = true;

            // rdoDimPosAlign
            this.rdoDimPosAlign.AutoSize = true;
            this.rdoDimPosAlign.Location = new System.Drawing.Point(3, 27);
            this.rdoDimPosAlign.Name = "rdoDimPosAlign";
            this.rdoDimPosAlign.Size = new System.Drawing.Size(71, 16);
            this.rdoDimPosAlign.TabIndex = 2;
            this.rdoDimPosAlign.TabStop = true;
            this.rdoDimPosAlign.Text = "位置整列";
            this.rdoDimPosAlign.UseVisualStyleBackColor = true;

            // rdoDimPosSpacing
            this.rdoDimPosSpacing.AutoSize = true;
            this.rdoDimPosSpacing.Location = new System.Drawing.Point(80, 9);
            this.rdoDimPosSpacing.Name = "rdoDimPosSpacing";
            this.rdoDimPosSpacing.Size = new System.Drawing.Size(71, 16);
            this.rdoDimPosSpacing.TabIndex = 1;
            this.rdoDimPosSpacing.TabStop = true;
            this.rdoDimPosSpacing.Text = "間隔整列";
            this.rdoDimPosSpacing.UseVisualStyleBackColor = true;

            // btnDimLoad
            this.btnDimLoad.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDimLoad.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDimLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDimLoad.Location = new System.Drawing.Point(891, 128);
            this.btnDimLoad.Name = "btnDimLoad";
            this.btnDimLoad.Size = new System.Drawing.Size(102, 23);
            this.btnDimLoad.TabIndex = 7;
            this.btnDimLoad.Text = "保存状態を呼出";
            this.btnDimLoad.UseVisualStyleBackColor = false;

            // btnDimSave
            this.btnDimSave.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDimSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnDimSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDimSave.Location = new System.Drawing.Point(796, 128);
            this.btnDimSave.Name = "btnDimSave";
            this.btnDimSave.Size = new System.Drawing.Size(89, 23);
            this.btnDimSave.TabIndex = 6;
            this.btnDimSave.Text = "現状を保存";
            this.btnDimSave.UseVisualStyleBackColor = false;

            // groupBox6
            this.groupBox6.BackColor = System.Drawing.Color.FromArgb(232, 198, 233);
            this.groupBox6.Controls.Add(this.groupBox20);
            this.groupBox6.Controls.Add(this.groupBox19);
            this.groupBox6.Controls.Add(this.btnAccAdd);
            this.groupBox6.Controls.Add(this.groupBox15);
            this.groupBox6.Controls.Add(this.groupBox18);
            this.groupBox6.Location = new System.Drawing.Point(277, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(475, 141);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "累進";

            // groupBox20
            this.groupBox20.Controls.Add(this.rdoAccAssistChg);
            this.groupBox20.Controls.Add(this.rdoAccAssistDel);
            this.groupBox20.Controls.Add(this.btnAccAssist);
            this.groupBox20.Controls.Add(this.rdoAccAssistAdd);
            this.groupBox20.Location = new System.Drawing.Point(145, 91);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(316, 42);
            this.groupBox20.TabIndex = 10;
            this.groupBox20.TabStop = false;

            // rdoAccAssistChg
            this.rdoAccAssistChg.AutoSize = true;
            this.rdoAccAssistChg.Location = new System.Drawing.Point(240, 14);
            this.rdoAccAssistChg.Name = "rdoAccAssistChg";
            this.rdoAccAssistChg.Size = new System.Drawing.Size(71, 16);
            this.rdoAccAssistChg.TabIndex = 3;
            this.rdoAccAssistChg.TabStop = true;
            this.rdoAccAssistChg.Text = "折曲変更";
            this.rdoAccAssistChg.UseVisualStyleBackColor = true;

            // rdoAccAssistDel
            this.rdoAccAssistDel.AutoSize = true;
            this.rdoAccAssistDel.Location = new System.Drawing.Point(163, 14);
            this.rdoAccAssistDel.Name = "rdoAccAssistDel";
            this.rdoAccAssistDel.Size = new System.Drawing.Size(71, 16);
            this.rdoAccAssistDel.TabIndex = 2;
            this.rdoAccAssistDel.TabStop = true;
            this.rdoAccAssistDel.Text = "折曲削除";
            this.rdoAccAssistDel.UseVisualStyleBackColor = true;

            // btnAccAssist
            this.btnAccAssist.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnAccAssist.Location = new System.Drawing.Point(5, 11);
            this.btnAccAssist.Name = "btnAccAssist";
            this.btnAccAssist.Size = new System.Drawing.Size(75, 23);
            this.btnAccAssist.TabIndex = 0;
            this.btnAccAssist.Text = "補助線";
            this.btnAccAssist.UseVisualStyleBackColor = true;

            // rdoAccAssistAdd
            this.rdoAccAssistAdd.AutoSize = true;
            this.rdoAccAssistAdd.Checked = true;
            this.rdoAccAssistAdd.Location = new System.Drawing.Point(86, 14);
            this.rdoAccAssistAdd.Name = "rdoAccAssistAdd";
            this.rdoAccAssistAdd.Size = new System.Drawing.Size(71, 16);
            this.rdoAccAssistAdd.TabIndex = 1;
            this.rdoAccAssistAdd.TabStop = true;
            this.rdoAccAssistAdd.Text = "折曲追加";
            this.rdoAccAssistAdd.UseVisualStyleBackColor = true;

            // groupBox19
            this.groupBox19.Controls.Add(this.rdoAccDeleteAll);
            this.groupBox19.Controls.Add(this.rdoAccDeleteOnly);
            this.groupBox19.Controls.Add(this.btnAccDelete);
            this.groupBox19.Location = new System.Drawing.Point(262, 53);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(199, 36);
            this.groupBox19.TabIndex = 7;
            this.groupBox19.TabStop = false;

            // rdoAccDeleteAll
            this.rdoAccDeleteAll.AutoSize = true;
            this.rdoAccDeleteAll.Location = new System.Drawing.Point(140, 12);
            this.rdoAccDeleteAll.Name = "rdoAccDeleteAll";
            this.rdoAccDeleteAll.Size = new System.Drawing.Size(47, 16);
            this.rdoAccDeleteAll.TabIndex = 2;
            this.rdoAccDeleteAll.TabStop = true;
            this.rdoAccDeleteAll.Text = "一括";
            this.rdoAccDeleteAll.UseVisualStyleBackColor = true;

            // rdoAccDeleteOnly
            this.rdoAccDeleteOnly.AutoSize = true;
            this.rdoAccDeleteOnly.Checked = true;
            this.rdoAccDeleteOnly.Location = new System.Drawing.Point(87, 12);
            this.rdoAccDeleteOnly.Name = "rdoAccDeleteOnly";
            this.rdoAccDeleteOnly.Size = new System.Drawing.Size(47, 16);
            this.rdoAccDeleteOnly.TabIndex = 1;
            this.rdoAccDeleteOnly.TabStop = true;
            this.rdoAccDeleteOnly.Text = "部分";
            this.rdoAccDeleteOnly.UseVisualStyleBackColor = true;

            // btnAccDelete
            this.btnAccDelete.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnAccDelete.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnAccDelete.Location = new System.Drawing.Point(6, 9);
            this.btnAccDelete.Name = "btnAccDelete";
            this.btnAccDelete.Size = new System.Drawing.Size(75, 23);
            this.btnAccDelete.TabIndex = 0;
            this.btnAccDelete.Text = "削除";
            this.btnAccDelete.UseVisualStyleBackColor = true;

            // btnAccAdd
            this.btnAccAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnAccAdd.Location = new System.Drawing.Point(10, 103);
            this.btnAccAdd.Name = "btnAccAdd";
            this.btnAccAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAccAdd.TabIndex = 0;
            this.btnAccAdd.Text = "追加";
            this.btnAccAdd.UseVisualStyleBackColor = true;

            // groupBox15
            this.groupBox15.Controls.Add(this.rdoAccHor);
            this.groupBox15.Controls.Add(this.rdoAccVer);
            this.groupBox15.Controls.Add(this.groupBox14);
            this.groupBox15.Controls.Add(this.btnAccCreate);
            this.groupBox15.Controls.Add(this.chkAccAutoAlign);
            this.groupBox15.Location = new System.Drawing.Point(4, 12);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(255, 66);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;

            // rdoAccHor
            this.rdoAccHor.AutoSize = true;
            this.rdoAccHor.Location = new System.Drawing.Point(177, 14);
            this.rdoAccHor.Name = "rdoAccHor";
            this.rdoAccHor.Size = new System.Drawing.Size(59, 16);
            this.rdoAccHor.TabIndex = 3;
            this.rdoAccHor.TabStop = true;
            this.rdoAccHor.Text = "横表記";
            this.rdoAccHor.UseVisualStyleBackColor = true;

            // rdoAccVer
            this.rdoAccVer.AutoSize = true;
            this.rdoAccVer.Checked = true;
            this.rdoAccVer.Location = new System.Drawing.Point(116, 14);
            this.rdoAccVer.Name = "rdoAccVer";
            this.rdoAccVer.Size = new System.Drawing.Size(59, 16);
            this.rdoAccVer.TabIndex = 2;
            this.rdoAccVer.TabStop = true;
            this.rdoAccVer.Text = "縦表記";
            this.rdoAccVer.UseVisualStyleBackColor = true;

            // groupBox14
            this.groupBox14.Controls.Add(this.rdoAccDispZero);
            this.groupBox14.Controls.Add(this.rdoAccDispNone);
            this.groupBox14.Location = new System.Drawing.Point(110, 27);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(139, 31);
            this.groupBox14.TabIndex = 23;
            this.groupBox14.TabStop = false;

            // rdoAccDispZero
            this.rdoAccDispZero.AutoSize = true;
            this.rdoAccDispZero.Checked = true;
            this.rdoAccDispZero.Location = new System.Drawing.Point(6, 9);
            this.rdoAccDispZero.Name = "rdoAccDispZero";
            this.rdoAccDispZero.Size = new System.Drawing.Size(55, 16);
            this.rdoAccDispZero.TabIndex = 0;
            this.rdoAccDispZero.TabStop = true;
            this.rdoAccDispZero.Text = "０表示";
            this.rdoAccDispZero.UseVisualStyleBackColor = true;

            // rdoAccDispNone
            this.rdoAccDispNone.AutoSize = true;
            this.rdoAccDispNone.Location = new System.Drawing.Point(67, 9);
            this.rdoAccDispNone.Name = "rdoAccDispNone";
            this.rdoAccDispNone.Size = new System.Drawing.Size(59, 16);
            this.rdoAccDispNone.TabIndex = 1;
            this.rdoAccDispNone.TabStop = true;
            this.rdoAccDispNone.Text = "非表示";
            this.rdoAccDispNone.UseVisualStyleBackColor = true;

            // btnAccCreate
            this.btnAccCreate.Location = new System.Drawing.Point(6, 11);
            this.btnAccCreate.Name = "btnAccCreate";
            this.btnAccCreate.Size = new System.Drawing.Size(75, 23);
            this.btnAccCreate.TabIndex = 0;
            this.btnAccCreate.Text = "作成";
            this.btnAccCreate.UseVisualStyleBackColor = true;

            // chkAccAutoAlign
            this.chkAccAutoAlign.AutoSize = true;
            this.chkAccAutoAlign.Location = new System.Drawing.Point(6, 37);
            this.chkAccAutoAlign.Name = "chkAccAutoAlign";
            this.chkAccAutoAlign.Size = new System.Drawing.Size(96, 16);
            this.chkAccAutoAlign.TabIndex = 1;
            this.chkAccAutoAlign.Text = "自動配置補正";
            this.chkAccAutoAlign.UseVisualStyleBackColor = true;

            // groupBox18
            this.groupBox18.BackColor = System.Drawing.Color.FromArgb(232, 198, 233);
            this.groupBox18.Controls.Add(this.rdoAccFixAlignOff);
            this.groupBox18.Controls.Add(this.rdoAccFixAlignOn);
            this.groupBox18.Controls.Add(this.btnAccFixAlign);
            this.groupBox18.Location = new System.Drawing.Point(261, 12);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(200, 40);
            this.groupBox18.TabIndex = 25;
            this.groupBox18.TabStop = false;

            // rdoAccFixAlignOff
            this.rdoAccFixAlignOff.AutoSize = true;
            this.rdoAccFixAlignOff.Location = new System.Drawing.Point(141, 14);
            this.rdoAccFixAlignOff.Name = "rdoAccFixAlignOff";
            this.rdoAccFixAlignOff.Size = new System.Drawing.Size(47, 16);
            this.rdoAccFixAlignOff.TabIndex = 2;
            this.rdoAccFixAlignOff.TabStop = true;
            this.rdoAccFixAlignOff.Text = "解除";
            this.rdoAccFixAlignOff.UseVisualStyleBackColor = true;

            // rdoAccFixAlignOn
            this.rdoAccFixAlignOn.AutoSize = true;
            this.rdoAccFixAlignOn.Checked = true;
            this.rdoAccFixAlignOn.Location = new System.Drawing.Point(88, 14);
            this.rdoAccFixAlignOn.Name = "rdoAccFixAlignOn";
            this.rdoAccFixAlignOn.Size = new System.Drawing.Size(47, 16);
            this.rdoAccFixAlignOn.TabIndex = 1;
            this.rdoAccFixAlignOn.TabStop = true;
            this.rdoAccFixAlignOn.Text = "実行";
            this.rdoAccFixAlignOn.UseVisualStyleBackColor = true;

            // btnAccFixAlign
            this.btnAccFixAlign.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnAccFixAlign.Location = new System.Drawing.Point(7, 11);
            this.btnAccFixAlign.Name = "btnAccFixAlign";
            this.btnAccFixAlign.Size = new System.Drawing.Size(75, 23);
            this.btnAccFixAlign.TabIndex = 0;
            this.btnAccFixAlign.Text = "配置補正";
            this.btnAccFixAlign.UseVisualStyleBackColor = true;

            // groupBox5
            this.groupBox5.BackColor = System.Drawing.Color.FromArgb(230, 205, 227);
            this.groupBox5.Controls.Add(this.rdoSer2Line);
            this.groupBox5.Controls.Add(this.rdoSer1Line);
            this.groupBox5.Controls.Add(this.chkSerAutoFix);
            this.groupBox5.Controls.Add(this.btnSerDel);
            this.groupBox5.Controls.Add(this.btnSerAutoFix);
            this.groupBox5.Controls.Add(this.btnSerHor);
            this.groupBox5.Controls.Add(this.btnSerAdd);
            this.groupBox5.Controls.Add(this.btnSerVer);
            this.groupBox5.Controls.Add(this.btnSerFree);
            this.groupBox5.Location = new System.Drawing.Point(134, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(137, 141);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "直列";

            // rdoSer2Line
            this.rdoSer2Line.AutoSize = true;
            this.rdoSer2Line.Location = new System.Drawing.Point(88, 119);
            this.rdoSer2Line.Name = "rdoSer2Line";
            this.rdoSer2Line.Size = new System.Drawing.Size(43, 16);
            this.rdoSer2Line.TabIndex = 8;
            this.rdoSer2Line.TabStop = true;
            this.rdoSer2Line.Text = "２段";
            this.rdoSer2Line.UseVisualStyleBackColor = true;

            // rdoSer1Line
            this.rdoSer1Line.AutoSize = true;
            this.rdoSer1Line.Checked = true;
            this.rdoSer1Line.Location = new System.Drawing.Point(88, 102);
            this.rdoSer1Line.Name = "rdoSer1Line";
            this.rdoSer1Line.Size = new System.Drawing.Size(43, 16);
            this.rdoSer1Line.TabIndex = 7;
            this.rdoSer1Line.TabStop = true;
            this.rdoSer1Line.Text = "１段";
            this.rdoSer1Line.UseVisualStyleBackColor = true;

            // chkSerAutoFix
            this.chkSerAutoFix.AutoSize = true;
            this.chkSerAutoFix.Location = new System.Drawing.Point(6, 121);
            this.chkSerAutoFix.Name = "chkSerAutoFix";
            this.chkSerAutoFix.Size = new System.Drawing.Size(72, 16);
            this.chkSerAutoFix.TabIndex = 6;
            this.chkSerAutoFix.Text = "自動補正";
            this.chkSerAutoFix.UseVisualStyleBackColor = true;

            // btnSerDel
            this.btnSerDel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSerDel.Location = new System.Drawing.Point(47, 92);
            this.btnSerDel.Name = "btnSerDel";
            this.btnSerDel.Size = new System.Drawing.Size(39, 23);
            this.btnSerDel.TabIndex = 5;
            this.btnSerDel.Text = "結合";
            this.btnSerDel.UseVisualStyleBackColor = true;

            // btnSerAutoFix
            this.btnSerAutoFix.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSerAutoFix.Location = new System.Drawing.Point(6, 69);
            this.btnSerAutoFix.Name = "btnSerAutoFix";
            this.btnSerAutoFix.Size = new System.Drawing.Size(80, 23);
            this.btnSerAutoFix.TabIndex = 3;
            this.btnSerAutoFix.Text = "自動補正";
            this.btnSerAutoFix.UseVisualStyleBackColor = true;

            // btnSerHor
            this.btnSerHor.Location = new System.Drawing.Point(6, 35);
            this.btnSerHor.Name = "btnSerHor";
            this.btnSerHor.Size = new System.Drawing.Size(39, 23);
            this.btnSerHor.TabIndex = 1;
            this.btnSerHor.Text = "水平";
            this.btnSerHor.UseVisualStyleBackColor = true;

            // btnSerAdd
            this.btnSerAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSerAdd.Location = new System.Drawing.Point(6, 92);
            this.btnSerAdd.Name = "btnSerAdd";
            this.btnSerAdd.Size = new System.Drawing.Size(39, 23);
            this.btnSerAdd.TabIndex = 4;
            this.btnSerAdd.Text = "追加";
            this.btnSerAdd.UseVisualStyleBackColor = true;

            // btnSerVer
            this.btnSerVer.Location = new System.Drawing.Point(47, 35);
            this.btnSerVer.Name = "btnSerVer";
            this.btnSerVer.Size = new System.Drawing.Size(39, 23);
            this.btnSerVer.TabIndex = 2;
            this.btnSerVer.Text = "垂直";
            this.btnSerVer.UseVisualStyleBackColor = true;

            // btnSerFree
            this.btnSerFree.Location = new System.Drawing.Point(6, 13);
            this.btnSerFree.Name = "btnSerFree";
            this.btnSerFree.Size = new System.Drawing.Size(80, 23);
            this.btnSerFree.TabIndex = 0;
            this.btnSerFree.Text = "要素方向";
            this.btnSerFree.UseVisualStyleBackColor = true;

            // groupBox4
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(215, 210, 240);
            this.groupBox4.Controls.Add(this.chkStdTermNote);
            this.groupBox4.Controls.Add(this.chkStdTextPos);
            this.groupBox4.Controls.Add(this.btnStdFree);
            this.groupBox4.Controls.Add(this.btnStdHor);
            this.groupBox4.Controls.Add(this.btnStdVer);
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(116, 141);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "標準";

            // chkStdTermNote
            this.chkStdTermNote.AutoSize = true;
            this.chkStdTermNote.Location = new System.Drawing.Point(6, 86);
            this.chkStdTermNote.Name = "chkStdTermNote";
            this.chkStdTermNote.Size = new System.Drawing.Size(96, 16);
            this.chkStdTermNote.TabIndex = 4;
            this.chkStdTermNote.Text = "端末記号追従";
            this.chkStdTermNote.UseVisualStyleBackColor = true;

            // chkStdTextPos
            this.chkStdTextPos.AutoSize = true;
            this.chkStdTextPos.Location = new System.Drawing.Point(6, 71);
            this.chkStdTextPos.Name = "chkStdTextPos";
            this.chkStdTextPos.Size = new System.Drawing.Size(96, 16);
            this.chkStdTextPos.TabIndex = 3;
            this.chkStdTextPos.Text = "文字位置任意";
            this.chkStdTextPos.UseVisualStyleBackColor = true;

            // btnStdFree
            this.btnStdFree.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnStdFree.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnStdFree.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnStdFree.ForeColor = System.Drawing.Color.Black;
            this.btnStdFree.Location = new System.Drawing.Point(6, 18);
            this.btnStdFree.Name = "btnStdFree";
            this.btnStdFree.Size = new System.Drawing.Size(82, 23);
            this.btnStdFree.TabIndex = 0;
            this.btnStdFree.Text = "要素方向";
            this.btnStdFree.UseVisualStyleBackColor = false;

            // btnStdHor
            this.btnStdHor.Location = new System.Drawing.Point(6, 42);
            this.btnStdHor.Name = "btnStdHor";
            this.btnStdHor.Size = new System.Drawing.Size(43, 23);
            this.btnStdHor.TabIndex = 1;
            this.btnStdHor.Text = "水平";
            this.btnStdHor.UseVisualStyleBackColor = true;

            // btnStdVer
            this.btnStdVer.Location = new System.Drawing.Point(47, 42);
            this.btnStdVer.Name = "btnStdVer";
            this.btnStdVer.Size = new System.Drawing.Size(41, 23);
            this.btnStdVer.TabIndex = 2;
            this.btnStdVer.Text = "垂直";
            this.btnStdVer.UseVisualStyleBackColor = true;

            // LenDimForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(998, 158);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDimTol);
            this.Controls.Add(this.groupBox17);
            this.Controls.Add(this.btnDimLoad);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnDimSave);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox16);
            this.Controls.Add(this.groupBox6);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LenDimForm";
            this.Text = "長さ寸法";
            this.Load += new System.EventHandler(this.LenDimForm_Load);

            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.RadioButton rdoDimTxtNon;
        private System.Windows.Forms.TextBox txtDimTxtFree;
        private System.Windows.Forms.RadioButton rdoDimTxtPhi;
        private System.Windows.Forms.RadioButton rdoDimTxtRad;
        private System.Windows.Forms.RadioButton rdoDimTxtSqu;
        private System.Windows.Forms.RadioButton rdoDimTxtThi;
        private System.Windows.Forms.RadioButton rdoDimTxtFree;
        private System.Windows.Forms.RadioButton rdoDimTxtMet;
        private System.Windows.Forms.TextBox txtDimTol;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.RadioButton rdoDimPosFree;
        private System.Windows.Forms.RadioButton rdoDimPosAlign;
        private System.Windows.Forms.RadioButton rdoDimPosSpacing;
        private System.Windows.Forms.Button btnDimLoad;
        private System.Windows.Forms.Button btnDimSave;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.RadioButton rdoAccAssistChg;
        private System.Windows.Forms.RadioButton rdoAccAssistDel;
        private System.Windows.Forms.Button btnAccAssist;
        private System.Windows.Forms.RadioButton rdoAccAssistAdd;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.RadioButton rdoAccDeleteAll;
        private System.Windows.Forms.RadioButton rdoAccDeleteOnly;
        private System.Windows.Forms.Button btnAccDelete;
        private System.Windows.Forms.Button btnAccAdd;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.RadioButton rdoAccHor;
        private System.Windows.Forms.RadioButton rdoAccVer;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.RadioButton rdoAccDispZero;
        private System.Windows.Forms.RadioButton rdoAccDispNone;
        private System.Windows.Forms.Button btnAccCreate;
        private System.Windows.Forms.CheckBox chkAccAutoAlign;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.RadioButton rdoAccFixAlignOff;
        private System.Windows.Forms.RadioButton rdoAccFixAlignOn;
        private System.Windows.Forms.Button btnAccFixAlign;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rdoSer2Line;
        private System.Windows.Forms.RadioButton rdoSer1Line;
        private System.Windows.Forms.CheckBox chkSerAutoFix;
        private System.Windows.Forms.Button btnSerDel;
        private System.Windows.Forms.Button btnSerAutoFix;
        private System.Windows.Forms.Button btnSerHor;
        private System.Windows.Forms.Button btnSerAdd;
        private System.Windows.Forms.Button btnSerVer;
        private System.Windows.Forms.Button btnSerFree;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkStdTermNote;
        private System.Windows.Forms.CheckBox chkStdTextPos;
        private System.Windows.Forms.Button btnStdFree;
        private System.Windows.Forms.Button btnStdHor;
        private System.Windows.Forms.Button btnStdVer;
    }
}
