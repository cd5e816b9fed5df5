/*
 * Shows a borderless popup whose text, fonts and width are chosen in Load from the game state held
 * on frmMain.Form1Instance: a per-shot score, a total score, a total time, or "Game Over!". After
 * the text is chosen, the form places itself over frmMain.fm2's groupBoxTarget, either centred or
 * in its lower right corner. Closing the popup hides fm2's reload-wait button. The timer's Tick
 * handler does nothing.
 */
using System;
using System.Windows.Forms;

namespace St07Ap
{
    public partial class TgtMsgForm2 : Form
    {
        public TgtMsgForm2()
        {
            InitializeComponent();
        }

        private void TgtMsgForm2_Load(object sender, EventArgs e)
        {
            // A negative total score adds 40 pixels of width, and any widening below adds to this.
            if (frmMain.Form1Instance.gTotalScore < 0.0)
            {
                this.Width = this.Width + 40;
            }
            // This is the same condition tested again for placement further down, so the two tests
            // must stay in step or the game-over text will be placed in the corner.
            if ((frmMain.Form1Instance.gT_Select == 14) && (frmMain.Form1Instance.gTacGameOver == true))
            {

             
                label1.Visible = false;
                this.Width = this.Width + 320;
                // A single 72-point font object is shared by both labels.
                System.Drawing.Font fnt = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Regular);
                label3.Font = fnt;
                lblTotal.Font= fnt;
                lblTotal.Text = "Game Over!";
            }
            else
            {
                // The per-shot score is shown only while shots remain (ShotTimes below gShotLimit)
                // and targets remain, and either gOneShotIfStartProcFlag is set or gT_Select is
                // 17. Every other case falls through to a total display.
                if (((frmMain.Form1Instance.ShotTimes < frmMain.Form1Instance.gShotLimit) && (frmMain.Form1Instance.gRestTarget >0) && (frmMain.Form1Instance.gOneShotIfStartProcFlag == true))
                  || ((frmMain.Form1Instance.ShotTimes < frmMain.Form1Instance.gShotLimit) && (frmMain.Form1Instance.gRestTarget > 0) && (frmMain.Form1Instance.gT_Select == 17)))
                {
                    label1.Text = "Score =";
                    // A gScore of 7.86 shows "7.9" and adds 50 pixels of width when gScoreDetail
                    // is set. Otherwise the int cast truncates it to "7".
                    if (frmMain.Form1Instance.gScoreDetail)
                    {
                        this.Width = this.Width + 50;
                        lblTotal.Text = frmMain.Form1Instance.gScore.ToString("0.0");
                    }
                    else
                    {
                        lblTotal.Text = ((int)frmMain.Form1Instance.gScore).ToString();
                    }
                                      
                }
                else
                {
                    // A zero value shows the total score. Any other value shows a time read from
                    // cell [0,5] of fg2.
                    if (frmMain.Form1Instance.gKyougiMeichuuSelVal == 0)
                    {
                        if (frmMain.Form1Instance.gScoreDetail)
                        {
                            this.Width = this.Width + 100;
                            lblTotal.Text = frmMain.Form1Instance.gTotalScore.ToString("0.0");

                        }
                        else
                        {
                            lblTotal.Text = ((int)frmMain.Form1Instance.gTotalScore).ToString();
                        }
                    }
                    else
                    {
                        //チャレンジモード
                        string text = frmMain.Form1Instance.fg2[0, 5].ToString();
                        int textLen = text.Length;
                        if ((frmMain.Form1Instance.gT_Select == 16) || (frmMain.Form1Instance.gT_Select == 19))
                        {
                            if (frmMain.Form1Instance.gJscStopHit)
                            {
                                //実測値表示を変更
                                string strSec1 = text.Substring(3, 2);
                                int sec1 = Convert.ToInt32(strSec1);

                                //選択ターゲットの残り数*3秒加算
                                sec1 = sec1 + (5 - frmMain.Form1Instance.gHitTargetNo) * 3;

                                // Characters 3 and 4 are taken as seconds, and only eight
                                // characters are kept. For example, "00:12.34" with gHitTargetNo 3
                                // becomes 12 + (5 - 3) * 3 = 18, giving "00:18.34". textLen still
                                // holds the length from before this rewrite.
                                text = text.Substring(0, 3) + sec1.ToString("00") + text.Substring(5, 3);
                            }
                        }



                        // The time is shown only when column 1 of fg2 equals gShotLimit or
                        // gJscStopHit is set. Otherwise the placeholder is shown.
                        if (Convert.ToInt32(frmMain.Form1Instance.fg2[0, 1]) == frmMain.Form1Instance.gShotLimit || frmMain.Form1Instance.gJscStopHit)
                        {
                            //最後の弾の表示の時（ソフトウェアストップが有効時には弾数以外のソフトウェアストップ処理結果もそうする）
                            if (textLen >= 5)
                            {
                                int cutStart = textLen - 5;

                                // This keeps the last five characters, so "00:18.34" gives
                                // "18.34", and a leading zero is then dropped, so "08.34" shows
                                // "8.34".
                                string disp = text.Substring(cutStart);
                                if (disp.Substring(0, 1) == "0")
                                {
                                    //先頭が0＝０秒の時は、０を表示しない。但し表示全体が0文字となる時は除く
                                    if (disp.Length >1)
                                    {
                                        disp = disp.Substring(1);
                                    }
                                }

                                lblTotal.Text = disp;
                            }
                            else
                            {
                                //得点過多による文字数低下対応
                                lblTotal.Text = "--.--";

                            }                                                           
                        }
                        else
                        {
                            lblTotal.Text = "--.--";
                        }

                        // The extra width is added whether a time or the placeholder is shown.
                        this.Width = this.Width + 100;
                        label1.Text = "Total Time =";
                        
                    }
                }
            }


            if ((frmMain.Form1Instance.gT_Select == 14) && (frmMain.Form1Instance.gTacGameOver == true))
            {
                // The form is centred on groupBoxTarget by adding the group box offset to fm2's
                // position.
                this.Left = frmMain.fm2.Left + frmMain.fm2.groupBoxTarget.Left + frmMain.fm2.groupBoxTarget.Width / 2 - this.Width / 2;
                this.Top = frmMain.fm2.Top + frmMain.fm2.groupBoxTarget.Top + frmMain.fm2.groupBoxTarget.Height / 2 - this.Height / 2;
            }
            else
            {
                // The form sits 10 pixels in from groupBoxTarget's lower right corner. This uses
                // the final Width, which is why placement runs after all the widening above.
                this.Left = frmMain.fm2.Left + frmMain.fm2.groupBoxTarget.Left + frmMain.fm2.groupBoxTarget.Width - this.Width - 10;
                this.Top = frmMain.fm2.Top + frmMain.fm2.groupBoxTarget.Top + frmMain.fm2.groupBoxTarget.Height - this.Height - 10;
            }

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void TgtMsgForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmMain.fm2.btnWaitForReloadMsg.Visible = false;
        }
    }
}
