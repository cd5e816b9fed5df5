namespace St07Ap
{
    partial class frmMain
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.chkParallaxCor = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nUpDownParallaxCor_X = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nUpDownParallaxCor_Y = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.fg1 = new System.Windows.Forms.DataGridView();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colScore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.txtSend = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownParallaxCor_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownParallaxCor_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton7});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(470, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "グルーピング";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "センター補正";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "モニタサイズ";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "ネットワーク";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "リセット";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "連動";
            this.toolStripButton7.Visible = false;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // chkParallaxCor
            // 
            this.chkParallaxCor.AutoSize = true;
            this.chkParallaxCor.Location = new System.Drawing.Point(12, 35);
            this.chkParallaxCor.Name = "chkParallaxCor";
            this.chkParallaxCor.Size = new System.Drawing.Size(72, 16);
            this.chkParallaxCor.TabIndex = 1;
            this.chkParallaxCor.Text = "照準補正";
            this.chkParallaxCor.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(100, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "X:";
            // 
            // nUpDownParallaxCor_X
            // 
            this.nUpDownParallaxCor_X.DecimalPlaces = 1;
            this.nUpDownParallaxCor_X.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nUpDownParallaxCor_X.Location = new System.Drawing.Point(118, 33);
            this.nUpDownParallaxCor_X.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nUpDownParallaxCor_X.Name = "nUpDownParallaxCor_X";
            this.nUpDownParallaxCor_X.Size = new System.Drawing.Size(60, 19);
            this.nUpDownParallaxCor_X.TabIndex = 3;
            this.nUpDownParallaxCor_X.ValueChanged += new System.EventHandler(this.nUpDownParallaxCor_X_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(190, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "Y:";
            // 
            // nUpDownParallaxCor_Y
            // 
            this.nUpDownParallaxCor_Y.DecimalPlaces = 1;
            this.nUpDownParallaxCor_Y.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nUpDownParallaxCor_Y.Location = new System.Drawing.Point(208, 33);
            this.nUpDownParallaxCor_Y.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nUpDownParallaxCor_Y.Name = "nUpDownParallaxCor_Y";
            this.nUpDownParallaxCor_Y.Size = new System.Drawing.Size(60, 19);
            this.nUpDownParallaxCor_Y.TabIndex = 5;
            this.nUpDownParallaxCor_Y.ValueChanged += new System.EventHandler(this.nUpDownParallaxCor_Y_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(272, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "mm";
            // 
            // fg1
            // 
            this.fg1.AllowUserToAddRows = false;
            this.fg1.AllowUserToDeleteRows = false;
            this.fg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo,
            this.colX,
            this.colY,
            this.colScore});
            this.fg1.Location = new System.Drawing.Point(12, 62);
            this.fg1.MultiSelect = false;
            this.fg1.Name = "fg1";
            this.fg1.ReadOnly = true;
            this.fg1.RowHeadersVisible = false;
            this.fg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fg1.Size = new System.Drawing.Size(446, 260);
            this.fg1.TabIndex = 7;
            this.fg1.SelectionChanged += new System.EventHandler(this.fg1_SelectionChanged);
            // 
            // colNo
            // 
            this.colNo.HeaderText = "No.";
            this.colNo.Name = "colNo";
            this.colNo.Width = 60;
            // 
            // colX
            // 
            this.colX.HeaderText = "X";
            this.colX.Name = "colX";
            this.colX.Width = 120;
            // 
            // colY
            // 
            this.colY.HeaderText = "Y";
            this.colY.Name = "colY";
            this.colY.Width = 120;
            // 
            // colScore
            // 
            this.colScore.HeaderText = "得点";
            this.colScore.Name = "colScore";
            this.colScore.Width = 120;
            // 
            // txtLog
            // 
            this.txtLog.Location = new System.Drawing.Point(12, 330);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(446, 150);
            this.txtLog.TabIndex = 8;
            // 
            // txtSend
            // 
            this.txtSend.Location = new System.Drawing.Point(12, 490);
            this.txtSend.Name = "txtSend";
            this.txtSend.Size = new System.Drawing.Size(365, 19);
            this.txtSend.TabIndex = 9;
            // 
            // btnSend
            // 
            this.btnSend.Enabled = false;
            this.btnSend.Location = new System.Drawing.Point(383, 488);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 10;
            this.btnSend.Text = "送信";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 522);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.txtSend);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.fg1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nUpDownParallaxCor_Y);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nUpDownParallaxCor_X);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkParallaxCor);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Location = new System.Drawing.Point(10, 10);
            this.Text = "St07Ap";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownParallaxCor_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownParallaxCor_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        public System.Windows.Forms.ToolStripButton toolStripButton7;
        public System.Windows.Forms.CheckBox chkParallaxCor;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown nUpDownParallaxCor_X;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown nUpDownParallaxCor_Y;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView fg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colX;
        private System.Windows.Forms.DataGridViewTextBoxColumn colY;
        private System.Windows.Forms.DataGridViewTextBoxColumn colScore;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.TextBox txtSend;
        private System.Windows.Forms.Button btnSend;
    }
}
