/*
 * Edits the network options held on frmMain.Form1Instance: the server or client role, the server
 * IP address, and which things are linked (operations and hit information). It also holds a target
 * count that is editable only while hits are linked. Load copies the globals into the controls,
 * and the checkbox and radio handlers keep dependent controls enabled and consistent. OK copies
 * everything back, shows or hides toolStripButton7 and may rerun target setup; Cancel, Escape or
 * closing the window discard changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace St07Ap
{
	public class frmNetwork : Form
	{
		private IContainer components;

		private GroupBox groupBox14;

		private GroupBox groupBox16;

		private CheckBox chkComRendou;

		private CheckBox chkShotRendou;

		private TextBox txtIPaddr;

		private GroupBox groupBox15;

		private RadioButton radioButtonClient;

		private RadioButton radioButtonSever;

		private Label label73;

		private Button button1;

		private Button button2;

		private Label label22;

		private NumericUpDown nUpDownBls5TgtNum;

		private Label label15;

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNetwork));
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.label22 = new System.Windows.Forms.Label();
			this.nUpDownBls5TgtNum = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.chkComRendou = new System.Windows.Forms.CheckBox();
			this.chkShotRendou = new System.Windows.Forms.CheckBox();
			this.txtIPaddr = new System.Windows.Forms.TextBox();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.radioButtonClient = new System.Windows.Forms.RadioButton();
			this.radioButtonSever = new System.Windows.Forms.RadioButton();
			this.label73 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.groupBox14.SuspendLayout();
			((ISupportInitialize)this.nUpDownBls5TgtNum).BeginInit();
			this.groupBox16.SuspendLayout();
			this.groupBox15.SuspendLayout();
			base.SuspendLayout();
			this.groupBox14.Controls.Add(this.label22);
			this.groupBox14.Controls.Add(this.nUpDownBls5TgtNum);
			this.groupBox14.Controls.Add(this.label15);
			this.groupBox14.Controls.Add(this.groupBox16);
			this.groupBox14.Controls.Add(this.txtIPaddr);
			this.groupBox14.Controls.Add(this.groupBox15);
			this.groupBox14.Controls.Add(this.label73);
			this.groupBox14.Location = new System.Drawing.Point(8, 3);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(407, 240);
			this.groupBox14.TabIndex = 234;
			this.groupBox14.TabStop = false;
			this.label22.AutoSize = true;
			this.label22.Enabled = false;
			this.label22.Location = new System.Drawing.Point(212, 215);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(17, 12);
			this.label22.TabIndex = 283;
			this.label22.Text = "個";
			this.nUpDownBls5TgtNum.Enabled = false;
			this.nUpDownBls5TgtNum.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.nUpDownBls5TgtNum.Location = new System.Drawing.Point(166, 211);
			this.nUpDownBls5TgtNum.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.nUpDownBls5TgtNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nUpDownBls5TgtNum.Name = "nUpDownBls5TgtNum";
			this.nUpDownBls5TgtNum.Size = new System.Drawing.Size(36, 21);
			this.nUpDownBls5TgtNum.TabIndex = 282;
			this.nUpDownBls5TgtNum.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.label15.AutoSize = true;
			this.label15.Enabled = false;
			this.label15.Location = new System.Drawing.Point(37, 215);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(123, 12);
			this.label15.TabIndex = 281;
			this.label15.Text = "ブルズ5ターゲットの的数：";
			this.groupBox16.Controls.Add(this.chkComRendou);
			this.groupBox16.Controls.Add(this.chkShotRendou);
			this.groupBox16.Location = new System.Drawing.Point(24, 133);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(183, 69);
			this.groupBox16.TabIndex = 238;
			this.groupBox16.TabStop = false;
			this.groupBox16.Text = "連動範囲の設定";
			this.chkComRendou.AutoSize = true;
			this.chkComRendou.Location = new System.Drawing.Point(15, 18);
			this.chkComRendou.Name = "chkComRendou";
			this.chkComRendou.Size = new System.Drawing.Size(48, 16);
			this.chkComRendou.TabIndex = 231;
			this.chkComRendou.Text = "操作";
			this.chkComRendou.UseVisualStyleBackColor = true;
			this.chkComRendou.CheckedChanged += chkComRendou_CheckedChanged;
			this.chkShotRendou.AutoSize = true;
			this.chkShotRendou.Location = new System.Drawing.Point(15, 40);
			this.chkShotRendou.Name = "chkShotRendou";
			this.chkShotRendou.Size = new System.Drawing.Size(72, 16);
			this.chkShotRendou.TabIndex = 237;
			this.chkShotRendou.Text = "着弾情報";
			this.chkShotRendou.UseVisualStyleBackColor = true;
			this.chkShotRendou.CheckedChanged += chkShotRendou_CheckedChanged;
			this.txtIPaddr.Location = new System.Drawing.Point(180, 96);
			this.txtIPaddr.Name = "txtIPaddr";
			this.txtIPaddr.Size = new System.Drawing.Size(112, 19);
			this.txtIPaddr.TabIndex = 236;
			this.groupBox15.Controls.Add(this.radioButtonClient);
			this.groupBox15.Controls.Add(this.radioButtonSever);
			this.groupBox15.Location = new System.Drawing.Point(24, 20);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(173, 65);
			this.groupBox15.TabIndex = 235;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "サーバー/クライアント設定";
			this.radioButtonClient.AutoSize = true;
			this.radioButtonClient.Location = new System.Drawing.Point(15, 40);
			this.radioButtonClient.Name = "radioButtonClient";
			this.radioButtonClient.Size = new System.Drawing.Size(74, 16);
			this.radioButtonClient.TabIndex = 1;
			this.radioButtonClient.TabStop = true;
			this.radioButtonClient.Text = "クライアント";
			this.radioButtonClient.UseVisualStyleBackColor = true;
			this.radioButtonSever.AutoSize = true;
			this.radioButtonSever.Location = new System.Drawing.Point(15, 18);
			this.radioButtonSever.Name = "radioButtonSever";
			this.radioButtonSever.Size = new System.Drawing.Size(63, 16);
			this.radioButtonSever.TabIndex = 0;
			this.radioButtonSever.TabStop = true;
			this.radioButtonSever.Text = "サーバー";
			this.radioButtonSever.UseVisualStyleBackColor = true;
			this.radioButtonSever.CheckedChanged += radioButtonSever_CheckedChanged;
			this.label73.AutoSize = true;
			this.label73.Location = new System.Drawing.Point(22, 99);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(127, 12);
			this.label73.TabIndex = 61;
			this.label73.Text = "接続サーバーのIPアドレス:";
			this.button1.DialogResult = DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(47, 249);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 235;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += button1_Click;
			this.button2.DialogResult = DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(212, 249);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 236;
			this.button2.Text = "キャンセル";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += button2_Click;
			base.AcceptButton = this.button1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.button2;
			base.ClientSize = new System.Drawing.Size(427, 285);
			base.Controls.Add(this.button2);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.groupBox14);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmNetwork";
			this.Text = "ネットワークの設定";
			base.Load += frmNetwork_Load;
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			((ISupportInitialize)this.nUpDownBls5TgtNum).EndInit();
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			base.ResumeLayout(false);
		}

		public frmNetwork()
		{
			this.InitializeComponent();
		}

		private void frmNetwork_Load(object sender, EventArgs e)
		{
			this.LangSet();
			// The IP box is editable only in client mode; radioButtonSever_CheckedChanged keeps
			// this in step afterwards.
			if (frmMain.Form1Instance.gServerOrClientFlag)
			{
				this.radioButtonSever.Checked = true;
				this.txtIPaddr.Enabled = false;
			}
			else
			{
				this.radioButtonClient.Checked = true;
				this.txtIPaddr.Enabled = true;
			}
			this.txtIPaddr.Text = frmMain.Form1Instance.gCommServerIpAddr;
			// Operation is set before hit information. Checking hits forces operation on through
			// chkShotRendou_CheckedChanged, so a stored hit flag without the operation flag loads
			// with both boxes checked.
			this.chkComRendou.Checked = frmMain.Form1Instance.gNetComRendouFlag;
			this.chkShotRendou.Checked = frmMain.Form1Instance.gNetShotRendouFlag;
			// NumericUpDown throws if gBls5DispTgtNum lies outside its 1 to 5 range.
			this.nUpDownBls5TgtNum.Value = frmMain.Form1Instance.gBls5DispTgtNum;
			if (this.chkShotRendou.Checked)
			{
				this.label15.Enabled = true;
				this.nUpDownBls5TgtNum.Enabled = true;
				this.label22.Enabled = true;
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// The role is taken from the server button alone; client is its complement.
			frmMain.Form1Instance.gServerOrClientFlag = this.radioButtonSever.Checked;
			frmMain.Form1Instance.gCommServerIpAddr = this.txtIPaddr.Text;
			frmMain.Form1Instance.gNetComRendouFlag = this.chkComRendou.Checked;
			frmMain.Form1Instance.gNetShotRendouFlag = this.chkShotRendou.Checked;
			// toolStripButton7 is shown whenever either kind of linking is on.
			if (frmMain.Form1Instance.gNetComRendouFlag || frmMain.Form1Instance.gNetShotRendouFlag)
			{
				frmMain.Form1Instance.toolStripButton7.Visible = true;
			}
			else
			{
				frmMain.Form1Instance.toolStripButton7.Visible = false;
			}
			// The count is saved even while its spin box is disabled.
			frmMain.Form1Instance.gBls5DispTgtNum = (int)this.nUpDownBls5TgtNum.Value;
			// When gT_Select is 2, the main form's target setup is rerun after the new count has
			// been stored.
			if (frmMain.Form1Instance.gT_Select == 2)
			{
				frmMain.Form1Instance.TargetSettingProc();
			}
			base.Close();
		}

		/// <summary>
		/// Discards all edits; because this button is the CancelButton, Escape does the same.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Only the server button subscribes. The two radio buttons share groupBox15, so checking
		/// either one changes the server button's Checked state and fires this handler.
		/// </summary>
		private void radioButtonSever_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonSever.Checked)
			{
				this.txtIPaddr.Enabled = false;
			}
			else
			{
				this.txtIPaddr.Enabled = true;
			}
		}

		/// <summary>
		/// Checking hit information forces operation on and enables the target-count row. Together
		/// with chkComRendou_CheckedChanged, this keeps hit linking from being on without operation
		/// linking.
		/// </summary>
		private void chkShotRendou_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkShotRendou.Checked)
			{
				this.chkComRendou.Checked = true;
				this.label15.Enabled = true;
				this.nUpDownBls5TgtNum.Enabled = true;
				this.label22.Enabled = true;
			}
			else
			{
				this.label15.Enabled = false;
				this.nUpDownBls5TgtNum.Enabled = false;
				this.label22.Enabled = false;
			}
		}

		private void chkComRendou_CheckedChanged(object sender, EventArgs e)
		{
			// Clearing operation clears hit information, which in turn disables the target-count
			// row.
			if (!this.chkComRendou.Checked)
			{
				this.chkShotRendou.Checked = false;
			}
		}

		private void LangSet()
		{
			// gLanguage 0 selects the Japanese captions and any other value English.
			if (frmMain.Form1Instance.gLanguage == 0)
			{
				this.Text = "ネットワークの設定";
				this.groupBox15.Text = "サーバー/クライアント設定";
				this.radioButtonSever.Text = "サーバー";
				this.radioButtonClient.Text = "クライアント";
				this.label73.Text = "接続サーバーのIPアドレス:";
				this.groupBox16.Text = "連動範囲の設定";
				this.chkComRendou.Text = "操作";
				this.chkShotRendou.Text = "着弾情報";
				this.label15.Text = "ブルズ5ターゲットの的数：";
				this.button2.Text = "キャンセル";
			}
			else
			{
				this.Text = "Network Settings";
				this.groupBox15.Text = "Server / Client Settings";
				this.radioButtonSever.Text = "Server";
				this.radioButtonClient.Text = "Client";
				this.label73.Text = "Connection server IP address:";
				this.groupBox16.Text = "Setting interlocking range";
				this.chkComRendou.Text = "Operation";
				this.chkShotRendou.Text = "Hit information";
				this.label15.Text = "Bulls 5 Number of target：";
				this.button2.Text = "Cancel";
			}
		}
	}
}
