namespace St07Ap
{
    partial class GroupingForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupingForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.nUpDnDansu = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblGrouping = new System.Windows.Forms.Label();
            this.lblXhensaVal = new System.Windows.Forms.Label();
            this.lblYhensaVal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblDeviation = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSiteAtach = new System.Windows.Forms.Button();
            this.lblCentorPos = new System.Windows.Forms.Label();
            this.cmbCentorPos = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboAreaAllShotSel = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nUpDnShagekiKyori = new System.Windows.Forms.NumericUpDown();
            this.lblUehe = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbMoaPClick = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMigihe = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbMoaKijun = new System.Windows.Forms.ComboBox();
            this.grpZeroInCalc = new System.Windows.Forms.GroupBox();
            this.lblShoujunHoseiMukouClkNum = new System.Windows.Forms.Label();
            this.btnCtlSml = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nUpDnDansu)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDnShagekiKyori)).BeginInit();
            this.grpZeroInCalc.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(138, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 251;
            this.btnCancel.Text = "閉じる";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(149, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 37);
            this.label1.TabIndex = 252;
            this.label1.Text = "mm";
            // 
            // nUpDnDansu
            // 
            this.nUpDnDansu.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nUpDnDansu.Location = new System.Drawing.Point(68, 12);
            this.nUpDnDansu.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nUpDnDansu.Name = "nUpDnDansu";
            this.nUpDnDansu.ReadOnly = true;
            this.nUpDnDansu.Size = new System.Drawing.Size(48, 21);
            this.nUpDnDansu.TabIndex = 250;
            this.nUpDnDansu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.nUpDnDansu, "グルーピングの対象とする弾数");
            this.nUpDnDansu.ValueChanged += new System.EventHandler(this.nUpDnDansu_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 249;
            this.label2.Text = "対象弾数 :";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 12);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(116, 16);
            this.checkBox1.TabIndex = 254;
            this.checkBox1.Text = "グルーピング円表示";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Location = new System.Drawing.Point(156, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(40, 18);
            this.button1.TabIndex = 255;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(134, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 12);
            this.label3.TabIndex = 256;
            this.label3.Text = "色:";
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblGrouping
            // 
            this.lblGrouping.BackColor = System.Drawing.SystemColors.Control;
            this.lblGrouping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGrouping.Font = new System.Drawing.Font("MS UI Gothic", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGrouping.Location = new System.Drawing.Point(23, 37);
            this.lblGrouping.Name = "lblGrouping";
            this.lblGrouping.Size = new System.Drawing.Size(122, 60);
            this.lblGrouping.TabIndex = 266;
            this.lblGrouping.Text = "72.8";
            this.lblGrouping.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGrouping.TextChanged += new System.EventHandler(this.lblGrouping_TextChanged);
            // 
            // lblXhensaVal
            // 
            this.lblXhensaVal.BackColor = System.Drawing.SystemColors.Control;
            this.lblXhensaVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXhensaVal.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblXhensaVal.Location = new System.Drawing.Point(51, 181);
            this.lblXhensaVal.Name = "lblXhensaVal";
            this.lblXhensaVal.Size = new System.Drawing.Size(50, 20);
            this.lblXhensaVal.TabIndex = 267;
            this.lblXhensaVal.Text = "0.0";
            this.lblXhensaVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblXhensaVal.Visible = false;
            // 
            // lblYhensaVal
            // 
            this.lblYhensaVal.BackColor = System.Drawing.SystemColors.Control;
            this.lblYhensaVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblYhensaVal.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblYhensaVal.Location = new System.Drawing.Point(145, 181);
            this.lblYhensaVal.Name = "lblYhensaVal";
            this.lblYhensaVal.Size = new System.Drawing.Size(50, 20);
            this.lblYhensaVal.TabIndex = 268;
            this.lblYhensaVal.Text = "0.0";
            this.lblYhensaVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblYhensaVal.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(102, 187);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 269;
            this.label6.Text = "mm";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(197, 187);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 12);
            this.label7.TabIndex = 270;
            this.label7.Text = "mm";
            this.label7.Visible = false;
            // 
            // lblDeviation
            // 
            this.lblDeviation.AutoSize = true;
            this.lblDeviation.Location = new System.Drawing.Point(2, 186);
            this.lblDeviation.Name = "lblDeviation";
            this.lblDeviation.Size = new System.Drawing.Size(46, 12);
            this.lblDeviation.TabIndex = 271;
            this.lblDeviation.Text = "偏差  X:";
            this.lblDeviation.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(129, 186);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 12);
            this.label9.TabIndex = 272;
            this.label9.Text = "Y:";
            this.label9.Visible = false;
            // 
            // btnSiteAtach
            // 
            this.btnSiteAtach.Location = new System.Drawing.Point(12, 226);
            this.btnSiteAtach.Name = "btnSiteAtach";
            this.btnSiteAtach.Size = new System.Drawing.Size(108, 23);
            this.btnSiteAtach.TabIndex = 273;
            this.btnSiteAtach.Text = "照準補正に適用";
            this.toolTip1.SetToolTip(this.btnSiteAtach, "偏差の値を照準補正に設定します");
            this.btnSiteAtach.UseVisualStyleBackColor = true;
            this.btnSiteAtach.Visible = false;
            this.btnSiteAtach.Click += new System.EventHandler(this.btnSiteAtach_Click);
            // 
            // lblCentorPos
            // 
            this.lblCentorPos.AutoSize = true;
            this.lblCentorPos.Location = new System.Drawing.Point(10, 150);
            this.lblCentorPos.Name = "lblCentorPos";
            this.lblCentorPos.Size = new System.Drawing.Size(100, 12);
            this.lblCentorPos.TabIndex = 274;
            this.lblCentorPos.Text = "グルーピングセンター:";
            this.lblCentorPos.Visible = false;
            // 
            // cmbCentorPos
            // 
            this.cmbCentorPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentorPos.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbCentorPos.FormattingEnabled = true;
            this.cmbCentorPos.Items.AddRange(new object[] {
            "弾痕間",
            "平均位置"});
            this.cmbCentorPos.Location = new System.Drawing.Point(116, 147);
            this.cmbCentorPos.Name = "cmbCentorPos";
            this.cmbCentorPos.Size = new System.Drawing.Size(79, 20);
            this.cmbCentorPos.TabIndex = 275;
            this.cmbCentorPos.Visible = false;
            this.cmbCentorPos.SelectedIndexChanged += new System.EventHandler(this.cmbセンター位置_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboAreaAllShotSel);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.nUpDnDansu);
            this.groupBox1.Location = new System.Drawing.Point(12, 101);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 40);
            this.groupBox1.TabIndex = 276;
            this.groupBox1.TabStop = false;
            // 
            // comboAreaAllShotSel
            // 
            this.comboAreaAllShotSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAreaAllShotSel.FormattingEnabled = true;
            this.comboAreaAllShotSel.Items.AddRange(new object[] {
            "All",
            "Part"});
            this.comboAreaAllShotSel.Location = new System.Drawing.Point(135, 12);
            this.comboAreaAllShotSel.Name = "comboAreaAllShotSel";
            this.comboAreaAllShotSel.Size = new System.Drawing.Size(50, 20);
            this.comboAreaAllShotSel.TabIndex = 262;
            this.comboAreaAllShotSel.Visible = false;
            this.comboAreaAllShotSel.SelectedIndexChanged += new System.EventHandler(this.comboAreaAllShotSel_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 277;
            this.label4.Text = "射撃距離 :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 12);
            this.label10.TabIndex = 280;
            this.label10.Text = "MOA/クリック:";
            // 
            // nUpDnShagekiKyori
            // 
            this.nUpDnShagekiKyori.DecimalPlaces = 1;
            this.nUpDnShagekiKyori.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nUpDnShagekiKyori.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nUpDnShagekiKyori.Location = new System.Drawing.Point(83, 30);
            this.nUpDnShagekiKyori.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nUpDnShagekiKyori.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nUpDnShagekiKyori.Name = "nUpDnShagekiKyori";
            this.nUpDnShagekiKyori.ReadOnly = true;
            this.nUpDnShagekiKyori.Size = new System.Drawing.Size(48, 21);
            this.nUpDnShagekiKyori.TabIndex = 282;
            this.nUpDnShagekiKyori.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nUpDnShagekiKyori.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nUpDnShagekiKyori.ValueChanged += new System.EventHandler(this.nUpDnShagekiKyori_ValueChanged);
            // 
            // lblUehe
            // 
            this.lblUehe.AutoSize = true;
            this.lblUehe.Location = new System.Drawing.Point(41, 183);
            this.lblUehe.Name = "lblUehe";
            this.lblUehe.Size = new System.Drawing.Size(27, 12);
            this.lblUehe.TabIndex = 289;
            this.lblUehe.Text = "上へ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 133);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 12);
            this.label13.TabIndex = 288;
            this.label13.Text = "補正に必要なクリック数 :";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.SystemColors.Control;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.Location = new System.Drawing.Point(74, 179);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 20);
            this.label16.TabIndex = 285;
            this.label16.Text = "0";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.SystemColors.Control;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new System.Drawing.Point(74, 153);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(38, 20);
            this.label17.TabIndex = 284;
            this.label17.Text = "0";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbMoaPClick
            // 
            this.cmbMoaPClick.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMoaPClick.FormattingEnabled = true;
            this.cmbMoaPClick.Items.AddRange(new object[] {
            "1/8",
            "1/4",
            "1/2",
            "1",
            "1.25",
            "1.5",
            "2",
            "2.5",
            "3",
            "3.5",
            "4",
            "4.5",
            "5"});
            this.cmbMoaPClick.Location = new System.Drawing.Point(89, 63);
            this.cmbMoaPClick.Name = "cmbMoaPClick";
            this.cmbMoaPClick.Size = new System.Drawing.Size(50, 20);
            this.cmbMoaPClick.TabIndex = 291;
            this.toolTip1.SetToolTip(this.cmbMoaPClick, "1クリックで動くMOA");
            this.cmbMoaPClick.SelectedIndexChanged += new System.EventHandler(this.cmbMoaPClick_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(137, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 12);
            this.label5.TabIndex = 292;
            this.label5.Text = "m";
            // 
            // lblMigihe
            // 
            this.lblMigihe.AutoSize = true;
            this.lblMigihe.Location = new System.Drawing.Point(41, 158);
            this.lblMigihe.Name = "lblMigihe";
            this.lblMigihe.Size = new System.Drawing.Size(27, 12);
            this.lblMigihe.TabIndex = 293;
            this.lblMigihe.Text = "右へ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(118, 158);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 294;
            this.label11.Text = "クリック";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(118, 182);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 12);
            this.label14.TabIndex = 295;
            this.label14.Text = "クリック";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 99);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 12);
            this.label15.TabIndex = 296;
            this.label15.Text = "1MOA基準:";
            // 
            // cmbMoaKijun
            // 
            this.cmbMoaKijun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMoaKijun.FormattingEnabled = true;
            this.cmbMoaKijun.Items.AddRange(new object[] {
            "米基準",
            "標準"});
            this.cmbMoaKijun.Location = new System.Drawing.Point(89, 96);
            this.cmbMoaKijun.Name = "cmbMoaKijun";
            this.cmbMoaKijun.Size = new System.Drawing.Size(62, 20);
            this.cmbMoaKijun.TabIndex = 297;
            this.toolTip1.SetToolTip(this.cmbMoaKijun, "1MOA投影長さ基準");
            this.cmbMoaKijun.SelectedIndexChanged += new System.EventHandler(this.cmbMoaKijun_SelectedIndexChanged);
            // 
            // grpZeroInCalc
            // 
            this.grpZeroInCalc.Controls.Add(this.lblShoujunHoseiMukouClkNum);
            this.grpZeroInCalc.Controls.Add(this.label4);
            this.grpZeroInCalc.Controls.Add(this.cmbMoaKijun);
            this.grpZeroInCalc.Controls.Add(this.label10);
            this.grpZeroInCalc.Controls.Add(this.label15);
            this.grpZeroInCalc.Controls.Add(this.nUpDnShagekiKyori);
            this.grpZeroInCalc.Controls.Add(this.label14);
            this.grpZeroInCalc.Controls.Add(this.label17);
            this.grpZeroInCalc.Controls.Add(this.label11);
            this.grpZeroInCalc.Controls.Add(this.label16);
            this.grpZeroInCalc.Controls.Add(this.lblMigihe);
            this.grpZeroInCalc.Controls.Add(this.label13);
            this.grpZeroInCalc.Controls.Add(this.label5);
            this.grpZeroInCalc.Controls.Add(this.lblUehe);
            this.grpZeroInCalc.Controls.Add(this.cmbMoaPClick);
            this.grpZeroInCalc.Location = new System.Drawing.Point(239, 13);
            this.grpZeroInCalc.Name = "grpZeroInCalc";
            this.grpZeroInCalc.Size = new System.Drawing.Size(175, 222);
            this.grpZeroInCalc.TabIndex = 298;
            this.grpZeroInCalc.TabStop = false;
            this.grpZeroInCalc.Text = "照準器ゼロイン計算機";
            // 
            // lblShoujunHoseiMukouClkNum
            // 
            this.lblShoujunHoseiMukouClkNum.AutoSize = true;
            this.lblShoujunHoseiMukouClkNum.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblShoujunHoseiMukouClkNum.ForeColor = System.Drawing.Color.Red;
            this.lblShoujunHoseiMukouClkNum.Location = new System.Drawing.Point(4, 206);
            this.lblShoujunHoseiMukouClkNum.Name = "lblShoujunHoseiMukouClkNum";
            this.lblShoujunHoseiMukouClkNum.Size = new System.Drawing.Size(172, 11);
            this.lblShoujunHoseiMukouClkNum.TabIndex = 299;
            this.lblShoujunHoseiMukouClkNum.Text = "※照準補正無効時に必要なクリック数";
            // 
            // btnCtlSml
            // 
            this.btnCtlSml.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCtlSml.Location = new System.Drawing.Point(202, 0);
            this.btnCtlSml.Name = "btnCtlSml";
            this.btnCtlSml.Size = new System.Drawing.Size(17, 16);
            this.btnCtlSml.TabIndex = 299;
            this.btnCtlSml.Text = "-";
            this.btnCtlSml.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnCtlSml, "ゼロイン計算機");
            this.btnCtlSml.UseVisualStyleBackColor = true;
            this.btnCtlSml.Visible = false;
            this.btnCtlSml.Click += new System.EventHandler(this.btnCtlSml_Click);
            // 
            // GroupingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 264);
            this.Controls.Add(this.btnCtlSml);
            this.Controls.Add(this.grpZeroInCalc);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmbCentorPos);
            this.Controls.Add(this.lblCentorPos);
            this.Controls.Add(this.btnSiteAtach);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblDeviation);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblYhensaVal);
            this.Controls.Add(this.lblXhensaVal);
            this.Controls.Add(this.lblGrouping);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupingForm";
            this.Text = "グルーピング";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GroupingForm_FormClosed);
            this.Load += new System.EventHandler(this.GroupingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nUpDnDansu)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDnShagekiKyori)).EndInit();
            this.grpZeroInCalc.ResumeLayout(false);
            this.grpZeroInCalc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nUpDnDansu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblGrouping;
        private System.Windows.Forms.Label lblXhensaVal;
        private System.Windows.Forms.Label lblYhensaVal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblDeviation;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnSiteAtach;
        private System.Windows.Forms.Label lblCentorPos;
        private System.Windows.Forms.ComboBox cmbCentorPos;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboAreaAllShotSel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nUpDnShagekiKyori;
        private System.Windows.Forms.Label lblUehe;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbMoaPClick;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblMigihe;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbMoaKijun;
        private System.Windows.Forms.GroupBox grpZeroInCalc;
        private System.Windows.Forms.Button btnCtlSml;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblShoujunHoseiMukouClkNum;
    }
}
