/*
 * A Windows Forms panel of buttons, each of which sends one drawing-edit command. Every click
 * handler passes a fixed (DimKind, DimOrientation) pair to DimEditExecuteDimension. That method
 * prepares the connection through Form1.PrepareICadConnection, packs the pair and the four
 * radio-button states into a DimCommandOptions, turns them into a string array with
 * DimCommandBuilder.Build, and sends the array with SxSys.command unless it is empty. Errors are
 * shown to the user as messages rather than rethrown.
 */
using System;
using System.Windows.Forms;
using sxnet;

namespace DimensioningTool
{
    public class DimEditForm : Form
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button btnTextDelete;
        private System.Windows.Forms.Button btnTextChange;
        private System.Windows.Forms.Button btnTextAdd;
        private System.Windows.Forms.Button btnTextNote;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.RadioButton rdoPosAngAlongDim;
        private System.Windows.Forms.RadioButton rdoPosAngHorz;
        private System.Windows.Forms.Button btnPosAng;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoPosAngLong;
        private System.Windows.Forms.RadioButton rdoPosAngDeg;
        private System.Windows.Forms.Button btnPosFlipLR;
        private System.Windows.Forms.Button btnPosChange;
        private System.Windows.Forms.Button btnPosAuto;
        private System.Windows.Forms.Button btnPosFlipUD;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnRefreshNoMesse;
        private System.Windows.Forms.Button btnFixDim;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnViewRotate;
        private System.Windows.Forms.Button btnViewDel;
        private System.Windows.Forms.Button btnViewMove;

        public DimEditForm()
        {
            // InitializeComponent creates the button fields, so it must run before the Click
            // subscriptions below; subscribing first would throw NullReferenceException.
            InitializeComponent();
            // イベント配線
            this.btnPosChange.Click += this.btnPosChange_Click;
            this.btnPosFlipUD.Click += this.btnPosFlipUD_Click;
            this.btnPosFlipLR.Click += this.btnPosFlipLR_Click;
            this.btnPosAuto.Click += this.btnPosAuto_Click;
            this.btnPosAng.Click += new System.EventHandler(this.btnPosAng_Click);
            this.btnTextChange.Click += new System.EventHandler(this.btnTextChange_Click);
            this.btnTextAdd.Click += this.btnTextAdd_Click;
            this.btnTextDelete.Click += new System.EventHandler(this.btnTextDelete_Click);
            this.btnTextNote.Click += this.btnTextNote_Click;
            this.btnFixDim.Click += this.btnFixDim_Click;
            this.btnRefreshNoMesse.Click += new System.EventHandler(this.btnRefreshNoMesse_Click);
            this.btnViewMove.Click += this.btnViewMove_Click;
            this.btnViewDel.Click += new System.EventHandler(this.btnViewDel_Click);
            this.btnViewRotate.Click += this.btnViewRotate_Click;
        }

        /// <summary>
        /// The Load event is subscribed to this empty handler inside InitializeComponent, so
        /// removing the method also means removing that subscription.
        /// </summary>
        private void DimEditForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The position buttons all send EditPosition and differ only in orientation: Standard
        /// here, Vertical for btnPosFlipUD, Horizontal for btnPosFlipLR, Center for btnPosAuto and
        /// Angle for btnPosAng.
        /// </summary>
        private void btnPosChange_Click(object sender, System.EventArgs e)
        {
            DimEditExecuteDimension(
                DimKind.EditPosition,
                DimOrientation.Standard
            );
        }

        private void btnPosFlipUD_Click(object sender, System.EventArgs e)
        {
            DimEditExecuteDimension(
                DimKind.EditPosition,
                DimOrientation.Vertical
            );
        }

        private void btnPosFlipLR_Click(object sender, System.EventArgs e)
        {
            DimEditExecuteDimension(
                DimKind.EditPosition,
                DimOrientation.Horizontal
            );
        }

        private void btnPosAuto_Click(object sender, System.EventArgs e)
        {
            DimEditExecuteDimension(
                DimKind.EditPosition,
                DimOrientation.Center
            );
        }

        /// <summary>
        /// This is the only position handler that sends Angle, but DimEditCollectOptions reads the
        /// four radio flags for every button, not only this one.
        /// </summary>
        private void btnPosAng_Click(object sender, EventArgs e)
        {
            DimEditExecuteDimension(
                DimKind.EditPosition,
                DimOrientation.Angle
            );
        }

        private void btnTextChange_Click(object sender, EventArgs e)
        {
            DimEditExecuteDimension(
                DimKind.EditText,
                DimOrientation.Standard
            );
        }

        private void btnTextAdd_Click(object sender, System.EventArgs e)
        {
            DimEditExecuteDimension(
                DimKind.EditText,
                DimOrientation.Add
            );
        }

        private void btnTextDelete_Click(object sender, EventArgs e)
        {
            DimEditExecuteDimension(
                DimKind.EditText,
                DimOrientation.Del
            );
        }

        /// <summary>
        /// Fix is shared by this button, btnFixDim and btnViewMove, so the kind argument is what
        /// tells these commands apart.
        /// </summary>
        private void btnTextNote_Click(object sender, System.EventArgs e)
        {
            DimEditExecuteDimension(
                DimKind.EditText,
                DimOrientation.Fix
            );
        }

        private void btnFixDim_Click(object sender, System.EventArgs e)
        {
            DimEditExecuteDimension(
                DimKind.Drawing,
                DimOrientation.Fix
            );
        }

        private void btnRefreshNoMesse_Click(object sender, EventArgs e)
        {
            DimEditExecuteDimension(
                DimKind.Drawing,
                DimOrientation.RefreshNoMesse
            );
        }

        private void btnViewMove_Click(object sender, System.EventArgs e)
        {
            DimEditExecuteDimension(
                DimKind.View,
                DimOrientation.Fix
            );
        }

        /// <summary>
        /// Del is also used by btnTextDelete; the View kind makes this a different command.
        /// </summary>
        private void btnViewDel_Click(object sender, System.EventArgs e)
        {
            DimEditExecuteDimension(
                DimKind.View,
                DimOrientation.Del
            );
        }

        private void btnViewRotate_Click(object sender, System.EventArgs e)
        {
            DimEditExecuteDimension(
                DimKind.View,
                DimOrientation.Angle
            );
        }

        // --- Helpers ---
        private void DimEditExecuteDimension(DimKind kind, DimOrientation orientation)
        {
            // The connection is prepared inside the try block, so a failure there is reported
            // through the same message paths as a failed command.
            try
            {
                Form1.PrepareICadConnection();
                var options = DimEditCollectOptions(kind, orientation);
                string[] cmd = DimCommandBuilder.Build(options, null);
                // An empty array means the builder produced nothing to run, and the method returns
                // without sending anything or showing a message.
                if (cmd.Length == 0) return;
                SxSys.command(cmd, true);
            }
            catch (sxnet.SxException ex)
            {
                // SxException must be caught before System.Exception, because C# rejects a catch
                // that follows a more general one.
                MessageHelper.ShowError("iCAD SX エラー: " + ex.Message);
            }
            catch (System.Exception ex)
            {
                MessageHelper.ShowError("予期しないエラーが発生しました: " + ex.Message);
            }
        }

        private DimCommandOptions DimEditCollectOptions(DimKind kind, DimOrientation orientation)
        {
            // Each radio pair sits in its own group box, so checking one clears its partner. A
            // fresh form reports Length=true, Angle=false, Along=true, Horz=false, because
            // rdoPosAngLong and rdoPosAngAlongDim start checked.
            return new DimCommandOptions
            {
                Kind = kind,
                Orientation = orientation,
                EditPositionLength = rdoPosAngLong.Checked,
                EditPositionAngle = rdoPosAngDeg.Checked,
                EditPositionAlong = rdoPosAngAlongDim.Checked,
                EditPositionHorz = rdoPosAngHorz.Checked
            };
        }

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check is what lets it stay
            // null; the child controls are released by base.Dispose.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are nested as follows. groupBox10 holds groupBox13 (the text buttons) and
        /// groupBox11 (the position buttons). groupBox11 holds groupBox12, which holds btnPosAng
        /// and the two radio groups, groupBox2 and groupBox22. groupBox1 and groupBox3 sit to the
        /// right. Each SuspendLayout is paired with a ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DimEditForm));
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.btnTextDelete = new System.Windows.Forms.Button();
            this.btnTextChange = new System.Windows.Forms.Button();
            this.btnTextAdd = new System.Windows.Forms.Button();
            this.btnTextNote = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.rdoPosAngAlongDim = new System.Windows.Forms.RadioButton();
            this.rdoPosAngHorz = new System.Windows.Forms.RadioButton();
            this.btnPosAng = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoPosAngLong = new System.Windows.Forms.RadioButton();
            this.rdoPosAngDeg = new System.Windows.Forms.RadioButton();
            this.btnPosFlipLR = new System.Windows.Forms.Button();
            this.btnPosChange = new System.Windows.Forms.Button();
            this.btnPosAuto = new System.Windows.Forms.Button();
            this.btnPosFlipUD = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnRefreshNoMesse = new System.Windows.Forms.Button();
            this.btnFixDim = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnViewRotate = new System.Windows.Forms.Button();
            this.btnViewDel = new System.Windows.Forms.Button();
            this.btnViewMove = new System.Windows.Forms.Button();
            this.groupBox10.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
            this.groupBox10.Controls.Add(this.groupBox13);
            this.groupBox10.Controls.Add(this.groupBox11);
            this.groupBox10.Location = new System.Drawing.Point(12, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(364, 150);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "製図編集";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.btnTextDelete);
            this.groupBox13.Controls.Add(this.btnTextChange);
            this.groupBox13.Controls.Add(this.btnTextAdd);
            this.groupBox13.Controls.Add(this.btnTextNote);
            this.groupBox13.Location = new System.Drawing.Point(265, 18);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(87, 124);
            this.groupBox13.TabIndex = 1;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "文字編集";
            // 
            // btnTextDelete
            // 
            this.btnTextDelete.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnTextDelete.Location = new System.Drawing.Point(6, 69);
            this.btnTextDelete.Name = "btnTextDelete";
            this.btnTextDelete.Size = new System.Drawing.Size(75, 23);
            this.btnTextDelete.TabIndex = 2;
            this.btnTextDelete.Text = "文字削除";
            this.btnTextDelete.UseVisualStyleBackColor = true;
            // 
            // btnTextChange
            // 
            this.btnTextChange.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnTextChange.Location = new System.Drawing.Point(5, 18);
            this.btnTextChange.Name = "btnTextChange";
            this.btnTextChange.Size = new System.Drawing.Size(75, 23);
            this.btnTextChange.TabIndex = 0;
            this.btnTextChange.Text = "文字変更";
            this.btnTextChange.UseVisualStyleBackColor = true;
            // 
            // btnTextAdd
            // 
            this.btnTextAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnTextAdd.Location = new System.Drawing.Point(6, 44);
            this.btnTextAdd.Name = "btnTextAdd";
            this.btnTextAdd.Size = new System.Drawing.Size(75, 23);
            this.btnTextAdd.TabIndex = 1;
            this.btnTextAdd.Text = "文字追加";
            this.btnTextAdd.UseVisualStyleBackColor = true;
            // 
            // btnTextNote
            // 
            this.btnTextNote.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnTextNote.Location = new System.Drawing.Point(6, 95);
            this.btnTextNote.Name = "btnTextNote";
            this.btnTextNote.Size = new System.Drawing.Size(75, 23);
            this.btnTextNote.TabIndex = 3;
            this.btnTextNote.Text = "文字表記";
            this.btnTextNote.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.groupBox12);
            this.groupBox11.Controls.Add(this.btnPosFlipLR);
            this.groupBox11.Controls.Add(this.btnPosChange);
            this.groupBox11.Controls.Add(this.btnPosAuto);
            this.groupBox11.Controls.Add(this.btnPosFlipUD);
            this.groupBox11.Location = new System.Drawing.Point(7, 18);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(252, 124);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "位置編集";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.groupBox22);
            this.groupBox12.Controls.Add(this.btnPosAng);
            this.groupBox12.Controls.Add(this.groupBox2);
            this.groupBox12.Location = new System.Drawing.Point(86, 9);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(160, 104);
            this.groupBox12.TabIndex = 4;
            this.groupBox12.TabStop = false;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.rdoPosAngAlongDim);
            this.groupBox22.Controls.Add(this.rdoPosAngHorz);
            this.groupBox22.Location = new System.Drawing.Point(6, 63);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(144, 35);
            this.groupBox22.TabIndex = 2;
            this.groupBox22.TabStop = false;
            // 
            // rdoPosAngAlongDim
            // 
            this.rdoPosAngAlongDim.AutoSize = true;
            this.rdoPosAngAlongDim.Checked = true;
            this.rdoPosAngAlongDim.Location = new System.Drawing.Point(6, 11);
            this.rdoPosAngAlongDim.Name = "rdoPosAngAlongDim";
            this.rdoPosAngAlongDim.Size = new System.Drawing.Size(71, 16);
            this.rdoPosAngAlongDim.TabIndex = 0;
            this.rdoPosAngAlongDim.TabStop = true;
            this.rdoPosAngAlongDim.Text = "寸法線沿";
            this.rdoPosAngAlongDim.UseVisualStyleBackColor = true;
            // 
            // rdoPosAngHorz
            // 
            this.rdoPosAngHorz.AutoSize = true;
            this.rdoPosAngHorz.Location = new System.Drawing.Point(83, 11);
            this.rdoPosAngHorz.Name = "rdoPosAngHorz";
            this.rdoPosAngHorz.Size = new System.Drawing.Size(47, 16);
            this.rdoPosAngHorz.TabIndex = 1;
            this.rdoPosAngHorz.Text = "水平";
            this.rdoPosAngHorz.UseVisualStyleBackColor = true;
            // 
            // btnPosAng
            // 
            this.btnPosAng.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnPosAng.Location = new System.Drawing.Point(6, 9);
            this.btnPosAng.Name = "btnPosAng";
            this.btnPosAng.Size = new System.Drawing.Size(77, 23);
            this.btnPosAng.TabIndex = 0;
            this.btnPosAng.Text = "文字角度";
            this.btnPosAng.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoPosAngLong);
            this.groupBox2.Controls.Add(this.rdoPosAngDeg);
            this.groupBox2.Location = new System.Drawing.Point(6, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(144, 35);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // rdoPosAngLong
            // 
            this.rdoPosAngLong.AutoSize = true;
            this.rdoPosAngLong.Checked = true;
            this.rdoPosAngLong.Location = new System.Drawing.Point(6, 14);
            this.rdoPosAngLong.Name = "rdoPosAngLong";
            this.rdoPosAngLong.Size = new System.Drawing.Size(55, 16);
            this.rdoPosAngLong.TabIndex = 0;
            this.rdoPosAngLong.TabStop = true;
            this.rdoPosAngLong.Text = "長さ他";
            this.rdoPosAngLong.UseVisualStyleBackColor = true;
            // 
            // rdoPosAngDeg
            // 
            this.rdoPosAngDeg.AutoSize = true;
            this.rdoPosAngDeg.Location = new System.Drawing.Point(62, 14);
            this.rdoPosAngDeg.Name = "rdoPosAngDeg";
            this.rdoPosAngDeg.Size = new System.Drawing.Size(71, 16);
            this.rdoPosAngDeg.TabIndex = 1;
            this.rdoPosAngDeg.Text = "角度寸法";
            this.rdoPosAngDeg.UseVisualStyleBackColor = true;
            // 
            // btnPosFlipLR
            // 
            this.btnPosFlipLR.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnPosFlipLR.Location = new System.Drawing.Point(5, 66);
            this.btnPosFlipLR.Name = "btnPosFlipLR";
            this.btnPosFlipLR.Size = new System.Drawing.Size(75, 23);
            this.btnPosFlipLR.TabIndex = 2;
            this.btnPosFlipLR.Text = "左右反転";
            this.btnPosFlipLR.UseVisualStyleBackColor = true;
            // 
            // btnPosChange
            // 
            this.btnPosChange.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnPosChange.Location = new System.Drawing.Point(5, 18);
            this.btnPosChange.Name = "btnPosChange";
            this.btnPosChange.Size = new System.Drawing.Size(75, 23);
            this.btnPosChange.TabIndex = 0;
            this.btnPosChange.Text = "配置変更";
            this.btnPosChange.UseVisualStyleBackColor = true;
            // 
            // btnPosAuto
            // 
            this.btnPosAuto.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnPosAuto.Location = new System.Drawing.Point(5, 90);
            this.btnPosAuto.Name = "btnPosAuto";
            this.btnPosAuto.Size = new System.Drawing.Size(75, 23);
            this.btnPosAuto.TabIndex = 3;
            this.btnPosAuto.Text = "自動位置";
            this.btnPosAuto.UseVisualStyleBackColor = true;
            // 
            // btnPosFlipUD
            // 
            this.btnPosFlipUD.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnPosFlipUD.Location = new System.Drawing.Point(5, 42);
            this.btnPosFlipUD.Name = "btnPosFlipUD";
            this.btnPosFlipUD.Size = new System.Drawing.Size(75, 23);
            this.btnPosFlipUD.TabIndex = 1;
            this.btnPosFlipUD.Text = "上下反転";
            this.btnPosFlipUD.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(205)))), ((int)(((byte)(227)))));
            this.groupBox1.Controls.Add(this.btnRefreshNoMesse);
            this.groupBox1.Controls.Add(this.btnFixDim);
            this.groupBox1.Location = new System.Drawing.Point(382, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(171, 74);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "図面化";
            // 
            // btnRefreshNoMesse
            // 
            this.btnRefreshNoMesse.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRefreshNoMesse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRefreshNoMesse.Location = new System.Drawing.Point(6, 45);
            this.btnRefreshNoMesse.Name = "btnRefreshNoMesse";
            this.btnRefreshNoMesse.Size = new System.Drawing.Size(110, 23);
            this.btnRefreshNoMesse.TabIndex = 1;
            this.btnRefreshNoMesse.Text = "更新(ﾒｯｾｰｼﾞ無)";
            this.btnRefreshNoMesse.UseVisualStyleBackColor = true;
            // 
            // btnFixDim
            // 
            this.btnFixDim.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnFixDim.Location = new System.Drawing.Point(6, 18);
            this.btnFixDim.Name = "btnFixDim";
            this.btnFixDim.Size = new System.Drawing.Size(75, 23);
            this.btnFixDim.TabIndex = 4;
            this.btnFixDim.Text = "寸法修正";
            this.btnFixDim.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(198)))), ((int)(((byte)(233)))));
            this.groupBox3.Controls.Add(this.btnViewRotate);
            this.groupBox3.Controls.Add(this.btnViewDel);
            this.groupBox3.Controls.Add(this.btnViewMove);
            this.groupBox3.Location = new System.Drawing.Point(382, 92);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(171, 70);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ビュー操作";
            // 
            // btnViewRotate
            // 
            this.btnViewRotate.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnViewRotate.Location = new System.Drawing.Point(87, 14);
            this.btnViewRotate.Name = "btnViewRotate";
            this.btnViewRotate.Size = new System.Drawing.Size(75, 23);
            this.btnViewRotate.TabIndex = 6;
            this.btnViewRotate.Text = "ﾋﾞｭｰ回転";
            this.btnViewRotate.UseVisualStyleBackColor = true;
            // 
            // btnViewDel
            // 
            this.btnViewDel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnViewDel.Location = new System.Drawing.Point(6, 39);
            this.btnViewDel.Name = "btnViewDel";
            this.btnViewDel.Size = new System.Drawing.Size(75, 23);
            this.btnViewDel.TabIndex = 5;
            this.btnViewDel.Text = "ﾋﾞｭｰ削除";
            this.btnViewDel.UseVisualStyleBackColor = true;
            // 
            // btnViewMove
            // 
            this.btnViewMove.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnViewMove.Location = new System.Drawing.Point(6, 14);
            this.btnViewMove.Name = "btnViewMove";
            this.btnViewMove.Size = new System.Drawing.Size(75, 23);
            this.btnViewMove.TabIndex = 4;
            this.btnViewMove.Text = "ﾋﾞｭｰ移動";
            this.btnViewMove.UseVisualStyleBackColor = true;
            // 
            // DimEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 166);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox10);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DimEditForm";
            this.Text = "製図編集";
            this.Load += new System.EventHandler(this.DimEditForm_Load);
            this.groupBox10.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
