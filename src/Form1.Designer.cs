namespace DimensioningTool
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.lblVer = new System.Windows.Forms.Label();
            this.alwaysOnTopCheckBox = new System.Windows.Forms.CheckBox();
            this.btnLenDim = new System.Windows.Forms.Button();
            this.btnDiaDim = new System.Windows.Forms.Button();
            this.btnEditDim = new System.Windows.Forms.Button();
            this.btnAutoDim = new System.Windows.Forms.Button();
            this.btnGeoTol = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVer
            // 
            this.lblVer.AutoSize = true;
            this.lblVer.Location = new System.Drawing.Point(179, 172);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(60, 12);
            this.lblVer.TabIndex = 6;
            this.lblVer.Text = "Ver X. X. X";
            // 
            // alwaysOnTopCheckBox
            // 
            this.alwaysOnTopCheckBox.AutoSize = true;
            this.alwaysOnTopCheckBox.Location = new System.Drawing.Point(13, 171);
            this.alwaysOnTopCheckBox.Name = "alwaysOnTopCheckBox";
            this.alwaysOnTopCheckBox.Size = new System.Drawing.Size(114, 16);
            this.alwaysOnTopCheckBox.TabIndex = 5;
            this.alwaysOnTopCheckBox.Text = "常に最前面に表示";
            this.alwaysOnTopCheckBox.UseVisualStyleBackColor = true;
            this.alwaysOnTopCheckBox.CheckedChanged += new System.EventHandler(this.alwaysOnTopCheckBox_CheckedChanged);
            // 
            // btnLenDim
            // 
            this.btnLenDim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnLenDim.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnLenDim.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnLenDim.ForeColor = System.Drawing.Color.Black;
            this.btnLenDim.Location = new System.Drawing.Point(12, 12);
            this.btnLenDim.Name = "btnLenDim";
            this.btnLenDim.Size = new System.Drawing.Size(112, 23);
            this.btnLenDim.TabIndex = 0;
            this.btnLenDim.Text = "長さ寸法";
            this.btnLenDim.UseVisualStyleBackColor = false;
            this.btnLenDim.Click += new System.EventHandler(this.btnLenDim_Click);
            // 
            // btnDiaDim
            // 
            this.btnDiaDim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDiaDim.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnDiaDim.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnDiaDim.ForeColor = System.Drawing.Color.Black;
            this.btnDiaDim.Location = new System.Drawing.Point(130, 12);
            this.btnDiaDim.Name = "btnDiaDim";
            this.btnDiaDim.Size = new System.Drawing.Size(112, 23);
            this.btnDiaDim.TabIndex = 1;
            this.btnDiaDim.Text = "径＆面取り寸法";
            this.btnDiaDim.UseVisualStyleBackColor = false;
            this.btnDiaDim.Click += new System.EventHandler(this.btnDiaDim_Click);
            // 
            // btnEditDim
            // 
            this.btnEditDim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnEditDim.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnEditDim.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnEditDim.ForeColor = System.Drawing.Color.Black;
            this.btnEditDim.Location = new System.Drawing.Point(12, 99);
            this.btnEditDim.Name = "btnEditDim";
            this.btnEditDim.Size = new System.Drawing.Size(112, 23);
            this.btnEditDim.TabIndex = 3;
            this.btnEditDim.Text = "製図編集";
            this.btnEditDim.UseVisualStyleBackColor = false;
            this.btnEditDim.Click += new System.EventHandler(this.btnEditDim_Click);
            // 
            // btnAutoDim
            // 
            this.btnAutoDim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnAutoDim.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAutoDim.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btnAutoDim.ForeColor = System.Drawing.Color.Black;
            this.btnAutoDim.Location = new System.Drawing.Point(12, 128);
            this.btnAutoDim.Name = "btnAutoDim";
            this.btnAutoDim.Size = new System.Drawing.Size(112, 23);
            this.btnAutoDim.TabIndex = 4;
            this.btnAutoDim.Text = "半自動製図";
            this.btnAutoDim.UseVisualStyleBackColor = false;
            this.btnAutoDim.Click += new System.EventHandler(this.btnAutoDim_Click);
            // 
            // btnGeoTol
            // 
            this.btnGeoTol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnGeoTol.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnGeoTol.Location = new System.Drawing.Point(13, 41);
            this.btnGeoTol.Name = "btnGeoTol";
            this.btnGeoTol.Size = new System.Drawing.Size(112, 23);
            this.btnGeoTol.TabIndex = 2;
            this.btnGeoTol.Text = "幾何公差＆粗さ";
            this.btnGeoTol.UseVisualStyleBackColor = false;
            this.btnGeoTol.Click += new System.EventHandler(this.btnGeoTol_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(251, 195);
            this.Controls.Add(this.btnGeoTol);
            this.Controls.Add(this.btnAutoDim);
            this.Controls.Add(this.btnEditDim);
            this.Controls.Add(this.btnDiaDim);
            this.Controls.Add(this.btnLenDim);
            this.Controls.Add(this.alwaysOnTopCheckBox);
            this.Controls.Add(this.lblVer);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "製図補助ツール";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblVer;
        private System.Windows.Forms.CheckBox alwaysOnTopCheckBox;
        private System.Windows.Forms.Button btnLenDim;
        private System.Windows.Forms.Button btnDiaDim;
        private System.Windows.Forms.Button btnEditDim;
        private System.Windows.Forms.Button btnAutoDim;
        private System.Windows.Forms.Button btnGeoTol;
    }
}
