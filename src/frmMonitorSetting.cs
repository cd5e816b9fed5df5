/*
 * Lets the user choose a monitor diagonal in inches and derives a pixels-per-millimetre scale from
 * it and the sub picture box size held on frmMain.Form1Instance. Load and the spin box's
 * ValueChanged handler both recompute the scale into mDpmm and show the resulting physical width,
 * height and resolution. The OK handler may adjust mDpmm further and then writes it, with the
 * chosen size, back to the shared globals. Nothing is written back unless OK is clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace St07Ap
{
	public class frmMonitorSetting : Form
	{
		private IContainer components;

		private Button button1;

		private Button btnCancel;

		private GroupBox groupBox1;

		private Label label9;

		private Label label2;

		private Label label5;

		private Label label7;

		private Label label8;

		private HelpProvider helpProvider1;

		private NumericUpDown nUpDownMonitorSize;

		private Label label1;

		private Label label3;

		private TextBox txtMonitorRezo;

		private TextBox txtMonitorSizeHeight;

		private TextBox txtMonitorSizeWidth;

		/// <summary>
		/// Diagonal in inches used by the calculation; kept in step with the spin box and copied to
		/// gMonitorSize on OK.
		/// </summary>
		public double mMonitorSize = 31.5;

		private double w;

		private double h;

		/// <summary>
		/// Pixels per millimetre; Load overwrites it before the form is shown.
		/// </summary>
		private double mDpmm = 2.753289801;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMonitorSetting));
			this.button1 = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtMonitorRezo = new System.Windows.Forms.TextBox();
			this.txtMonitorSizeHeight = new System.Windows.Forms.TextBox();
			this.txtMonitorSizeWidth = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.nUpDownMonitorSize = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)this.nUpDownMonitorSize).BeginInit();
			base.SuspendLayout();
			this.button1.Location = new System.Drawing.Point(12, 189);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(82, 23);
			this.button1.TabIndex = 287;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += button1_Click;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(115, 189);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 289;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.groupBox1.Controls.Add(this.txtMonitorRezo);
			this.groupBox1.Controls.Add(this.txtMonitorSizeHeight);
			this.groupBox1.Controls.Add(this.txtMonitorSizeWidth);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Location = new System.Drawing.Point(12, 73);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(205, 99);
			this.groupBox1.TabIndex = 293;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "モニタ仕様";
			this.txtMonitorRezo.Location = new System.Drawing.Point(70, 71);
			this.txtMonitorRezo.Name = "txtMonitorRezo";
			this.txtMonitorRezo.ReadOnly = true;
			this.txtMonitorRezo.Size = new System.Drawing.Size(108, 19);
			this.txtMonitorRezo.TabIndex = 295;
			this.txtMonitorRezo.TextChanged += txtMonitorRezo_TextChanged;
			this.txtMonitorSizeHeight.Location = new System.Drawing.Point(70, 40);
			this.txtMonitorSizeHeight.Name = "txtMonitorSizeHeight";
			this.txtMonitorSizeHeight.ReadOnly = true;
			this.txtMonitorSizeHeight.Size = new System.Drawing.Size(65, 19);
			this.txtMonitorSizeHeight.TabIndex = 294;
			this.txtMonitorSizeWidth.Location = new System.Drawing.Point(70, 12);
			this.txtMonitorSizeWidth.Name = "txtMonitorSizeWidth";
			this.txtMonitorSizeWidth.ReadOnly = true;
			this.txtMonitorSizeWidth.Size = new System.Drawing.Size(65, 19);
			this.txtMonitorSizeWidth.TabIndex = 293;
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(21, 74);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(43, 12);
			this.label9.TabIndex = 292;
			this.label9.Text = "解像度:";
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(155, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(23, 12);
			this.label2.TabIndex = 290;
			this.label2.Text = "mm";
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(23, 42);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(27, 12);
			this.label5.TabIndex = 288;
			this.label5.Text = "高さ:";
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(155, 15);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(23, 12);
			this.label7.TabIndex = 287;
			this.label7.Text = "mm";
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(23, 15);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(19, 12);
			this.label8.TabIndex = 285;
			this.label8.Text = "幅:";
			this.nUpDownMonitorSize.DecimalPlaces = 1;
			this.nUpDownMonitorSize.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.nUpDownMonitorSize.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.nUpDownMonitorSize.Location = new System.Drawing.Point(105, 25);
			this.nUpDownMonitorSize.Maximum = new decimal(new int[] { 547, 0, 0, 65536 });
			this.nUpDownMonitorSize.Minimum = new decimal(new int[] { 8, 0, 0, 0 });
			this.nUpDownMonitorSize.Name = "nUpDownMonitorSize";
			this.nUpDownMonitorSize.ReadOnly = true;
			this.nUpDownMonitorSize.Size = new System.Drawing.Size(57, 21);
			this.nUpDownMonitorSize.TabIndex = 283;
			this.nUpDownMonitorSize.TextAlign = HorizontalAlignment.Right;
			this.nUpDownMonitorSize.Value = new decimal(new int[] { 315, 0, 0, 65536 });
			this.nUpDownMonitorSize.ValueChanged += nUpDownMonitorSize_ValueChanged;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 12);
			this.label1.TabIndex = 282;
			this.label1.Text = "モニタサイズ:";
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(173, 29);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 12);
			this.label3.TabIndex = 284;
			this.label3.Text = "インチ";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(223, 229);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.nUpDownMonitorSize);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "frmMonitorSetting";
			this.Text = "モニタサイズ設定";
			base.Load += frmMonitorSetting_Load;
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((ISupportInitialize)this.nUpDownMonitorSize).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public frmMonitorSetting()
		{
			this.InitializeComponent();
		}

		private void frmMonitorSetting_Load(object sender, EventArgs e)
		{
			this.LangSet();
			// Assigning a different value raises ValueChanged, which updates mMonitorSize before
			// the calculation below; the setter throws if the stored size lies outside the 8 to
			// 54.7 range.
			this.nUpDownMonitorSize.Value = (decimal)frmMain.Form1Instance.gMonitorSize;
			this.w = frmMain.Form1Instance.gSubPicBoxWidth;
			this.h = frmMain.Form1Instance.gSubPicBoxHight;
			if (frmMain.fm2.Visible)
			{
				this.w = frmMain.Form1Instance.gSubPicBoxWidth;
				this.h = frmMain.Form1Instance.gSubPicBoxHight;
			}
			// Diagonal in pixels divided by diagonal in inches gives pixels per inch, and dividing
			// by 25.4 gives pixels per mm. Example: 1600×900 at 31.5 in gives about 1835.8 px
			// diagonal, 58.28 dpi and 2.294 px/mm, shown as roughly 697.3 × 392.3 mm.
			double dpi = Math.Sqrt(this.w * this.w + this.h * this.h) / this.mMonitorSize;
			this.mDpmm = dpi / 25.4;
			double mmPerPixel = 1.0 / this.mDpmm;
			this.txtMonitorSizeWidth.Text = (this.w * mmPerPixel).ToString("F2");
			this.txtMonitorSizeHeight.Text = (this.h * mmPerPixel).ToString("F2");
			this.txtMonitorRezo.Text = $"{(int)this.w}×{(int)this.h}";
			// Both boxes start at the designer default of true, so these toggles turn them off.
			this.MaximizeBox = !this.MaximizeBox;
			this.MinimizeBox = !this.MinimizeBox;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Only when frmMain.fm2 is hidden is the scale multiplied by the ratio of the sub
			// picture box height (gPanelDir 0) or width to a fixed reference; gDpmm and
			// gPicelPerMm then receive the same value.
			if (!frmMain.fm2.Visible)
			{
				if (frmMain.Form1Instance.gPanelDir == 0)
				{
					this.mDpmm *= frmMain.Form1Instance.gSubPicBoxHight / 565.0;
				}
				else
				{
					this.mDpmm *= frmMain.Form1Instance.gSubPicBoxWidth / 1005.0;
				}
			}
			frmMain.Form1Instance.gMonitorSize = this.mMonitorSize;
			frmMain.Form1Instance.gDpmm = this.mDpmm;
			frmMain.Form1Instance.gPicelPerMm = frmMain.Form1Instance.gDpmm;
			base.Close();
		}

		private void nUpDownMonitorSize_ValueChanged(object sender, EventArgs e)
		{
			// Re-reads the picture box size from the globals instead of reusing the values from
			// Load, so the display follows their current state.
			this.mMonitorSize = (double)this.nUpDownMonitorSize.Value;
			this.w = frmMain.Form1Instance.gSubPicBoxWidth;
			this.h = frmMain.Form1Instance.gSubPicBoxHight;
			double dpi = Math.Sqrt(this.w * this.w + this.h * this.h) / this.mMonitorSize;
			this.mDpmm = dpi / 25.4;
			double mmPerPixel = 1.0 / this.mDpmm;
			this.txtMonitorSizeWidth.Text = (this.w * mmPerPixel).ToString("F2");
			this.txtMonitorSizeHeight.Text = (this.h * mmPerPixel).ToString("F2");
			this.txtMonitorRezo.Text = $"{(int)this.w}×{(int)this.h}";
		}

		private void LangSet()
		{
			// gLanguage 0 selects Japanese text and any other value English; the resolution box
			// moves right to clear the longer English label.
			if (frmMain.Form1Instance.gLanguage == 0)
			{
				this.Text = "モニタサイズ設定";
				this.label1.Text = "モニタサイズ:";
				this.groupBox1.Text = "モニタ仕様";
				this.label8.Text = "幅:";
				this.label5.Text = "高さ:";
				this.label9.Text = "解像度:";
				this.txtMonitorRezo.Left = 70;
				this.btnCancel.Text = "キャンセル";
			}
			else
			{
				this.Text = "Monitor size setting";
				this.label1.Text = "Monitor size:";
				this.label8.Text = "Width:";
				this.label5.Text = "Height:";
				this.label9.Text = "Resolution:";
				this.txtMonitorRezo.Left = 80;
				this.btnCancel.Text = "Cancel";
			}
		}

		private void txtMonitorRezo_TextChanged(object sender, EventArgs e)
		{
		}
	}
}
