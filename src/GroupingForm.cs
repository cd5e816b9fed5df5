/*
 * Shows the grouping size of the recorded shots and, when the main form has a single static
 * target, the X/Y deviation of the group centre and the sight clicks needed to correct it. Every
 * calculation happens on the main form through frmMain.Form1Instance: this form sets its fields
 * (shot range, centre mode, distance, MOA per click, MOA basis), calls GroupingDisp or
 * HyouDankonDisp, and reads back gGroupingVal, the deviations and the averages. Load picks one of
 * three layouts and copies the stored settings into the controls. A 50 ms timer then polls
 * gShotSts so that each new shot recomputes the display. Applying the deviation writes the aim
 * correction, or the target centre, back to the main form, and closing saves the window position
 * and clears the mode flags.
 */
using System;
using System.Windows.Forms;

namespace St07Ap
{
    public partial class GroupingForm : Form
    {
        /// <summary>
        /// Guards nUpDnDansu_ValueChanged. It stays false until the end of Load, so setting the
        /// up-down's range and value there does not recompute the grouping or change jogai.
        /// </summary>
        private bool ChangeOK;
        /// <summary>
        /// Pairs one per-click MOA value with the text shown for it. The order of stList matches
        /// the order of cmbMoaPClick items.
        /// </summary>
        public struct MoaConv
        {
            public double dMoaVal;
            public string MoaName;
            public MoaConv(double moaVal, string moaName)
            {
                dMoaVal = moaVal;
                MoaName = moaName;
            }
        }
        /// <summary>
        /// Scans stList until it reaches the sentinel whose dMoaVal is -1 and returns the first
        /// index whose value is exactly equal, or -1 if none matches. Example: 0.25 gives 1. The
        /// comparison is exact double equality, so only values taken from the table are found.
        /// </summary>
        private int getMoaValIndex(double MoaVal)
        {
            int i = 0;
            int fl = -1;
            while (stList[i].dMoaVal != -1)
            {
                if (stList[i].dMoaVal == MoaVal)
                {
                    fl = i; break;
                }
                i++;
            }
            return fl;
        }


        /// <summary>
        /// Same scan as the double overload, but it matches on MoaName. It still stops at the -1
        /// sentinel and returns -1 when no name matches.
        /// </summary>
        private int getMoaValIndex(string MoaName)
        {
            int i = 0;
            int fl = -1;
            while (stList[i].dMoaVal != -1)
            {
                if (stList[i].MoaName == MoaName)
                {
                    fl = i; break;
                }
                i++;
            }
            return fl;
        }

        /// <summary>
        /// The first thirteen entries line up index for index with cmbMoaPClick's items, and
        /// cmbMoaPClick_SelectedIndexChanged reads this array directly by SelectedIndex. The final
        /// -1 entry is the terminator that both getMoaValIndex overloads rely on, so it must stay
        /// last.
        /// </summary>
        private MoaConv[] stList = new MoaConv[]{
                    new MoaConv(0.125,"1/8"),
                    new MoaConv(0.25,"1/4"),
                    new MoaConv(0.5,"1/2"),
                    new MoaConv(1,"1"),
                    new MoaConv(1.25,"1.25"),
                    new MoaConv(1.5,"1.5"),
                    new MoaConv(2,"2"),
                    new MoaConv(2.5,"2.5"),
                    new MoaConv(3,"3"),
                    new MoaConv(3.5,"3.5"),
                    new MoaConv(4,"4.0"),
                    new MoaConv(4.5,"4.5"),
                    new MoaConv(5,"5"),
                    new MoaConv(-1,"")
                    };

        public GroupingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds label2's original text colour, captured in Load. SelModeSetSub turns the label red
        /// and AllModeSetSub restores this colour.
        /// </summary>
        System.Drawing.Color clrBackup = System.Drawing.Color.Gray;
        private void GroupingForm_Load(object sender, EventArgs e)
        {
            clrBackup = label2.ForeColor;
            // Selecting index 0 raises comboAreaAllShotSel_SelectedIndexChanged, which runs
            // AllModeSetSub and a grouping pass in all-shots mode.
            this.comboAreaAllShotSel.SelectedIndex = 0;

            // Places the window at a fixed offset from the main form: 100 down and 850 to the
            // right.
            this.Top = frmMain.Form1Instance.Top + 100;
            this.Left = frmMain.Form1Instance.Left + 850;

            // The shot-count up-down covers 0..ShotTimes and starts at all shots. ChangeOK is
            // still false here, so these assignments do not reach the recompute logic.
            frmMain.Form1Instance.jogai = 0;
            checkBox1.Checked = frmMain.Form1Instance.gGroupingCircleDisp;
            nUpDnDansu.Minimum = 0;
            nUpDnDansu.Maximum = frmMain.Form1Instance.ShotTimes;
            nUpDnDansu.Value = frmMain.Form1Instance.ShotTimes;

            //色指定ボタン
            button1.BackColor = frmMain.Form1Instance.gGrpLineColor;

            // With no shots yet there is nothing to compute, so only a placeholder is shown and
            // the apply button follows the stored correction-enable flag.
            if (frmMain.Form1Instance.ShotTimes > 0)
            {
                GroupingDispAndSet();
            }
            else
            {
                lblGrouping.Text = "00.0";
                //照準補正適用状態
                if (frmMain.Form1Instance.gShoujunhoseiEnable == true)
                {
                    btnSiteAtach.Enabled = true;
                }
                else
                {
                    btnSiteAtach.Enabled = false;
                }
            }
            // The timer starts only after the controls hold valid values. ChangeOK then lets later
            // up-down changes recompute.
            timer1.Enabled = true;
            ChangeOK = true;
            this.TopMost = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

            // The window-size toggle button appears only in the single-static-target layout, the
            // only one that shows the zero-in calculator.
            if (frmMain.Form1Instance.gOnlyOneStaticTarget == true && frmMain.Form1Instance.gTargetCentorSetF == false)
            {
                this.btnCtlSml.Visible = true;
            }
            else
            {
                this.btnCtlSml.Visible = false;
            }

            // Single-static-target layout: shows the deviation and centre-choice controls and
            // fills the zero-in calculator from the main form's stored settings. Setting
            // cmbCentorPos.SelectedIndex raises its handler, which writes the index back and
            // recomputes.
            if ((frmMain.Form1Instance.gOnlyOneStaticTarget == true && frmMain.Form1Instance.gTargetCentorSetF == false))
            {
                lblDeviation.Visible = true;
                lblCentorPos.Visible = true;
                cmbCentorPos.Visible = true;
                cmbCentorPos.SelectedIndex = frmMain.Form1Instance.gGroupingSentorSiteiVal;

                label6.Visible = true;
                label9.Visible = true;
                label7.Visible = true;
                lblXhensaVal.Visible = true;
                lblYhensaVal.Visible = true;
                btnSiteAtach.Visible = true;

                comboAreaAllShotSel.Visible = true;
                btnSiteAtach.Enabled = frmMain.Form1Instance.gShoujunhoseiEnable;

                //照準器ゼロイン計算機
                if (frmMain.Form1Instance.gShagekikyori < 0.1)
                {
                    // The distance up-down has a Minimum of 0.1 and assigning a Value below it
                    // would throw, so a stored distance below 0.1 is replaced by 10 first. The
                    // Value assignment then raises nUpDnShagekiKyori_ValueChanged, which has no
                    // ChangeOK guard and recomputes.
                    frmMain.Form1Instance.gShagekikyori = 10;
                }
                nUpDnShagekiKyori.Value = (decimal)frmMain.Form1Instance.gShagekikyori;

                if (frmMain.Form1Instance.gMoa < 0.125)
                {
                    // 0.125 is the smallest stList value. Anything below it is replaced by 0.25,
                    // which getMoaValIndex maps to index 1.
                    frmMain.Form1Instance.gMoa = 0.25;
                }
                cmbMoaPClick.SelectedIndex = this.getMoaValIndex(frmMain.Form1Instance.gMoa);

                // Index 0 of cmbMoaKijun is "米基準" and index 1 is "標準". ClickNumProc picks its
                // factor from this stored index.
                cmbMoaKijun.SelectedIndex = frmMain.Form1Instance.g1MoaKijun;
                GrpWinSmlBig();

                // When the correction has already been applied (button disabled), the clicks shown
                // are those needed without it. The stored correction is negated back into a
                // deviation: a correction of -3.0 becomes a deviation of 3.0.
                if (btnSiteAtach.Enabled == false)
                {
                    lblShoujunHoseiMukouClkNum.Visible = true;
                    ClickNumProc(-frmMain.Form1Instance.gParallaxCorVal_X, -frmMain.Form1Instance.gParallaxCorVal_Y);
                }
                else
                {
                    lblShoujunHoseiMukouClkNum.Visible = false;
                }
            }
            else if (frmMain.Form1Instance.gTargetCentorSetF == true)
            {
                // Target-centre layout: hides the circle and shot-count controls, moves the
                // deviation row, apply button and close button up by 40, and narrows the window to
                // 232 so the calculator group falls outside it.
                checkBox1.Visible = false;
                groupBox1.Visible = false;
                lblDeviation.Visible = true;

                //照準器ゼロイン計算機の消去、閉じるボタンを移動
                lblDeviation.Top -= 40;
                label6.Top -= 40;
                label9.Top -= 40;
                label7.Top -= 40;
                lblXhensaVal.Top -= 40;
                lblYhensaVal.Top -= 40;
                btnSiteAtach.Top -= 40;
                comboAreaAllShotSel.Top -= 40;
                this.Width = 232;
                btnCancel.Top -= 40;


                label6.Visible = true;
                label9.Visible = true;
                label7.Visible = true;
                lblXhensaVal.Visible = true;
                lblYhensaVal.Visible = true;
                btnSiteAtach.Visible = true;

                comboAreaAllShotSel.Visible = true;
                btnSiteAtach.Enabled = frmMain.Form1Instance.gShoujunhoseiEnable;
            }
            else
            {
                //照準器ゼロイン計算機の消去、閉じるボタンを移動
                this.Height = 235;
                // Plain grouping layout: neither deviation nor calculator is used, so the window
                // shrinks to 232×235 and the close button moves up 55 and left 60.
                this.Width = 232;
                btnCancel.Top = btnCancel.Top - 55;
                btnCancel.Left -= 60;
            }

            // The form always opens in all-shots mode, matching the index 0 set on
            // comboAreaAllShotSel above.
            frmMain.Form1Instance.gGroopimgAreaShot = false;

            // For the gT_Select values 20 and 21, which the code marks as quick mode, the grouping
            // centre is forced to the average position (index 1).
            if (frmMain.Form1Instance.gT_Select == 20 || frmMain.Form1Instance.gT_Select == 21)
            {
                cmbCentorPos.SelectedIndex = 1;
            }
            // Centre mode reuses the apply button, so only its caption and the window title
            // change. The apply handler checks gTargetCentorSetF to decide what to write.
            if (frmMain.Form1Instance.gTargetCentorSetF == true)
            {
                //ターゲットセンター計算画面
                btnSiteAtach.Text = "センターを補正する";

                this.Text = "ターゲットセンター補正";
            }

        }

        /// <summary>
        /// Grouping over all shots, 1..ShotTimes. The main form's gGroupingVal is shown ×10 with
        /// one decimal, e.g. 7.28 gives "72.8". In single-static-target mode it also shows the
        /// deviation and refreshes the click counts.
        /// </summary>
        private void GroupingDispAndSet()
        {
            frmMain.Form1Instance.GroupingDisp(1, frmMain.Form1Instance.ShotTimes);
            lblGrouping.Text = (frmMain.Form1Instance.gGroupingVal * 10).ToString("0.0");

            //クイックモード用
            if (frmMain.Form1Instance.gT_Select == 20 || frmMain.Form1Instance.gT_Select == 21)
            {
                // In quick mode, gS_Mode 1 with gnRapidSequensCountor 1 switches the main form to
                // single-static-target mode, so deviation and clicks are shown.
                if (frmMain.Form1Instance.gS_Mode == 1 && frmMain.Form1Instance.gnRapidSequensCountor == 1)
                {
                    frmMain.Form1Instance.gOnlyOneStaticTarget = true;
                }
            }

            // Centre index 0 takes gGroupingHensa_X/Y, index 1 takes gx_sum_avg/gy_sum_avg, and Y
            // is negated in both cases. The same selection is repeated in the range overload,
            // btnSiteAtach_Click and gRapidTaiouShori, so all four must change together.
            if (frmMain.Form1Instance.gOnlyOneStaticTarget == true)
            {
                double dHensaX;
                double dHensaY;
                dHensaX = frmMain.Form1Instance.gGroupingHensa_X;
                dHensaY = -frmMain.Form1Instance.gGroupingHensa_Y;
                if (frmMain.Form1Instance.gGroupingSentorSiteiVal == 1)
                {
                    dHensaX = frmMain.Form1Instance.gx_sum_avg;
                    dHensaY = -frmMain.Form1Instance.gy_sum_avg;
                }
                lblXhensaVal.Text = dHensaX.ToString("0.0");
                lblYhensaVal.Text = dHensaY.ToString("0.0");

                ClickNumProc(dHensaX, dHensaY);
            }
        }

        /// <summary>
        /// Turns an X/Y deviation into whole sight clicks. mod, the movement per click, is distance
        /// × gMoa × 1000 × a factor: 0.000278 when the basis index is 0, otherwise 0.000291.
        /// Example: distance 10, gMoa 0.25, basis 1 gives 10 × 0.25 × 0.000291 × 1000 = 0.7275, so
        /// nx = 3.0 gives 3.0 / 0.7275 ≈ 4.12, which rounds to 4 and becomes -4 after negation.
        /// </summary>
        private void ClickNumProc(double nx, double ny)
        {
            //1クリックの移動量
            double mod = frmMain.Form1Instance.gShagekikyori
                            * frmMain.Form1Instance.gMoa * 0.000291 * 1000;
            //標準は、3.438
            if (frmMain.Form1Instance.g1MoaKijun == 0) //米基準の場合
            {
                // Replaces the default factor. With the example above, mod becomes 0.695 instead
                // of 0.7275.
                mod = frmMain.Form1Instance.gShagekikyori
                            * frmMain.Form1Instance.gMoa * 0.000278 * 1000;
            }

            //X 横方向
            frmMain.Form1Instance.gAimClickX = (int)(Math.Round(nx / mod, MidpointRounding.AwayFromZero) * -1);
            // The click count is stored signed in gAimClickX/Y on the main form, but the label
            // shows its magnitude with a direction word. Negative means "左へ" for X and "下へ" for Y.
            // Halfway values round away from zero, so 2.5 becomes 3.
            if (frmMain.Form1Instance.gAimClickX < 0)
            {
                lblMigihe.Text = "左へ";
                label17.Text = (frmMain.Form1Instance.gAimClickX * -1).ToString();
            }
            else
            {
                lblMigihe.Text = "右へ";
                label17.Text = (frmMain.Form1Instance.gAimClickX).ToString();
            }

            //Y 縦方向
            frmMain.Form1Instance.gAimClickY = (int)(Math.Round(ny / mod, MidpointRounding.AwayFromZero) * -1);
            if (frmMain.Form1Instance.gAimClickY < 0)
            {
                lblUehe.Text = "下へ";
                label16.Text = (frmMain.Form1Instance.gAimClickY * -1).ToString();
            }
            else
            {
                lblUehe.Text = "上へ";
                label16.Text = frmMain.Form1Instance.gAimClickY.ToString();
            }
        }

        /// <summary>
        /// Grouping over shots kaisi..shuuryou only. In single-static-target mode it shows the
        /// deviation and marks the range in the main form's table through HyouDankonDisp. Unlike
        /// the parameterless version it does not refresh the click counts.
        /// </summary>
        public void GroupingDispAndSet(int kaisi, int shuuryou)
        {
            frmMain.Form1Instance.GroupingDisp(kaisi, shuuryou);
            lblGrouping.Text = (frmMain.Form1Instance.gGroupingVal * 10).ToString("0.0");

            if (frmMain.Form1Instance.gOnlyOneStaticTarget == true)
            {
                double dHensaX;
                double dHensaY;
                dHensaX = frmMain.Form1Instance.gGroupingHensa_X;
                dHensaY = -frmMain.Form1Instance.gGroupingHensa_Y;
                if (frmMain.Form1Instance.gGroupingSentorSiteiVal == 1)
                {
                    dHensaX = frmMain.Form1Instance.gx_sum_avg;
                    dHensaY = -frmMain.Form1Instance.gy_sum_avg;
                }
                lblXhensaVal.Text = dHensaX.ToString("0.0");
                lblYhensaVal.Text = dHensaY.ToString("0.0");

                //表段目の表示
                frmMain.Form1Instance.HyouDankonDisp(1, frmMain.Form1Instance.ShotTimes, kaisi, shuuryou);
            }
        }

        /// <summary>
        /// Undoes this window's effects on the main form: it restores the full-table display if
        /// area mode was on, clears the area and window-open flags, erases the grouping drawing,
        /// saves the window position, and leaves centre mode, so the next opening starts in a
        /// normal mode.
        /// </summary>
        private void GroupingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (frmMain.Form1Instance.gGroopimgAreaShot == true)
            {
                frmMain.Form1Instance.HyouDankonDisp(1, frmMain.Form1Instance.ShotTimes, 0, 0);
            }
            frmMain.Form1Instance.gGroopimgAreaShot = false;
            frmMain.Form1Instance.gGrpWinDisp = false;

            //クイックモード関連
            if (frmMain.Form1Instance.gT_Select == 20 || frmMain.Form1Instance.gT_Select == 21)
            {
                // In quick mode, an enabled apply button means the deviation has not been applied
                // yet, so it is applied automatically as the window closes.
                if (btnSiteAtach.Enabled == true)
                {
                    gRapidTaiouShori();
                }
            }

            // Erased after the possible correction, so the correction still works from the
            // deviation values computed while the window was open.
            frmMain.Form1Instance.PicGroupingErase();

            //ウインドウの位置を保存
            frmMain.Form1Instance.gGroupingWinLeft = this.Left;
            frmMain.Form1Instance.gGroupingWinTop = this.Top;

            frmMain.Form1Instance.gTargetCentorSetF = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The chosen colour is stored on the main form, and the grouping is redrawn when shots
        /// exist so the new colour shows at once.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            colorDialog1.AllowFullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                button1.BackColor = colorDialog1.Color;
                frmMain.Form1Instance.gGrpLineColor = button1.BackColor;
                if (frmMain.Form1Instance.ShotTimes > 0)
                {
                    GroupingDispAndSet();
                }
            }
        }

        /// <summary>
        /// Remaining timer ticks in which the apply button is given focus in quick mode. It is set
        /// to 5 and counts down by one each tick.
        /// </summary>
        int mJikkouKaisu = 0;//無駄な実行を防止
        /// <summary>
        /// All-shots mode: jogai gets the difference between the shot count and the chosen value,
        /// e.g. 10 shots and a value of 7 gives 3, and the grouping is recomputed. Area mode: the
        /// value becomes the count of shots starting at the table's active row.
        /// </summary>
        private void nUpDnDansu_ValueChanged(object sender, EventArgs e)
        {
            if (ChangeOK == true)
            {
                if (frmMain.Form1Instance.gGroopimgAreaShot == false)
                {
                    if (frmMain.Form1Instance.ShotTimes > 0)
                    {
                        frmMain.Form1Instance.jogai = frmMain.Form1Instance.ShotTimes - (int)nUpDnDansu.Value;
                        GroupingDispAndSet();
                    }
                }
                else
                {
                    frmMain.Form1Instance.gGroopimgAreaShotTaishoDansu = (int)nUpDnDansu.Value;

                    // The range end is row + count - 1, cut off at the last shot. Example: row 3,
                    // count 5, ShotTimes 6 gives an end of 7, which is not below 6, so the range
                    // is 3..6.
                    if (frmMain.Form1Instance.gFg1ActiveRow + frmMain.Form1Instance.gGroopimgAreaShotTaishoDansu - 1 < frmMain.Form1Instance.ShotTimes)
                    {
                        GroupingDispAndSet(frmMain.Form1Instance.gFg1ActiveRow, frmMain.Form1Instance.gFg1ActiveRow + frmMain.Form1Instance.gGroopimgAreaShotTaishoDansu - 1);
                    }
                    else
                    {
                        GroupingDispAndSet(frmMain.Form1Instance.gFg1ActiveRow, frmMain.Form1Instance.ShotTimes);
                    }
                }
            }
        }


        /// <summary>
        /// Makes the gStopWinInt &lt; 1 block run once for each instance of this window.
        /// </summary>
        bool ikkaijikkouf = false;
        /// <summary>
        /// Runs every 50 ms. gShotSts is cleared right away, so each new shot is handled once: the
        /// up-down's Maximum follows the new shot count and the grouping is recomputed for all
        /// shots or for the active range.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (frmMain.Form1Instance.gShotSts == true)
            {
                frmMain.Form1Instance.gShotSts = false;
                nUpDnDansu.Maximum = frmMain.Form1Instance.ShotTimes;
                frmMain.Form1Instance.jogai = 0;
                if (frmMain.Form1Instance.gGroopimgAreaShot == false)
                {
                    nUpDnDansu.Value = frmMain.Form1Instance.ShotTimes;
                    GroupingDispAndSet();
                }
                else
                {
                    // The stored area count is copied only when it fits, because a NumericUpDown
                    // Value above Maximum throws. The range itself is still cut off at ShotTimes
                    // below.
                    if (frmMain.Form1Instance.gGroopimgAreaShotTaishoDansu <= nUpDnDansu.Maximum)
                    {
                        nUpDnDansu.Value = frmMain.Form1Instance.gGroopimgAreaShotTaishoDansu;
                    }

                    if (frmMain.Form1Instance.gFg1ActiveRow + frmMain.Form1Instance.gGroopimgAreaShotTaishoDansu - 1 < frmMain.Form1Instance.ShotTimes)
                    {
                        GroupingDispAndSet(frmMain.Form1Instance.gFg1ActiveRow, frmMain.Form1Instance.gFg1ActiveRow + frmMain.Form1Instance.gGroopimgAreaShotTaishoDansu - 1);
                    }
                    else
                    {
                        GroupingDispAndSet(frmMain.Form1Instance.gFg1ActiveRow, frmMain.Form1Instance.ShotTimes);
                    }

                }
                // Once the main form turns correction back on, the apply button is re-enabled (or
                // kept on when no shots exist) and the deviations are zeroed so no old offset is
                // applied.
                if (frmMain.Form1Instance.gShoujunhoseiEnable == true)
                {
                    if (btnSiteAtach.Enabled == false || frmMain.Form1Instance.ShotTimes == 0)
                    {
                        btnSiteAtach.Enabled = true;
                        frmMain.Form1Instance.gGroupingHensa_X = 0;
                        frmMain.Form1Instance.gGroupingHensa_Y = 0;

                        lblXhensaVal.Text = "0.0";
                        lblYhensaVal.Text = "0.0";
                    }
                }
            }
            //クイックモード用
            if (frmMain.Form1Instance.gT_Select == 20 || frmMain.Form1Instance.gT_Select == 21)
            {
                // While gStopWinDispChuu is true, the focus counter is topped back up to 5.
                if (frmMain.Form1Instance.gStopWinDispChuu == true)
                {
                    mJikkouKaisu = 5;
                }

                // When gStopWinInt drops below 1 for the first time, gStopWinDispChuu is cleared
                // and the counter is reset, starting the focus ticks.
                if (frmMain.Form1Instance.gStopWinInt < 1 && ikkaijikkouf == false)
                {
                    ikkaijikkouf = true;
                    frmMain.Form1Instance.gStopWinDispChuu = false;
                    mJikkouKaisu = 5;
                }


                if (frmMain.Form1Instance.gT_Select == 20 || frmMain.Form1Instance.gT_Select == 21)
                {
                    // Only in gS_Mode 1 with gStopWinDispChuu false does the apply button take
                    // focus, for at most the remaining counter ticks.
                    if (frmMain.Form1Instance.gS_Mode == 1 && frmMain.Form1Instance.gStopWinDispChuu == false && mJikkouKaisu > 0)
                    {
                        btnSiteAtach.Focus();
                        mJikkouKaisu--;
                    }
                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The main form's display flag follows the check box. Turning it on redraws only when
            // shots exist, and turning it off erases the drawn circle.
            if (checkBox1.Checked == true)
            {
                frmMain.Form1Instance.gGroupingCircleDisp = true;
                if (frmMain.Form1Instance.ShotTimes > 0)
                {
                    GroupingDispAndSet();
                }
            }
            else
            {
                frmMain.Form1Instance.gGroupingCircleDisp = false;
                frmMain.Form1Instance.PicGroupingErase();
            }
        }

        /// <summary>
        /// Applies the current deviation. With chkParallaxCor checked, the correction accumulates:
        /// a stored 2.0 and a deviation of 3.0 give -1.0. Unchecked, it is replaced by the negated
        /// deviation, -3.0.
        /// </summary>
        private void btnSiteAtach_Click(object sender, EventArgs e)
        {
            double dHensaX;
            double dHensaY;
            dHensaX = frmMain.Form1Instance.gGroupingHensa_X;
            dHensaY = -frmMain.Form1Instance.gGroupingHensa_Y;
            if (frmMain.Form1Instance.gGroupingSentorSiteiVal == 1)
            {
                dHensaX = frmMain.Form1Instance.gx_sum_avg;
                dHensaY = -frmMain.Form1Instance.gy_sum_avg;
            }

            if (frmMain.Form1Instance.chkParallaxCor.Checked == true)
            {
                frmMain.Form1Instance.gParallaxCorVal_X -= dHensaX;
                frmMain.Form1Instance.gParallaxCorVal_Y -= dHensaY;
            }
            else
            {
                frmMain.Form1Instance.gParallaxCorVal_X = -dHensaX;
                frmMain.Form1Instance.gParallaxCorVal_Y = -dHensaY;
            }
            // In target-centre mode the correction moves the stored target centre instead. Y is
            // subtracted, which undoes the display's Y negation, and the window closes. The button
            // is disabled first, so that the quick-mode close does not apply it a second time.
            if (frmMain.Form1Instance.gTargetCentorSetF == true)
            {
                frmMain.Form1Instance.gX_Hosei += frmMain.Form1Instance.gParallaxCorVal_X;
                frmMain.Form1Instance.gY_Hosei -= frmMain.Form1Instance.gParallaxCorVal_Y;

                btnSiteAtach.Enabled = false;
                this.Close();
            }
            else
            {

                // Assigning a NumericUpDown Value outside Minimum..Maximum throws, so each axis is
                // clamped to the main form's up-down range before its Value is set. With a Maximum
                // of 50, 62.0 becomes 50.
                if (frmMain.Form1Instance.gParallaxCorVal_X > (double)frmMain.Form1Instance.nUpDownParallaxCor_X.Maximum)
                {
                    frmMain.Form1Instance.gParallaxCorVal_X = (double)frmMain.Form1Instance.nUpDownParallaxCor_X.Maximum;
                }
                if (frmMain.Form1Instance.gParallaxCorVal_X < (double)frmMain.Form1Instance.nUpDownParallaxCor_X.Minimum)
                {
                    frmMain.Form1Instance.gParallaxCorVal_X = (double)frmMain.Form1Instance.nUpDownParallaxCor_X.Minimum;
                }

                frmMain.Form1Instance.nUpDownParallaxCor_X.Value = (decimal)frmMain.Form1Instance.gParallaxCorVal_X;

                if (frmMain.Form1Instance.gParallaxCorVal_Y > (double)frmMain.Form1Instance.nUpDownParallaxCor_Y.Maximum)
                {
                    frmMain.Form1Instance.gParallaxCorVal_Y = (double)frmMain.Form1Instance.nUpDownParallaxCor_Y.Maximum;
                }
                if (frmMain.Form1Instance.gParallaxCorVal_Y < (double)frmMain.Form1Instance.nUpDownParallaxCor_Y.Minimum)
                {
                    frmMain.Form1Instance.gParallaxCorVal_Y = (double)frmMain.Form1Instance.nUpDownParallaxCor_Y.Minimum;
                }
                frmMain.Form1Instance.nUpDownParallaxCor_Y.Value = (decimal)frmMain.Form1Instance.gParallaxCorVal_Y;

                //二度と同じ補正はしない
                frmMain.Form1Instance.gShoujunhoseiEnable = false;
                // In area mode the button stays enabled so another shot range can be applied. In
                // all-shots mode it is disabled once the correction is applied.
                if (frmMain.Form1Instance.gGroopimgAreaShot == false)
                {
                    btnSiteAtach.Enabled = false;
                }
                //クリック数の計算
                ClickNumProc(-frmMain.Form1Instance.gParallaxCorVal_X, -frmMain.Form1Instance.gParallaxCorVal_Y);

                //照準補正が無効の場合の必要数クリックを表示させておく
                lblShoujunHoseiMukouClkNum.Visible = true;
            }
        }

        /// <summary>
        /// Same correction as btnSiteAtach_Click, used when a quick-mode window closes without it.
        /// It neither closes the window, refreshes the clicks, nor shows the no-correction note,
        /// since the window is already closing.
        /// </summary>
        private void gRapidTaiouShori()
        {
            double dHensaX;
            double dHensaY;
            dHensaX = frmMain.Form1Instance.gGroupingHensa_X;
            dHensaY = -frmMain.Form1Instance.gGroupingHensa_Y;
            if (frmMain.Form1Instance.gGroupingSentorSiteiVal == 1)
            {
                dHensaX = frmMain.Form1Instance.gx_sum_avg;
                dHensaY = -frmMain.Form1Instance.gy_sum_avg;
            }

            if (frmMain.Form1Instance.chkParallaxCor.Checked == true)
            {
                frmMain.Form1Instance.gParallaxCorVal_X -= dHensaX;
                frmMain.Form1Instance.gParallaxCorVal_Y -= dHensaY;

            }
            else
            {
                frmMain.Form1Instance.gParallaxCorVal_X = -dHensaX;
                frmMain.Form1Instance.gParallaxCorVal_Y = -dHensaY;
            }

            // Centre mode moves the stored target centre instead of the aim correction. Y is
            // subtracted, which undoes the Y negation of the deviation.
            if (frmMain.Form1Instance.gTargetCentorSetF == true)
            {
                frmMain.Form1Instance.gX_Hosei += frmMain.Form1Instance.gParallaxCorVal_X;
                frmMain.Form1Instance.gY_Hosei -= frmMain.Form1Instance.gParallaxCorVal_Y;
            }
            else
            {

                // Same clamping as the apply button, so the main form's up-downs never receive an
                // out-of-range Value.
                if (frmMain.Form1Instance.gParallaxCorVal_X > (double)frmMain.Form1Instance.nUpDownParallaxCor_X.Maximum)
                {
                    frmMain.Form1Instance.gParallaxCorVal_X = (double)frmMain.Form1Instance.nUpDownParallaxCor_X.Maximum;
                }
                if (frmMain.Form1Instance.gParallaxCorVal_X < (double)frmMain.Form1Instance.nUpDownParallaxCor_X.Minimum)
                {
                    frmMain.Form1Instance.gParallaxCorVal_X = (double)frmMain.Form1Instance.nUpDownParallaxCor_X.Minimum;
                }

                frmMain.Form1Instance.nUpDownParallaxCor_X.Value = (decimal)frmMain.Form1Instance.gParallaxCorVal_X;

                if (frmMain.Form1Instance.gParallaxCorVal_Y > (double)frmMain.Form1Instance.nUpDownParallaxCor_Y.Maximum)
                {
                    frmMain.Form1Instance.gParallaxCorVal_Y = (double)frmMain.Form1Instance.nUpDownParallaxCor_Y.Maximum;
                }
                if (frmMain.Form1Instance.gParallaxCorVal_Y < (double)frmMain.Form1Instance.nUpDownParallaxCor_Y.Minimum)
                {
                    frmMain.Form1Instance.gParallaxCorVal_Y = (double)frmMain.Form1Instance.nUpDownParallaxCor_Y.Minimum;
                }
                frmMain.Form1Instance.nUpDownParallaxCor_Y.Value = (decimal)frmMain.Form1Instance.gParallaxCorVal_Y;

                //二度と同じ補正はしない
                frmMain.Form1Instance.gShoujunhoseiEnable = false;
                if (frmMain.Form1Instance.gGroopimgAreaShot == false)
                {
                    btnSiteAtach.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Stores the chosen centre type on the main form and recomputes. Area mode goes through
        /// SelModeSetSub first, which resets the count to 5, so the range starts again at the
        /// active row with five shots.
        /// </summary>
        private void cmbセンター位置_SelectedIndexChanged(object sender, EventArgs e)
        {
            frmMain.Form1Instance.gGroupingSentorSiteiVal = cmbCentorPos.SelectedIndex;
            if (frmMain.Form1Instance.ShotTimes > 0)
            {
                if (this.comboAreaAllShotSel.SelectedIndex == 0)
                {
                    AllModeSetSub();
                    GroupingDispAndSet();
                }
                else
                {
                    SelModeSetSub();
                    // The end shot is row + count − 1. Once that passes ShotTimes, the range is
                    // cut off at the last shot.
                    int etmpInt = frmMain.Form1Instance.gFg1ActiveRow + frmMain.Form1Instance.gGroopimgAreaShotTaishoDansu;
                    if (etmpInt <= frmMain.Form1Instance.ShotTimes)
                    {
                        GroupingDispAndSet(frmMain.Form1Instance.gFg1ActiveRow, etmpInt - 1);
                    }
                    else
                    {
                        GroupingDispAndSet(frmMain.Form1Instance.gFg1ActiveRow, frmMain.Form1Instance.ShotTimes);
                    }

                }
            }
            else
            {
                lblGrouping.Text = "00.0";
            }
        }

        private void lblGrouping_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// "All" restores all-shots mode, and the apply button follows the stored enable flag.
        /// "Part" switches to a range of five shots starting at the table's active row and always
        /// enables the button, so a partial group can be applied.
        /// </summary>
        private void comboAreaAllShotSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboAreaAllShotSel.SelectedIndex == 0)
            {
                AllModeSetSub();
                GroupingDispAndSet();
                btnSiteAtach.Enabled = frmMain.Form1Instance.gShoujunhoseiEnable;
            }
            else
            {
                SelModeSetSub();

                int etmpInt = frmMain.Form1Instance.gFg1ActiveRow + frmMain.Form1Instance.gGroopimgAreaShotTaishoDansu;
                if (etmpInt <= frmMain.Form1Instance.ShotTimes)
                {
                    GroupingDispAndSet(frmMain.Form1Instance.gFg1ActiveRow, etmpInt - 1);
                }
                else
                {
                    GroupingDispAndSet(frmMain.Form1Instance.gFg1ActiveRow, frmMain.Form1Instance.ShotTimes);
                }

                btnSiteAtach.Enabled = true;
            }
        }

        /// <summary>
        /// The area flag is cleared before the up-down's Value is set, so its change handler (once
        /// ChangeOK is true) takes the all-shots path and sets jogai to 0. The table marking is
        /// also reset to no range.
        /// </summary>
        private void AllModeSetSub()
        {
            frmMain.Form1Instance.gGroopimgAreaShot = false;
            nUpDnDansu.Value = frmMain.Form1Instance.ShotTimes;
            frmMain.Form1Instance.HyouDankonDisp(1, frmMain.Form1Instance.ShotTimes, 0, 0);
            label2.ForeColor = clrBackup;
        }

        /// <summary>
        /// The area flag and the count of 5 are set before the Value, so the handler takes the
        /// range path. With fewer than five shots, e.g. 3, the Value stays unchanged while the
        /// stored count is still 5, and the range is later cut off at ShotTimes.
        /// </summary>
        private void SelModeSetSub()
        {
            frmMain.Form1Instance.gGroopimgAreaShot = true;
            // Five is the fixed starting count for area mode. Later up-down changes overwrite it
            // through nUpDnDansu_ValueChanged.
            frmMain.Form1Instance.gGroopimgAreaShotTaishoDansu = 5;
            frmMain.Form1Instance.jogai = 0;
            if (nUpDnDansu.Maximum >= frmMain.Form1Instance.gGroopimgAreaShotTaishoDansu)
            {
                nUpDnDansu.Value = frmMain.Form1Instance.gGroopimgAreaShotTaishoDansu;
            }
            label2.ForeColor = System.Drawing.Color.Red;
        }

        private void LangSet()
        {

            if (frmMain.Form1Instance.gLanguage == 0)
            {
                this.Text = "ターゲットセンター補正";
                checkBox1.Text = "グルーピング円表示";
                label3.Text = "色:";
                label3.Left = 140;
                label2.Text = "対象弾数 :";
                lblCentorPos.Text = "グルーピングセンター:";
                cmbCentorPos.Left = 116;
                cmbCentorPos.Width = 79;
                cmbCentorPos.Items[0] = "弾痕間";
                cmbCentorPos.Items[1] = "平均位置";
                lblDeviation.Text = "偏差  X:";
                btnSiteAtach.Text = "センターを補正する";
                btnCancel.Text = "閉じる";
            }
            else
            {
                this.Text = "Target center correction";
                checkBox1.Text = "Display Circle";
                label3.Text = "Color:";
                label3.Left = 128;
                label2.Text = "Shot No:";
                lblCentorPos.Text = "Grouping Center:";
                cmbCentorPos.Left = 105;
                cmbCentorPos.Width = 110;
                cmbCentorPos.Items[0] = "Between bullets";
                cmbCentorPos.Items[1] = "Average position";
                lblDeviation.Text = "Dev X:";
                btnSiteAtach.Text = "Correct the center";
                btnCancel.Text = "Close";
            }


        }

        /// <summary>
        /// Flips the stored size state between 0 and 1 and re-applies it. Because the state lives
        /// on the main form, the chosen size carries over to the next time the window opens.
        /// </summary>
        private void btnCtlSml_Click(object sender, EventArgs e)
        {
            if (frmMain.Form1Instance.gGrpWinSizSts == 0)
            {
                frmMain.Form1Instance.gGrpWinSizSts = 1;
            }
            else
            {
                frmMain.Form1Instance.gGrpWinSizSts = 0;
            }
            GrpWinSmlBig();
        }

        /// <summary>
        /// State 0 gives width 232, which hides the calculator group placed at x 239. Any other
        /// value gives width 436. The button caption changes with the state.
        /// </summary>
        private void GrpWinSmlBig()
        {
            if (frmMain.Form1Instance.gGrpWinSizSts == 0)
            {
                this.Width = 232;
                btnCtlSml.Text = "Z";
            }
            else
            {
                this.Width = 436;
                btnCtlSml.Text = "-";
            }
        }

        /// <summary>
        /// There is no ChangeOK guard, so the Value assignment in Load also reaches here. It
        /// recomputes the grouping and click counts with the new distance.
        /// </summary>
        private void nUpDnShagekiKyori_ValueChanged(object sender, EventArgs e)
        {
            frmMain.Form1Instance.gShagekikyori = (double)nUpDnShagekiKyori.Value;
            this.GroupingDispAndSet();
        }

        /// <summary>
        /// SelectedIndex maps straight into stList, and the value written to gMoa becomes the
        /// per-click MOA that ClickNumProc multiplies by.
        /// </summary>
        private void cmbMoaPClick_SelectedIndexChanged(object sender, EventArgs e)
        {
            frmMain.Form1Instance.gMoa = this.stList[cmbMoaPClick.SelectedIndex].dMoaVal;
            this.GroupingDispAndSet();
        }

        /// <summary>
        /// Stores the basis index, which decides ClickNumProc's factor (0.000278 for index 0,
        /// 0.000291 otherwise), and recomputes the clicks.
        /// </summary>
        private void cmbMoaKijun_SelectedIndexChanged(object sender, EventArgs e)
        {
            frmMain.Form1Instance.g1MoaKijun = cmbMoaKijun.SelectedIndex;
            this.GroupingDispAndSet();
        }
    }
}
