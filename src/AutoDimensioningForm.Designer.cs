namespace DimensioningTool
{
    partial class AutoDimensioningForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoSADSemiOn = new System.Windows.Forms.RadioButton();
            this.rdoSADSemiOff = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoSADDia = new System.Windows.Forms.RadioButton();
            this.rdoSADRad = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoSADSer = new System.Windows.Forms.RadioButton();
            this.rdoSADAcc = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkLeftSide = new System.Windows.Forms.CheckBox();
            this.chkUpSide = new System.Windows.Forms.CheckBox();
            this.chkLowSide = new System.Windows.Forms.CheckBox();
            this.chkRightSide = new System.Windows.Forms.CheckBox();
            this.chkBackSide = new System.Windows.Forms.CheckBox();
            this.chkOnlyHoleDim = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numViewDist = new System.Windows.Forms.NumericUpDown();
            this.btnSADExec = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numViewDist)).BeginInit();
            this.SuspendLayout();

            // groupBox1
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(215, 210, 240);
            this.groupBox1.Controls.Add(this.rdoSADSemiOn);
            this.groupBox1.Controls.Add(this.rdoSADSemiOff);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(100, 64);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "隠れ線";

            // rdoSADSemiOn
            this.rdoSADSemiOn.AutoSize = true;
            this.rdoSADSemiOn.Checked = true;
            this.rdoSADSemiOn.Location = new System.Drawing.Point(6, 18);
            this.rdoSADSemiOn.Name = "rdoSADSemiOn";
            this.rdoSADSemiOn.Size = new System.Drawing.Size(71, 16);
            this.rdoSADSemiOn.TabIndex = 0;
            this.rdoSADSemiOn.TabStop = true;
            this.rdoSADSemiOn.Text = "表示";
            this.rdoSADSemiOn.UseVisualStyleBackColor = true;

            // rdoSADSemiOff
            this.rdoSADSemiOff.AutoSize = true;
            this.rdoSADSemiOff.Location = new System.Drawing.Point(6, 40);
            this.rdoSADSemiOff.Name = "rdoSADSemiOff";
            this.rdoSADSemiOff.Size = new System.Drawing.Size(71, 16);
            this.rdoSADSemiOff.TabIndex = 1;
            this.rdoSADSemiOff.Text = "非表示";
            this.rdoSADSemiOff.UseVisualStyleBackColor = true;

            // groupBox2
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(215, 210, 240);
            this.groupBox2.Controls.Add(this.rdoSADDia);
            this.groupBox2.Controls.Add(this.rdoSADRad);
            this.groupBox2.Location = new System.Drawing.Point(118, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(100, 64);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "径寸法";

            // rdoSADDia
            this.rdoSADDia.AutoSize = true;
            this.rdoSADDia.Checked = true;
            this.rdoSADDia.Location = new System.Drawing.Point(6, 18);
            this.rdoSADDia.Name = "rdoSADDia";
            this.rdoSADDia.Size = new System.Drawing.Size(71, 16);
            this.rdoSADDia.TabIndex = 0;
            this.rdoSADDia.TabStop = true;
            this.rdoSADDia.Text = "直径";
            this.rdoSADDia.UseVisualStyleBackColor = true;

            // rdoSADRad
            this.rdoSADRad.AutoSize = true;
            this.rdoSADRad.Location = new System.Drawing.Point(6, 40);
            this.rdoSADRad.Name = "rdoSADRad";
            this.rdoSADRad.Size = new System.Drawing.Size(71, 16);
            this.rdoSADRad.TabIndex = 1;
            this.rdoSADRad.Text = "半径";
            this.rdoSADRad.UseVisualStyleBackColor = true;

            // groupBox3
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(215, 210, 240);
            this.groupBox3.Controls.Add(this.rdoSADSer);
            this.groupBox3.Controls.Add(this.rdoSADAcc);
            this.groupBox3.Location = new System.Drawing.Point(224, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(100, 64);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "長さ寸法";

            // rdoSADSer
            this.rdoSADSer.AutoSize = true;
            this.rdoSADSer.Checked = true;
            this.rdoSADSer.Location = new System.Drawing.Point(6, 18);
            this.rdoSADSer.Name = "rdoSADSer";
            this.rdoSADSer.Size = new System.Drawing.Size(71, 16);
            this.rdoSADSer.TabIndex = 0;
            this.rdoSADSer.TabStop = true;
            this.rdoSADSer.Text = "直列";
            this.rdoSADSer.UseVisualStyleBackColor = true;

            // rdoSADAcc
            this.rdoSADAcc.AutoSize = true;
            this.rdoSADAcc.Location = new System.Drawing.Point(6, 40);
            this.rdoSADAcc.Name = "rdoSADAcc";
            this.rdoSADAcc.Size = new System.Drawing.Size(71, 16);
            this.rdoSADAcc.TabIndex = 1;
            this.rdoSADAcc.Text = "累進";
            this.rdoSADAcc.UseVisualStyleBackColor = true;

            // groupBox4
            this.groupBox4.Controls.Add(this.chkLeftSide);
            this.groupBox4.Controls.Add(this.chkUpSide);
            this.groupBox4.Controls.Add(this.chkLowSide);
            this.groupBox4.Controls.Add(this.chkRightSide);
            this.groupBox4.Controls.Add(this.chkBackSide);
            this.groupBox4.Location = new System.Drawing.Point(12, 82);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(312, 44);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "側面ビュー";

            // chkLeftSide
            this.chkLeftSide.AutoSize = true;
            this.chkLeftSide.Location = new System.Drawing.Point(6, 18);
            this.chkLeftSide.Name = "chkLeftSide";
            this.chkLeftSide.Size = new System.Drawing.Size(50, 16);
            this.chkLeftSide.TabIndex = 0;
            this.chkLeftSide.Text = "左";
            this.chkLeftSide.UseVisualStyleBackColor = true;

            // chkUpSide
            this.chkUpSide.AutoSize = true;
            this.chkUpSide.Checked = true;
            this.chkUpSide.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUpSide.Location = new System.Drawing.Point(62, 18);
            this.chkUpSide.Name = "chkUpSide";
            this.chkUpSide.Size = new System.Drawing.Size(50, 16);
            this.chkUpSide.TabIndex = 1;
            this.chkUpSide.Text = "上";
            this.chkUpSide.UseVisualStyleBackColor = true;

            // chkLowSide
            this.chkLowSide.AutoSize = true;
            this.chkLowSide.Location = new System.Drawing.Point(118, 18);
            this.chkLowSide.Name = "chkLowSide";
            this.chkLowSide.Size = new System.Drawing.Size(50, 16);
            this.chkLowSide.TabIndex = 2;
            this.chkLowSide.Text = "下";
            this.chkLowSide.UseVisualStyleBackColor = true;

            // chkRightSide
            this.chkRightSide.AutoSize = true;
            this.chkRightSide.Checked = true;
            this.chkRightSide.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRightSide.Location = new System.Drawing.Point(174, 18);
            this.chkRightSide.Name = "chkRightSide";
            this.chkRightSide.Size = new System.Drawing.Size(50, 16);
            this.chkRightSide.TabIndex = 3;
            this.chkRightSide.Text = "右";
            this.chkRightSide.UseVisualStyleBackColor = true;

            // chkBackSide
            this.chkBackSide.AutoSize = true;
            this.chkBackSide.Location = new System.Drawing.Point(230, 18);
            this.chkBackSide.Name = "chkBackSide";
            this.chkBackSide.Size = new System.Drawing.Size(50, 16);
            this.chkBackSide.TabIndex = 4;
            this.chkBackSide.Text = "背面";
            this.chkBackSide.UseVisualStyleBackColor = true;

            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 137);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "ビュー間隔";

            // numViewDist
            this.numViewDist.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numViewDist.Location = new System.Drawing.Point(83, 135);
            this.numViewDist.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numViewDist.Name = "numViewDist";
            this.numViewDist.Size = new System.Drawing.Size(60, 19);
            this.numViewDist.TabIndex = 5;
            this.numViewDist.Value = new decimal(new int[] { 200, 0, 0, 0 });

            // chkOnlyHoleDim
            this.chkOnlyHoleDim.AutoSize = true;
            this.chkOnlyHoleDim.Location = new System.Drawing.Point(155, 137);
            this.chkOnlyHoleDim.Name = "chkOnlyHoleDim";
            this.chkOnlyHoleDim.Size = new System.Drawing.Size(84, 16);
            this.chkOnlyHoleDim.TabIndex = 6;
            this.chkOnlyHoleDim.Text = "穴寸法のみ";
            this.chkOnlyHoleDim.UseVisualStyleBackColor = true;

            // btnSADExec
            this.btnSADExec.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.btnSADExec.Location = new System.Drawing.Point(249, 132);
            this.btnSADExec.Name = "btnSADExec";
            this.btnSADExec.Size = new System.Drawing.Size(75, 23);
            this.btnSADExec.TabIndex = 7;
            this.btnSADExec.Text = "実行";
            this.btnSADExec.UseVisualStyleBackColor = true;

            // AutoDimensioningForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 166);
            this.Controls.Add(this.btnSADExec);
            this.Controls.Add(this.chkOnlyHoleDim);
            this.Controls.Add(this.numViewDist);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = global::DimensioningTool.Properties.Resources.Dimension;
            this.Name = "AutoDimensioningForm";
            this.Text = "半自動製図";

            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numViewDist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoSADSemiOn;
        private System.Windows.Forms.RadioButton rdoSADSemiOff;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoSADDia;
        private System.Windows.Forms.RadioButton rdoSADRad;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdoSADSer;
        private System.Windows.Forms.RadioButton rdoSADAcc;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkLeftSide;
        private System.Windows.Forms.CheckBox chkUpSide;
        private System.Windows.Forms.CheckBox chkLowSide;
        private System.Windows.Forms.CheckBox chkRightSide;
        private System.Windows.Forms.CheckBox chkBackSide;
        private System.Windows.Forms.CheckBox chkOnlyHoleDim;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numViewDist;
        private System.Windows.Forms.Button btnSADExec;
    }
}
