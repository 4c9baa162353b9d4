/*
 * Provides a Windows Forms dialog that gathers geometric-tolerance, datum and surface-roughness
 * settings and sends them to iCAD SX as commands. Each action button maps to a
 * DimKind/DimOrientation pair and calls GeoTolExecuteDimension. That method snapshots the controls
 * into a DimCommandOptions, adds the datum flag, has DimCommandBuilder turn the options into
 * command strings and passes them to sxnet.SxSys.command. The GeoTolDatumFlag field is shared
 * state: UpdateGeoTolDatumFlag recomputes it from the selected tolerance kind and enables or
 * disables the three datum boxes, at load and on each kind change. On load, the roughness combo is
 * filled from one section of an INI file, and the range and partial-tolerance boxes are held to
 * eight width units, counting non-ASCII characters as two.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DimensioningTool
{
    public class GeoTolForm : Form
    {
        /// <summary>
        /// Whether the selected tolerance kind uses datums. Only UpdateGeoTolDatumFlag writes it,
        /// and GeoTolExecuteDimension copies it into the options because GeoTolCollectOptions
        /// leaves it unset.
        /// </summary>
        private bool GeoTolDatumFlag = false; // データム状態フラグ
        /// <summary>
        /// Released in Dispose only when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        // UI Controls
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSurfRghCut;
        private System.Windows.Forms.Button btnSurfRghNoCut;
        private System.Windows.Forms.Button btnSurfRghAny;
        private System.Windows.Forms.ComboBox cmbSurfRghCut;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnSurfRghSymEdit;
        private System.Windows.Forms.Button btnSurfRghPosEdit;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnLeaderDel;
        private System.Windows.Forms.Button btnLeaderAdd;
        private System.Windows.Forms.RadioButton rdoLeaderNone;
        private System.Windows.Forms.RadioButton rdoLeaderSlash;
        private System.Windows.Forms.RadioButton rdoLeaderDot;
        private System.Windows.Forms.RadioButton rdoLeaderArrow;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cmbGeoTolKind;
        private System.Windows.Forms.Button btnCreateGeoTol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDatumSymbol;
        private System.Windows.Forms.Button btnCreateDatum;
        private System.Windows.Forms.RadioButton rdoGeoTolSqu;
        private System.Windows.Forms.RadioButton rdoGeoTolBallPhi;
        private System.Windows.Forms.RadioButton rdoGeoTolSPhi;
        private System.Windows.Forms.RadioButton rdoGeoTolPhi;
        private System.Windows.Forms.RadioButton rdoGeoTolNone;
        private System.Windows.Forms.TextBox txtGeoTolValue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtGeoTolRange;
        private System.Windows.Forms.TextBox txtDatum1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDatum3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDatum2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtGeoTolPart;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rdoGeoTolAdd;
        private System.Windows.Forms.RadioButton rdoGeoTolDim;
        private System.Windows.Forms.RadioButton rdoGeoTolStd;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rdoGeoDatumDim;
        private System.Windows.Forms.RadioButton rdoGeoDatumStd;
        private System.Windows.Forms.GroupBox groupBox9;

        // 幾何公差の種類とアイコンの対応
        private Dictionary<string, System.Drawing.Image> toleranceIcons = new Dictionary<string, System.Drawing.Image>
        {
            { "真直度", Properties.Resources.GeomTol_Straightness },
            { "平面度", Properties.Resources.GeomTol_Flatness },
            { "真円度", Properties.Resources.GeomTol_Roundness },
            { "円筒度", Properties.Resources.GeomTol_Cylindricity },
            { "線の輪郭度", Properties.Resources.GeomTol_ProfileOfLine },
            { "面の輪郭度", Properties.Resources.GeomTol_ProfileOfSurface },
            { "平行度", Properties.Resources.GeomTol_Parallelism },
            { "直角度", Properties.Resources.GeomTol_Perpendicularity },
            { "傾斜度", Properties.Resources.GeomTol_Angularity },
            { "位置度", Properties.Resources.GeomTol_Position },
            { "同心度", Properties.Resources.GeomTol_Concentricity },
            { "対称度", Properties.Resources.GeomTol_Symmetry },
            { "円周振れ", Properties.Resources.GeomTol_CircularRunout },
            { "全振れ", Properties.Resources.GeomTol_TotalRunout }
        };

        private Dictionary<string, System.Drawing.Image> toleranceImages = new Dictionary<string, System.Drawing.Image>();

        public GeoTolForm()
        {
            // InitializeComponent must run first: it creates the controls used below and sets
            // ItemHeight to 12, which the next lines override.
            InitializeComponent();
            
            // ComboBoxの自前描画設定
            this.cmbGeoTolKind.DrawMode = DrawMode.OwnerDrawFixed;
            // 22 px rows leave room for the 18 px icon drawn in cmbGeoTolKind_DrawItem, with (22 -
            // 18) / 2 = 2 px above and below it.
            this.cmbGeoTolKind.ItemHeight = 22;
            
            string firstSelected = null;
            // Adds the keys in the dictionary's enumeration order. The draw handler and
            // UpdateGeoTolDatumFlag both work from these exact strings, so item text must match
            // the keys.
            foreach (var kvp in toleranceIcons)
            {
                this.cmbGeoTolKind.Items.Add(kvp.Key);
                if (firstSelected == null) firstSelected = kvp.Key;
            }
            this.cmbGeoTolKind.DrawItem += new DrawItemEventHandler(this.cmbGeoTolKind_DrawItem);
            if (firstSelected != null)
            {
                // Set before SelectedIndexChanged is subscribed below, so this selection does not
                // run UpdateGeoTolDatumFlag; GeoTolForm_Load calls it instead.
                this.cmbGeoTolKind.SelectedItem = firstSelected;
            }
            this.btnSurfRghAny.Click += this.btnSurfRghAny_Click;
            this.btnSurfRghNoCut.Click += this.btnSurfRghNoCut_Click;
            this.btnSurfRghCut.Click += this.btnSurfRghCut_Click;
            this.btnSurfRghPosEdit.Click += this.btnSurfRghPosEdit_Click;
            this.btnSurfRghSymEdit.Click += this.btnSurfRghSymEdit_Click;
            this.btnLeaderAdd.Click += this.btnLeaderAdd_Click;
            this.btnLeaderDel.Click += this.btnLeaderDel_Click;
            this.btnCreateGeoTol.Click += this.btnCreateGeoTol_Click;
            this.btnCreateDatum.Click += this.btnCreateDatum_Click;
            this.cmbGeoTolKind.SelectedIndexChanged += this.cmbGeoTolKind_SelectedIndexChanged;
        }
        
        // ComboBoxの自前描画
        private void cmbGeoTolKind_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to draw, and Items[-1] would throw.
            if (e.Index < 0) return;
            string text = cmbGeoTolKind.Items[e.Index].ToString();
            
            e.DrawBackground();
            
            if (toleranceIcons.TryGetValue(text, out var icon))
            {
                // アイコン描画 (18x18)
                int iconY = e.Bounds.Top + (e.Bounds.Height - 18) / 2;
                // The icon is centred vertically: with a 22 px row, iconY = Top + 2. Text then
                // starts 22 px in, leaving 4 px after the 18 px icon.
                e.Graphics.DrawImage(icon, new System.Drawing.Rectangle(e.Bounds.Left, iconY, 18, 18));
                
                // テキスト描画
                int textY = e.Bounds.Top + (e.Bounds.Height - e.Font.Height) / 2;
                e.Graphics.DrawString(text, e.Font, System.Drawing.Brushes.Black, e.Bounds.Left + 22, textY);
            }
            else
            {
                // 見つからない場合の退避
                int textY = e.Bounds.Top + (e.Bounds.Height - e.Font.Height) / 2;
                // Items without an icon start 4 px in, so the text still clears the edge.
                e.Graphics.DrawString(text, e.Font, System.Drawing.Brushes.Black, e.Bounds.Left + 4, textY);
            }
            
            // Drawn last so the focus rectangle sits over both icon and text.
            e.DrawFocusRectangle();
        }

        private void UpdateGeoTolDatumFlag()
        {
            // No selection gives an empty string, which matches no keyword and disables the datum
            // boxes. The tests are substring checks on the combo keys. Of the fourteen kinds, ten
            // match: 平行度, 直角度, 傾斜度, both 輪郭度, 位置度, 同心度, 対称度 and both 振れ. 真直度, 平面度, 真円度 and 円筒度 do
            // not match.
            string kind = cmbGeoTolKind.SelectedItem?.ToString() ?? "";
            // データムを必要とする幾何特性かを判定
            GeoTolDatumFlag = kind.Contains("平行") || kind.Contains("直角") || 
                              kind.Contains("傾斜") || kind.Contains("輪郭") ||
                              kind.Contains("位置") || kind.Contains("同心") ||
                              kind.Contains("同軸") || kind.Contains("対称") ||
                              kind.Contains("振");
                              
            // Only Enabled changes; the datum texts are kept and are still read by
            // GeoTolCollectOptions.
            txtDatum1.Enabled = GeoTolDatumFlag;
            txtDatum2.Enabled = GeoTolDatumFlag;
            txtDatum3.Enabled = GeoTolDatumFlag;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so it runs inside base.OnLoad, before the OnLoad
        /// override attaches the length handlers.
        /// </summary>
        private void GeoTolForm_Load(object sender, EventArgs e)
        {
            // 表面性状用途コンボを更新
            string iniPath = Path.Combine(sxnet.SxSys.getDir(), "USER\\ETC\\ICADUSER.INI");
            var paramList = new System.Collections.Generic.List<string>();
            
            try
            {
                // Lines are decoded with Encoding.Default, so the file's bytes must be in that
                // encoding for the section name below to match.
                string[] lines = File.ReadAllLines(iniPath, Encoding.Default);
                bool inSection = false;
                foreach (string line in lines)
                {
                    string trimmed = line.Trim();
                    // Exact, case-sensitive match after trimming; any lines before this header are
                    // skipped.
                    if (trimmed.Equals("[表面粗さ]"))
                    {
                        inSection = true;
                        continue;
                    }
                    // Any later header ends the scan, so only the first [表面粗さ] section is read.
                    if (inSection && trimmed.StartsWith("[") && trimmed.EndsWith("]"))
                    {
                        break; // 次のセクションが始まったら終了
                    }
                    // Keys match case-insensitively. For example, 'param1-2 = Ra3.2' yields
                    // 'Ra3.2', taken after the first '=' and trimmed; an empty value is dropped.
                    if (inSection && trimmed.StartsWith("PARAM1-", StringComparison.OrdinalIgnoreCase))
                    {
                        int eqIdx = trimmed.IndexOf('=');
                        if (eqIdx > 0)
                        {
                            string val = trimmed.Substring(eqIdx + 1).Trim();
                            if (!string.IsNullOrEmpty(val))
                            {
                                paramList.Add(val);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A read failure only shows a message. The combo below is still cleared and filled
                // with whatever was collected, which is nothing if ReadAllLines threw.
                MessageBox.Show("INIファイルの読み込みに失敗しました: " + ex.Message);
            }

            this.cmbSurfRghCut.Items.Clear();
            this.cmbSurfRghCut.Items.AddRange(paramList.ToArray());
            // With no values nothing is selected, and GeoTolCollectOptions then passes whatever
            // text is typed, or null.
            if (this.cmbSurfRghCut.Items.Count > 0)
            {
                this.cmbSurfRghCut.SelectedIndex = 0;
            }

            // リソースから画像をフォームのボタンに設定
            this.btnSurfRghAny.Image = DimensioningTool.Properties.Resources.Roughness_A;
            // Text is cleared so only the resource image shows, replacing the caption set in
            // InitializeComponent.
            this.btnSurfRghAny.Text = "";
            this.btnSurfRghAny.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.btnSurfRghNoCut.Image = DimensioningTool.Properties.Resources.Roughness_B;
            this.btnSurfRghNoCut.Text = "";
            this.btnSurfRghNoCut.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.btnSurfRghCut.Image = DimensioningTool.Properties.Resources.Roughness_C;
            this.btnSurfRghCut.Text = "";
            this.btnSurfRghCut.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // First run of the flag update, since the constructor's selection happened before the
            // SelectedIndexChanged handler was attached.
            UpdateGeoTolDatumFlag();
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises Load, so GeoTolForm_Load has finished before these handlers are
            // attached.
            base.OnLoad(e);

            // 8バイト上限入力制御（KeyPressハンドラ）
            this.txtGeoTolRange.KeyPress += new KeyPressEventHandler(TxtLimited_KeyPress);
            this.txtGeoTolPart.KeyPress += new KeyPressEventHandler(TxtLimited_KeyPress);
            // KeyPress blocks typed characters, while TextChanged trims pasted or assigned text
            // that KeyPress never sees.
            this.txtGeoTolRange.TextChanged += new EventHandler(txtGeoTolRange_TextChanged);
            this.txtGeoTolPart.TextChanged += new EventHandler(txtGeoTolPart_TextChanged);
        }

        // ----------- SX Dimensioning Helpers ----------- //

        private void btnSurfRghAny_Click(object sender, EventArgs e)
        {
            // All nine buttons route here with a kind/orientation pair. Mark is shared by symbol
            // edit (Surf) and datum creation (GeoTol), which are told apart only by kind.
            GeoTolExecuteDimension(DimKind.Surf, DimOrientation.Any);
        }

        private void btnSurfRghNoCut_Click(object sender, EventArgs e)
        {
            GeoTolExecuteDimension(DimKind.Surf, DimOrientation.NoCut);
        }

        private void btnSurfRghCut_Click(object sender, EventArgs e)
        {
            GeoTolExecuteDimension(DimKind.Surf, DimOrientation.Cut);
        }

        private void btnSurfRghPosEdit_Click(object sender, EventArgs e)
        {
            GeoTolExecuteDimension(DimKind.Surf, DimOrientation.Pos);
        }

        private void btnSurfRghSymEdit_Click(object sender, EventArgs e)
        {
            GeoTolExecuteDimension(DimKind.Surf, DimOrientation.Mark);
        }

        private void btnLeaderAdd_Click(object sender, EventArgs e)
        {
            GeoTolExecuteDimension(DimKind.Surf, DimOrientation.Add);
        }

        private void btnLeaderDel_Click(object sender, EventArgs e)
        {
            GeoTolExecuteDimension(DimKind.Surf, DimOrientation.Del);
        }

        private void btnCreateGeoTol_Click(object sender, EventArgs e)
        {
            GeoTolExecuteDimension(DimKind.GeoTol, DimOrientation.Standard);
        }

        private void btnCreateDatum_Click(object sender, EventArgs e)
        {
            GeoTolExecuteDimension(DimKind.GeoTol, DimOrientation.Mark);
        }

        private void GeoTolExecuteDimension(DimKind kind, DimOrientation orientation)
        {
            try
            {
                // The connection is prepared before getDraftAtr, whose drawing attributes are
                // passed to the builder.
                Form1.PrepareICadConnection();
                sxnet.SxDraftAtr atr = sxnet.SxSys.getDraftAtr();
                DimCommandOptions opt = GeoTolCollectOptions(kind, orientation);
                // Copied here because GeoTolCollectOptions reads only controls.
                opt.GeoTolDatumFlag = this.GeoTolDatumFlag;
                string[] commands = DimCommandBuilder.Build(opt, atr);
                // An empty command list means there is nothing to run, so SX is not called.
                if (commands.Length == 0) return;
                
                // フォームを閉じずSXコマンドを実行
                sxnet.SxSys.command(commands, true);
            }
            catch (sxnet.SxException ex)
            {
                // SX errors get their own message; this catch must come before the general
                // Exception catch.
                MessageHelper.ShowError("iCAD SX エラー: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageHelper.ShowError("予期しないエラーが発生しました: " + ex.Message);
            }
        }

        private DimCommandOptions GeoTolCollectOptions(DimKind kind, DimOrientation orientation)
        {
            // Snapshots every control, whichever button was pressed and whether a box is disabled;
            // the builder decides what applies to the kind and orientation. SurfRghCutText prefers
            // the typed text and falls back to the selected item, which is null when nothing is
            // selected.
            return new DimCommandOptions
            {
                Kind = kind,
                Orientation = orientation,
                SurfRghCutText = string.IsNullOrWhiteSpace(cmbSurfRghCut.Text) ? cmbSurfRghCut.SelectedItem?.ToString() : cmbSurfRghCut.Text,
                SurfLeaderArrow = rdoLeaderArrow.Checked,
                SurfLeaderDot = rdoLeaderDot.Checked,
                SurfLeaderSlash = rdoLeaderSlash.Checked,
                SurfLeaderNone = rdoLeaderNone.Checked,
                GeoTolKind = cmbGeoTolKind.SelectedItem?.ToString(),
                GeoTolStd = rdoGeoTolStd.Checked,
                GeoTolDim = rdoGeoTolDim.Checked,
                GeoTolAdd = rdoGeoTolAdd.Checked,
                GeoTolNone = rdoGeoTolNone.Checked,
                GeoTolPhi = rdoGeoTolPhi.Checked,
                GeoTolSPhi = rdoGeoTolSPhi.Checked,
                GeoTolBallPhi = rdoGeoTolBallPhi.Checked,
                GeoTolSqu = rdoGeoTolSqu.Checked,
                GeoTolValue = txtGeoTolValue.Text,
                GeoTolRange = txtGeoTolRange.Text,
                GeoTolPart = txtGeoTolPart.Text,
                GeoTolDatum1 = txtDatum1.Text,
                GeoTolDatum2 = txtDatum2.Text,
                GeoTolDatum3 = txtDatum3.Text,
                GeoDatumSymbol = txtDatumSymbol.Text,
                GeoDatumStd = rdoGeoDatumStd.Checked,
                GeoDatumDim = rdoGeoDatumDim.Checked
            };
        }

        // ------------------------------------------------ //

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtGeoTolValue_TextChanged(object sender, EventArgs e)
        {
        }

        private void cmbGeoTolKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the flag and the datum boxes in step with the chosen kind.
            UpdateGeoTolDatumFlag();
        }

        private void TxtLimited_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;
            // Control keys such as Backspace always pass, so shortening the text is never blocked.
            if (char.IsControl(e.KeyChar)) return;

            string currentText = tb.Text;
            string selectedText = tb.SelectedText;
            
            // 選択中の文字を除いた現長
            int usedLength = GetCustomLength(currentText) - GetCustomLength(selectedText);
            
            // The selection will be replaced, so its width is subtracted. The same width rule as
            // GetCustomLength applies. For example, with '1234567' (7) and no selection, typing
            // '8' makes 8 and is allowed, while typing 'あ' makes 9 and is rejected.
            int charLen = (e.KeyChar <= 127) ? 1 : 2;
            if (usedLength + charLen > 8)
            {
                e.Handled = true;
            }
        }

        private void txtGeoTolRange_TextChanged(object sender, EventArgs e)
        {
            string txt = txtGeoTolRange.Text;
            // Catches pasted and assigned text. For example, pasting so the box reads '1234567あ'
            // (9 units) trims it to '1234567'.
            if (GetCustomLength(txt) > 8)
            {
                int selStart = txtGeoTolRange.SelectionStart;
                // Setting Text raises TextChanged again, but the trimmed text is at most 8 units,
                // so that second pass changes nothing.
                txtGeoTolRange.Text = GetLimitedText(txt, 8);
                // The caret stays where it was, clamped to the shorter text.
                txtGeoTolRange.SelectionStart = Math.Min(selStart, txtGeoTolRange.Text.Length);
            }
        }

        private void txtGeoTolPart_TextChanged(object sender, EventArgs e)
        {
            string txt = txtGeoTolPart.Text;
            // Same trimming as the range box, applied to the partial-tolerance box.
            if (GetCustomLength(txt) > 8)
            {
                int selStart = txtGeoTolPart.SelectionStart;
                txtGeoTolPart.Text = GetLimitedText(txt, 8);
                txtGeoTolPart.SelectionStart = Math.Min(selStart, txtGeoTolPart.Text.Length);
            }
        }

        private int GetCustomLength(string text)
        {
            int len = 0;
            foreach (char c in text)
            {
                // Chars up to 127 count 1 and all others 2; for example, 'φ0.1' = 2 + 3 = 5. Each
                // UTF-16 unit is counted, so a surrogate pair counts 4.
                len += (c <= 127) ? 1 : 2;
            }
            return len;
        }

        private string GetLimitedText(string text, int maxLen)
        {
            int currentLen = 0;
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                int charLen = (c <= 127) ? 1 : 2;
                // Stops at the first char that would exceed maxLen instead of skipping it, so the
                // result is always a prefix. A 2-unit char reached at 7 of 8 is dropped along with
                // everything after it.
                if (currentLen + charLen > maxLen) break;
                sb.Append(c);
                currentLen += charLen;
            }
            return sb.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true, then the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nested group boxes and sets the defaults the dialog opens with: arrow leader,
        /// standard tolerance and datum placement, no tolerance prefix, value 0.1 and datum A. It
        /// also wires Load to GeoTolForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DimensioningTool.GeoTolForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnSurfRghAny = new System.Windows.Forms.Button();
            this.btnSurfRghNoCut = new System.Windows.Forms.Button();
            this.btnSurfRghCut = new System.Windows.Forms.Button();
            this.cmbSurfRghCut = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoLeaderNone = new System.Windows.Forms.RadioButton();
            this.btnLeaderDel = new System.Windows.Forms.Button();
            this.rdoLeaderSlash = new System.Windows.Forms.RadioButton();
            this.btnLeaderAdd = new System.Windows.Forms.Button();
            this.rdoLeaderDot = new System.Windows.Forms.RadioButton();
            this.rdoLeaderArrow = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSurfRghSymEdit = new System.Windows.Forms.Button();
            this.btnSurfRghPosEdit = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnCreateGeoTol = new System.Windows.Forms.Button();
            this.rdoGeoTolAdd = new System.Windows.Forms.RadioButton();
            this.cmbGeoTolKind = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rdoGeoTolNone = new System.Windows.Forms.RadioButton();
            this.rdoGeoTolPhi = new System.Windows.Forms.RadioButton();
            this.txtGeoTolValue = new System.Windows.Forms.TextBox();
            this.rdoGeoTolSPhi = new System.Windows.Forms.RadioButton();
            this.rdoGeoTolBallPhi = new System.Windows.Forms.RadioButton();
            this.rdoGeoTolSqu = new System.Windows.Forms.RadioButton();
            this.txtGeoTolRange = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtDatum3 = new System.Windows.Forms.TextBox();
            this.txtDatum1 = new System.Windows.Forms.TextBox();
            this.txtDatum2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rdoGeoTolDim = new System.Windows.Forms.RadioButton();
            this.txtGeoTolPart = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.rdoGeoTolStd = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoGeoDatumDim = new System.Windows.Forms.RadioButton();
            this.btnCreateDatum = new System.Windows.Forms.Button();
            this.rdoGeoDatumStd = new System.Windows.Forms.RadioButton();
            this.txtDatumSymbol = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1 (表面性状)
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(230, 205, 227); // 淡い紫
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(331, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(186, 268);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "表面性状";
            // 
            // groupBox4 (ショートカット)
            // 
            this.groupBox4.Controls.Add(this.btnSurfRghAny);
            this.groupBox4.Controls.Add(this.btnSurfRghNoCut);
            this.groupBox4.Controls.Add(this.btnSurfRghCut);
            this.groupBox4.Controls.Add(this.cmbSurfRghCut);
            this.groupBox4.Location = new System.Drawing.Point(7, 18);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(174, 100);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "ショートカット";
            // 
            // btnSurfRghAny
            // 
            this.btnSurfRghAny.Location = new System.Drawing.Point(6, 18);
            this.btnSurfRghAny.Name = "btnSurfRghAny";
            this.btnSurfRghAny.Size = new System.Drawing.Size(40, 65);
            this.btnSurfRghAny.TabIndex = 0;
            this.btnSurfRghAny.Text = "不問";
            this.btnSurfRghAny.UseVisualStyleBackColor = true;
            // 
            // btnSurfRghNoCut
            // 
            this.btnSurfRghNoCut.Location = new System.Drawing.Point(52, 17);
            this.btnSurfRghNoCut.Name = "btnSurfRghNoCut";
            this.btnSurfRghNoCut.Size = new System.Drawing.Size(40, 66);
            this.btnSurfRghNoCut.TabIndex = 1;
            this.btnSurfRghNoCut.Text = "不可";
            this.btnSurfRghNoCut.UseVisualStyleBackColor = true;
            // 
            // btnSurfRghCut
            // 
            this.btnSurfRghCut.Location = new System.Drawing.Point(98, 17);
            this.btnSurfRghCut.Name = "btnSurfRghCut";
            this.btnSurfRghCut.Size = new System.Drawing.Size(64, 40);
            this.btnSurfRghCut.TabIndex = 2;
            this.btnSurfRghCut.Text = "要加工";
            this.btnSurfRghCut.UseVisualStyleBackColor = true;
            // 
            // cmbSurfRghCut
            // 
            this.cmbSurfRghCut.FormattingEnabled = true;
            this.cmbSurfRghCut.Location = new System.Drawing.Point(98, 63);
            this.cmbSurfRghCut.Name = "cmbSurfRghCut";
            this.cmbSurfRghCut.Size = new System.Drawing.Size(64, 20);
            this.cmbSurfRghCut.TabIndex = 3;
            // 
            // groupBox3 (引き出し線)
            // 
            this.groupBox3.Controls.Add(this.rdoLeaderNone);
            this.groupBox3.Controls.Add(this.btnLeaderDel);
            this.groupBox3.Controls.Add(this.rdoLeaderSlash);
            this.groupBox3.Controls.Add(this.btnLeaderAdd);
            this.groupBox3.Controls.Add(this.rdoLeaderDot);
            this.groupBox3.Controls.Add(this.rdoLeaderArrow);
            this.groupBox3.Location = new System.Drawing.Point(6, 182);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(174, 73);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "引き出し線";
            // 
            // rdoLeaderNone
            // 
            this.rdoLeaderNone.AutoSize = true;
            this.rdoLeaderNone.Location = new System.Drawing.Point(123, 47);
            this.rdoLeaderNone.Name = "rdoLeaderNone";
            this.rdoLeaderNone.Size = new System.Drawing.Size(35, 16);
            this.rdoLeaderNone.TabIndex = 5;
            this.rdoLeaderNone.TabStop = true;
            this.rdoLeaderNone.Text = "無";
            this.rdoLeaderNone.UseVisualStyleBackColor = true;
            // 
            // btnLeaderDel
            // 
            this.btnLeaderDel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnLeaderDel.Location = new System.Drawing.Point(83, 18);
            this.btnLeaderDel.Name = "btnLeaderDel";
            this.btnLeaderDel.Size = new System.Drawing.Size(75, 23);
            this.btnLeaderDel.TabIndex = 1;
            this.btnLeaderDel.Text = "削除";
            this.btnLeaderDel.UseVisualStyleBackColor = true;
            // 
            // rdoLeaderSlash
            // 
            this.rdoLeaderSlash.AutoSize = true;
            this.rdoLeaderSlash.Location = new System.Drawing.Point(88, 47);
            this.rdoLeaderSlash.Name = "rdoLeaderSlash";
            this.rdoLeaderSlash.Size = new System.Drawing.Size(29, 16);
            this.rdoLeaderSlash.TabIndex = 4;
            this.rdoLeaderSlash.TabStop = true;
            this.rdoLeaderSlash.Text = "/";
            this.rdoLeaderSlash.UseVisualStyleBackColor = true;
            // 
            // btnLeaderAdd
            // 
            this.btnLeaderAdd.Location = new System.Drawing.Point(6, 18);
            this.btnLeaderAdd.Name = "btnLeaderAdd";
            this.btnLeaderAdd.Size = new System.Drawing.Size(75, 23);
            this.btnLeaderAdd.TabIndex = 0;
            this.btnLeaderAdd.Text = "追加";
            this.btnLeaderAdd.UseVisualStyleBackColor = true;
            // 
            // rdoLeaderDot
            // 
            this.rdoLeaderDot.AutoSize = true;
            this.rdoLeaderDot.Location = new System.Drawing.Point(47, 47);
            this.rdoLeaderDot.Name = "rdoLeaderDot";
            this.rdoLeaderDot.Size = new System.Drawing.Size(35, 16);
            this.rdoLeaderDot.TabIndex = 3;
            this.rdoLeaderDot.TabStop = true;
            this.rdoLeaderDot.Text = "●";
            this.rdoLeaderDot.UseVisualStyleBackColor = true;
            // 
            // rdoLeaderArrow
            // 
            this.rdoLeaderArrow.AutoSize = true;
            this.rdoLeaderArrow.Checked = true;
            this.rdoLeaderArrow.Location = new System.Drawing.Point(6, 47);
            this.rdoLeaderArrow.Name = "rdoLeaderArrow";
            this.rdoLeaderArrow.Size = new System.Drawing.Size(35, 16);
            this.rdoLeaderArrow.TabIndex = 2;
            this.rdoLeaderArrow.TabStop = true;
            this.rdoLeaderArrow.Text = "＜";
            this.rdoLeaderArrow.UseVisualStyleBackColor = true;
            // 
            // groupBox2 (粗さ編集)
            // 
            this.groupBox2.Controls.Add(this.btnSurfRghSymEdit);
            this.groupBox2.Controls.Add(this.btnSurfRghPosEdit);
            this.groupBox2.Location = new System.Drawing.Point(6, 126);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(175, 46);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "粗さ編集";
            // 
            // btnSurfRghSymEdit
            // 
            this.btnSurfRghSymEdit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSurfRghSymEdit.Location = new System.Drawing.Point(83, 18);
            this.btnSurfRghSymEdit.Name = "btnSurfRghSymEdit";
            this.btnSurfRghSymEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSurfRghSymEdit.TabIndex = 1;
            this.btnSurfRghSymEdit.Text = "記号編集";
            this.btnSurfRghSymEdit.UseVisualStyleBackColor = true;
            // 
            // btnSurfRghPosEdit
            // 
            this.btnSurfRghPosEdit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSurfRghPosEdit.Location = new System.Drawing.Point(6, 18);
            this.btnSurfRghPosEdit.Name = "btnSurfRghPosEdit";
            this.btnSurfRghPosEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSurfRghPosEdit.TabIndex = 0;
            this.btnSurfRghPosEdit.Text = "配置変更";
            this.btnSurfRghPosEdit.UseVisualStyleBackColor = true;
            // 
            // groupBox5 (幾何公差)
            // 
            this.groupBox5.BackColor = System.Drawing.Color.FromArgb(215, 210, 240); // 淡い青紫
            this.groupBox5.Controls.Add(this.groupBox9);
            this.groupBox5.Controls.Add(this.groupBox8);
            this.groupBox5.Location = new System.Drawing.Point(12, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(313, 268);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "幾何公差";
            // 
            // groupBox9 (公差作成)
            // 
            this.groupBox9.Controls.Add(this.btnCreateGeoTol);
            this.groupBox9.Controls.Add(this.rdoGeoTolAdd);
            this.groupBox9.Controls.Add(this.cmbGeoTolKind);
            this.groupBox9.Controls.Add(this.groupBox7);
            this.groupBox9.Controls.Add(this.txtGeoTolRange);
            this.groupBox9.Controls.Add(this.groupBox6);
            this.groupBox9.Controls.Add(this.label4);
            this.groupBox9.Controls.Add(this.rdoGeoTolDim);
            this.groupBox9.Controls.Add(this.txtGeoTolPart);
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.rdoGeoTolStd);
            this.groupBox9.Location = new System.Drawing.Point(6, 14);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(203, 244);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "公差作成";
            // 
            // btnCreateGeoTol
            // 
            this.btnCreateGeoTol.Location = new System.Drawing.Point(6, 18);
            this.btnCreateGeoTol.Name = "btnCreateGeoTol";
            this.btnCreateGeoTol.Size = new System.Drawing.Size(75, 23);
            this.btnCreateGeoTol.TabIndex = 0;
            this.btnCreateGeoTol.Text = "公差作成";
            this.btnCreateGeoTol.UseVisualStyleBackColor = true;
            // 
            // rdoGeoTolAdd
            // 
            this.rdoGeoTolAdd.AutoSize = true;
            this.rdoGeoTolAdd.Location = new System.Drawing.Point(6, 89);
            this.rdoGeoTolAdd.Name = "rdoGeoTolAdd";
            this.rdoGeoTolAdd.Size = new System.Drawing.Size(47, 16);
            this.rdoGeoTolAdd.TabIndex = 4;
            this.rdoGeoTolAdd.Text = "追加";
            this.rdoGeoTolAdd.UseVisualStyleBackColor = true;
            // 
            // cmbGeoTolKind
            // 
            this.cmbGeoTolKind.DropDownHeight = 200;
            this.cmbGeoTolKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGeoTolKind.FormattingEnabled = true;
            this.cmbGeoTolKind.IntegralHeight = false;
            this.cmbGeoTolKind.ItemHeight = 12;
            this.cmbGeoTolKind.Location = new System.Drawing.Point(87, 20);
            this.cmbGeoTolKind.Name = "cmbGeoTolKind";
            this.cmbGeoTolKind.Size = new System.Drawing.Size(109, 20);
            this.cmbGeoTolKind.TabIndex = 1;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rdoGeoTolNone);
            this.groupBox7.Controls.Add(this.rdoGeoTolPhi);
            this.groupBox7.Controls.Add(this.txtGeoTolValue);
            this.groupBox7.Controls.Add(this.rdoGeoTolSPhi);
            this.groupBox7.Controls.Add(this.rdoGeoTolBallPhi);
            this.groupBox7.Controls.Add(this.rdoGeoTolSqu);
            this.groupBox7.Location = new System.Drawing.Point(87, 51);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(107, 92);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "公差値";
            // 
            // rdoGeoTolNone
            // 
            this.rdoGeoTolNone.AutoSize = true;
            this.rdoGeoTolNone.Checked = true;
            this.rdoGeoTolNone.Location = new System.Drawing.Point(7, 41);
            this.rdoGeoTolNone.Name = "rdoGeoTolNone";
            this.rdoGeoTolNone.Size = new System.Drawing.Size(35, 16);
            this.rdoGeoTolNone.TabIndex = 1;
            this.rdoGeoTolNone.TabStop = true;
            this.rdoGeoTolNone.Text = "無";
            this.rdoGeoTolNone.UseVisualStyleBackColor = true;
            // 
            // rdoGeoTolPhi
            // 
            this.rdoGeoTolPhi.AutoSize = true;
            this.rdoGeoTolPhi.Location = new System.Drawing.Point(7, 57);
            this.rdoGeoTolPhi.Name = "rdoGeoTolPhi";
            this.rdoGeoTolPhi.Size = new System.Drawing.Size(35, 16);
            this.rdoGeoTolPhi.TabIndex = 3;
            this.rdoGeoTolPhi.Text = "φ";
            this.rdoGeoTolPhi.UseVisualStyleBackColor = true;
            // 
            // txtGeoTolValue
            // 
            this.txtGeoTolValue.Location = new System.Drawing.Point(7, 16);
            this.txtGeoTolValue.Name = "txtGeoTolValue";
            this.txtGeoTolValue.Size = new System.Drawing.Size(68, 19);
            this.txtGeoTolValue.TabIndex = 0;
            this.txtGeoTolValue.Text = "0.1";
            this.txtGeoTolValue.TextChanged += new System.EventHandler(this.txtGeoTolValue_TextChanged);
            // 
            // rdoGeoTolSPhi
            // 
            this.rdoGeoTolSPhi.AutoSize = true;
            this.rdoGeoTolSPhi.Location = new System.Drawing.Point(7, 72);
            this.rdoGeoTolSPhi.Name = "rdoGeoTolSPhi";
            this.rdoGeoTolSPhi.Size = new System.Drawing.Size(42, 16);
            this.rdoGeoTolSPhi.TabIndex = 5;
            this.rdoGeoTolSPhi.Text = "Sφ";
            this.rdoGeoTolSPhi.UseVisualStyleBackColor = true;
            // 
            // rdoGeoTolBallPhi
            // 
            this.rdoGeoTolBallPhi.AutoSize = true;
            this.rdoGeoTolBallPhi.Location = new System.Drawing.Point(48, 41);
            this.rdoGeoTolBallPhi.Name = "rdoGeoTolBallPhi";
            this.rdoGeoTolBallPhi.Size = new System.Drawing.Size(47, 16);
            this.rdoGeoTolBallPhi.TabIndex = 2;
            this.rdoGeoTolBallPhi.Text = "球φ";
            this.rdoGeoTolBallPhi.UseVisualStyleBackColor = true;
            // 
            // rdoGeoTolSqu
            // 
            this.rdoGeoTolSqu.AutoSize = true;
            this.rdoGeoTolSqu.Location = new System.Drawing.Point(48, 57);
            this.rdoGeoTolSqu.Name = "rdoGeoTolSqu";
            this.rdoGeoTolSqu.Size = new System.Drawing.Size(35, 16);
            this.rdoGeoTolSqu.TabIndex = 4;
            this.rdoGeoTolSqu.Text = "□";
            this.rdoGeoTolSqu.UseVisualStyleBackColor = true;
            // 
            // txtGeoTolRange
            // 
            this.txtGeoTolRange.Location = new System.Drawing.Point(6, 140);
            this.txtGeoTolRange.Name = "txtGeoTolRange";
            this.txtGeoTolRange.Size = new System.Drawing.Size(63, 19);
            this.txtGeoTolRange.TabIndex = 6;
            this.txtGeoTolRange.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtDatum3);
            this.groupBox6.Controls.Add(this.txtDatum1);
            this.groupBox6.Controls.Add(this.txtDatum2);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Location = new System.Drawing.Point(87, 149);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(107, 89);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "データム";
            // 
            // txtDatum3
            // 
            this.txtDatum3.Location = new System.Drawing.Point(37, 59);
            this.txtDatum3.Name = "txtDatum3";
            this.txtDatum3.Size = new System.Drawing.Size(64, 19);
            this.txtDatum3.TabIndex = 5;
            // 
            // txtDatum1
            // 
            this.txtDatum1.Location = new System.Drawing.Point(37, 15);
            this.txtDatum1.Name = "txtDatum1";
            this.txtDatum1.Size = new System.Drawing.Size(64, 19);
            this.txtDatum1.TabIndex = 1;
            this.txtDatum1.Text = "A";
            // 
            // txtDatum2
            // 
            this.txtDatum2.Location = new System.Drawing.Point(37, 36);
            this.txtDatum2.Name = "txtDatum2";
            this.txtDatum2.Size = new System.Drawing.Size(64, 19);
            this.txtDatum2.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "１次";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "２次";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "３次";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "範囲付";
            // 
            // rdoGeoTolDim
            // 
            this.rdoGeoTolDim.AutoSize = true;
            this.rdoGeoTolDim.Location = new System.Drawing.Point(6, 67);
            this.rdoGeoTolDim.Name = "rdoGeoTolDim";
            this.rdoGeoTolDim.Size = new System.Drawing.Size(71, 16);
            this.rdoGeoTolDim.TabIndex = 3;
            this.rdoGeoTolDim.Text = "寸法指定";
            this.rdoGeoTolDim.UseVisualStyleBackColor = true;
            // 
            // txtGeoTolPart
            // 
            this.txtGeoTolPart.Location = new System.Drawing.Point(6, 186);
            this.txtGeoTolPart.Name = "txtGeoTolPart";
            this.txtGeoTolPart.Size = new System.Drawing.Size(63, 19);
            this.txtGeoTolPart.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 171);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "部分公差";
            // 
            // rdoGeoTolStd
            // 
            this.rdoGeoTolStd.AutoSize = true;
            this.rdoGeoTolStd.Checked = true;
            this.rdoGeoTolStd.Location = new System.Drawing.Point(6, 45);
            this.rdoGeoTolStd.Name = "rdoGeoTolStd";
            this.rdoGeoTolStd.Size = new System.Drawing.Size(47, 16);
            this.rdoGeoTolStd.TabIndex = 2;
            this.rdoGeoTolStd.TabStop = true;
            this.rdoGeoTolStd.Text = "標準";
            this.rdoGeoTolStd.UseVisualStyleBackColor = true;
            // 
            // groupBox8 (データム)
            // 
            this.groupBox8.Controls.Add(this.rdoGeoDatumDim);
            this.groupBox8.Controls.Add(this.btnCreateDatum);
            this.groupBox8.Controls.Add(this.rdoGeoDatumStd);
            this.groupBox8.Controls.Add(this.txtDatumSymbol);
            this.groupBox8.Controls.Add(this.label1);
            this.groupBox8.Location = new System.Drawing.Point(215, 14);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(90, 114);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "データム";
            // 
            // rdoGeoDatumDim
            // 
            this.rdoGeoDatumDim.AutoSize = true;
            this.rdoGeoDatumDim.Location = new System.Drawing.Point(6, 91);
            this.rdoGeoDatumDim.Name = "rdoGeoDatumDim";
            this.rdoGeoDatumDim.Size = new System.Drawing.Size(71, 16);
            this.rdoGeoDatumDim.TabIndex = 4;
            this.rdoGeoDatumDim.Text = "寸法指定";
            this.rdoGeoDatumDim.UseVisualStyleBackColor = true;
            // 
            // btnCreateDatum
            // 
            this.btnCreateDatum.Location = new System.Drawing.Point(6, 18);
            this.btnCreateDatum.Name = "btnCreateDatum";
            this.btnCreateDatum.Size = new System.Drawing.Size(75, 23);
            this.btnCreateDatum.TabIndex = 0;
            this.btnCreateDatum.Text = "データム作成";
            this.btnCreateDatum.UseVisualStyleBackColor = true;
            // 
            // rdoGeoDatumStd
            // 
            this.rdoGeoDatumStd.AutoSize = true;
            this.rdoGeoDatumStd.Checked = true;
            this.rdoGeoDatumStd.Location = new System.Drawing.Point(6, 69);
            this.rdoGeoDatumStd.Name = "rdoGeoDatumStd";
            this.rdoGeoDatumStd.Size = new System.Drawing.Size(47, 16);
            this.rdoGeoDatumStd.TabIndex = 3;
            this.rdoGeoDatumStd.TabStop = true;
            this.rdoGeoDatumStd.Text = "標準";
            this.rdoGeoDatumStd.UseVisualStyleBackColor = true;
            // 
            // txtDatumSymbol
            // 
            this.txtDatumSymbol.Location = new System.Drawing.Point(42, 45);
            this.txtDatumSymbol.Name = "txtDatumSymbol";
            this.txtDatumSymbol.Size = new System.Drawing.Size(39, 19);
            this.txtDatumSymbol.TabIndex = 2;
            this.txtDatumSymbol.Text = "A";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "記号";
            // 
            // GeoTolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 285);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GeoTolForm";
            this.Text = "幾何公差＆表面性状";
            this.Load += new System.EventHandler(this.GeoTolForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
