namespace St07Ap
{
    partial class Form2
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
            this.groupBoxTarget = new System.Windows.Forms.GroupBox();
            this.picTarget = new System.Windows.Forms.PictureBox();
            this.btnWaitForReloadMsg = new System.Windows.Forms.Button();
            this.groupBoxTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTarget)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.picTarget);
            this.groupBoxTarget.Location = new System.Drawing.Point(12, 12);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(500, 508);
            this.groupBoxTarget.TabIndex = 0;
            this.groupBoxTarget.TabStop = false;
            // 
            // picTarget
            // 
            this.picTarget.BackColor = System.Drawing.Color.White;
            this.picTarget.Location = new System.Drawing.Point(10, 18);
            this.picTarget.Name = "picTarget";
            this.picTarget.Size = new System.Drawing.Size(480, 480);
            this.picTarget.TabIndex = 0;
            this.picTarget.TabStop = false;
            this.picTarget.Paint += new System.Windows.Forms.PaintEventHandler(this.picTarget_Paint);
            // 
            // btnWaitForReloadMsg
            // 
            this.btnWaitForReloadMsg.Location = new System.Drawing.Point(12, 526);
            this.btnWaitForReloadMsg.Name = "btnWaitForReloadMsg";
            this.btnWaitForReloadMsg.Size = new System.Drawing.Size(500, 30);
            this.btnWaitForReloadMsg.TabIndex = 1;
            this.btnWaitForReloadMsg.Text = "リロードしてください";
            this.btnWaitForReloadMsg.UseVisualStyleBackColor = true;
            this.btnWaitForReloadMsg.Visible = false;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 590);
            this.ControlBox = false;
            this.Controls.Add(this.btnWaitForReloadMsg);
            this.Controls.Add(this.groupBoxTarget);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ターゲット";
            this.groupBoxTarget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTarget)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox groupBoxTarget;
        public System.Windows.Forms.PictureBox picTarget;
        public System.Windows.Forms.Button btnWaitForReloadMsg;
    }
}
