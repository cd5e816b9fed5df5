/*
 * Keeps the state of one shooting series and shows it in a grid and in the Form2 target window. A
 * hit arrives as a pixel position in HitProc, which converts it to millimetres, applies the
 * offsets, scores it, logs a row and invalidates Form2, which then repaints from hits and
 * grpCircle. GroupingDisp finds the widest pair among a range of hits and sets the grouping
 * figures and circle. The toolbar opens the other windows and resets the series. A TCP link either
 * accepts clients on background threads, which share the locked sessions list, or connects to a
 * server for sending text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace St07Ap
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Assigned in the constructor before Form2 is created, because Form2 reads all of its
        /// drawing state through this reference.
        /// </summary>
        public static frmMain Form1Instance;
        public static Form2 fm2;

        public int ShotTimes = 0;
        public int jogai = 0;
        /// <summary>
        /// When ShotTimes reaches this value, HitProc ignores further hits until reset.
        /// </summary>
        public int gShotLimit = 10;
        public int gRestTarget = 1;
        public int gT_Select = 0;
        public int gS_Mode = 0;
        public int gnRapidSequensCountor = 0;
        public int gStopWinInt = 0;
        public int gKyougiMeichuuSelVal = 0;
        public int gHitTargetNo = 0;
        public int gGroupingSentorSiteiVal = 0;
        public int g1MoaKijun = 1;
        public int gAimClickX;
        public int gAimClickY;
        public int gGroupingWinLeft;
        public int gGroupingWinTop;
        public int gGroopimgAreaShotTaishoDansu = 5;
        /// <summary>
        /// The 1-based number of the selected grid row.
        /// </summary>
        public int gFg1ActiveRow = 1;
        public int gGrpWinSizSts = 1;
        public int gLanguage = 0;
        public int gPanelDir = 0;
        public int gBls5DispTgtNum = 5;
        public int gSubPicBoxWidth;
        public int gSubPicBoxHight;

        public bool gShotSts;
        /// <summary>
        /// When false, GroupingDisp still computes its figures but leaves grpCircle empty.
        /// </summary>
        public bool gGroupingCircleDisp = true;
        public bool gShoujunhoseiEnable = true;
        public bool gOnlyOneStaticTarget = true;
        public bool gTargetCentorSetF;
        public bool gGroopimgAreaShot;
        public bool gGrpWinDisp;
        public bool gStopWinDispChuu;
        public bool gTacGameOver;
        /// <summary>
        /// When true, the message form opens after every hit and not only at the shot limit.
        /// </summary>
        public bool gOneShotIfStartProcFlag;
        /// <summary>
        /// Chooses between showing the score with one decimal and showing it truncated to an
        /// integer.
        /// </summary>
        public bool gScoreDetail;
        public bool gJscStopHit;
        /// <summary>
        /// true: the link button listens for clients. false: it connects to gCommServerIpAddr.
        /// </summary>
        public bool gServerOrClientFlag = true;
        public bool gNetComRendouFlag;
        public bool gNetShotRendouFlag;

        //グルーピングはcm、偏差と平均はmm
        public double gGroupingVal;
        public double gGroupingHensa_X;
        public double gGroupingHensa_Y;
        public double gx_sum_avg;
        public double gy_sum_avg;
        public double gShagekikyori = 10;
        public double gMoa = 0.25;
        /// <summary>
        /// These copy the numeric boxes and are applied only when chkParallaxCor is checked.
        /// </summary>
        public double gParallaxCorVal_X;
        public double gParallaxCorVal_Y;
        /// <summary>
        /// Added to every hit in mm, whatever the checkbox state.
        /// </summary>
        public double gX_Hosei;
        public double gY_Hosei;
        public double gScore;
        public double gTotalScore;
        public double gMonitorSize = 31.5;
        public double gDpmm = 2.753289801;
        /// <summary>
        /// Pixels per millimetre, used by both HitProc and Form2. At 2.7533, the 480 px picture
        /// spans about 174 mm.
        /// </summary>
        public double gPicelPerMm = 2.753289801;

        public Color gGrpLineColor = Color.Red;
        public string gCommServerIpAddr = "";

        /// <summary>
        /// 結果行: [0, 1] 弾数、[0, 5] 初弾からの時間 (mm:ss.ff)
        /// </summary>
        public object[,] fg2 = { { "", 0, "", "", "", "00:00.00" } };

        /// <summary>
        /// 着弾位置 (mm、ターゲット中心から、Yは下向き) と、表示中のグルーピング円 (mm)
        /// </summary>
        internal List<PointF> hits = new List<PointF>();
        /// <summary>
        /// Empty means no circle. RectangleF counts a zero width or height as empty, so Form2 skips
        /// it.
        /// </summary>
        internal RectangleF grpCircle = RectangleF.Empty;

        //連動のポート番号 (サーバー、クライアント共通)
        private const int PortNo = 50007;
        /// <summary>
        /// Shared by the accept thread and RemoveSession, so every access locks on the list.
        /// </summary>
        private List<WorkerProc> sessions = new List<WorkerProc>();
        /// <summary>
        /// Set only after a successful client connect, which is also the only place btnSend is
        /// enabled.
        /// </summary>
        private WorkProce workProce;
        /// <summary>
        /// At most one message form is kept; the previous one is closed before it is replaced.
        /// </summary>
        private TgtMsgForm2 tgtMsg;
        /// <summary>
        /// Restarted at the first hit, so fg2[0,5] gives the time since the series began.
        /// </summary>
        private Stopwatch seriesTime = new Stopwatch();

        public frmMain()
        {
            InitializeComponent();
            Form1Instance = this;
            fm2 = new Form2();
        }

        /// <summary>
        /// Places the target window at the main form's right edge, owned by this form, then
        /// measures its screen.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            fm2.Left = this.Right;
            fm2.Top = this.Top;
            fm2.Show(this);
            TargetSettingProc();
        }

        /// <summary>
        /// Records the size of the screen showing fm2 and repaints. It runs again after the monitor
        /// dialog closes.
        /// </summary>
        public void TargetSettingProc()
        {
            Rectangle screen = Screen.FromControl(fm2).Bounds;
            gSubPicBoxWidth = screen.Width;
            gSubPicBoxHight = screen.Height;
            fm2.picTarget.Invalidate();
        }

        /// <summary>
        /// 着弾処理。px, py はターゲット画像上の位置
        /// </summary>
        public void HitProc(int px, int py)
        {
            // A hit past the limit changes nothing: no row, no score, no repaint.
            if (ShotTimes >= gShotLimit)
            {
                return;
            }
            // Pixel offset from the centre divided by px/mm. At 2.7533 px/mm, a click at (262,
            // 240) in a 480 px picture gives x ≈ 7.99 mm and y = 0.
            double x = (px - fm2.picTarget.Width / 2.0) / gPicelPerMm + gX_Hosei;
            double y = (py - fm2.picTarget.Height / 2.0) / gPicelPerMm + gY_Hosei;
            //照準補正はYが上向き
            if (chkParallaxCor.Checked == true)
            {
                // Stored Y points down, so the upward Y correction is subtracted.
                x += gParallaxCorVal_X;
                y -= gParallaxCorVal_Y;
            }
            if (ShotTimes == 0)
            {
                seriesTime.Restart();
            }
            hits.Add(new PointF((float)x, (float)y));
            ShotTimes++;

            // Score is 11 − d/8, floored to tenths and capped at 10.9; d of 80 mm or more scores
            // 0. For d = 7.99 this gives 10.0, for d = 79 it gives 1.1, and the centre gives 10.9.
            double d = Math.Sqrt(x * x + y * y);
            gScore = 0;
            if (d < 80)
            {
                gScore = Math.Min(10.9, Math.Floor((11 - d / 8) * 10) / 10);
            }
            gTotalScore += gScore;
            // In integer mode the score is truncated, so 9.8 shows as "9".
            string scr = gScoreDetail ? gScore.ToString("0.0") : ((int)gScore).ToString();
            // Y is negated for display so that positive means up.
            fg1.Rows.Add(ShotTimes, x.ToString("0.0"), (-y).ToString("0.0"), scr);
            fg2[0, 1] = ShotTimes;
            fg2[0, 5] = seriesTime.Elapsed.ToString(@"mm\:ss\.ff");
            gShotSts = true;
            fm2.picTarget.Invalidate();

            // At the limit the reload button is also shown. With the one-shot flag alone, only the
            // message appears.
            if (ShotTimes >= gShotLimit || gOneShotIfStartProcFlag)
            {
                if (tgtMsg != null)
                {
                    tgtMsg.Close();
                }
                tgtMsg = new TgtMsgForm2();
                tgtMsg.Show(fm2);
                if (ShotTimes >= gShotLimit)
                {
                    fm2.btnWaitForReloadMsg.Visible = true;
                }
            }
        }

        /// <summary>
        /// kaisi～(shuuryou - jogai) 発目の最大弾痕間距離、その中点、平均位置
        /// </summary>
        public void GroupingDisp(int kaisi, int shuuryou)
        {
            // Results are cleared first, so an empty range leaves zeros and no circle.
            gGroupingVal = 0;
            gGroupingHensa_X = 0;
            gGroupingHensa_Y = 0;
            gx_sum_avg = 0;
            gy_sum_avg = 0;
            grpCircle = RectangleF.Empty;

            // kaisi is a 1-based shot number and becomes a 0-based start; last is an exclusive
            // end, reduced by jogai and capped at the hit count. For kaisi = 1, shuuryou = 10,
            // jogai = 0 and 7 hits, shots 1 to 7 are used.
            int first = Math.Max(kaisi, 1) - 1;
            int last = Math.Min(shuuryou - jogai, hits.Count);
            if (first < last)
            {
                PointF a = hits[first];
                // Both ends start at the first hit, so a single hit gives max 0 with its midpoint
                // on that hit.
                PointF b = a;
                double max = 0;
                for (int i = first; i < last; i++)
                {
                    gx_sum_avg += hits[i].X;
                    gy_sum_avg += hits[i].Y;
                    // Every pair is compared. With strict >, ties keep the pair found first.
                    for (int j = i + 1; j < last; j++)
                    {
                        double dx = hits[j].X - hits[i].X;
                        double dy = hits[j].Y - hits[i].Y;
                        double dist = Math.Sqrt(dx * dx + dy * dy);
                        if (dist > max)
                        {
                            max = dist;
                            a = hits[i];
                            b = hits[j];
                        }
                    }
                }
                gx_sum_avg /= last - first;
                gy_sum_avg /= last - first;
                // Distances are in mm and the grouping is reported in cm, so 23 mm gives 2.3.
                gGroupingVal = max / 10;
                // This is the midpoint of the farthest pair, not the mean position held in
                // gx_sum_avg and gy_sum_avg.
                gGroupingHensa_X = (a.X + b.X) / 2.0;
                gGroupingHensa_Y = (a.Y + b.Y) / 2.0;
                if (gGroupingCircleDisp == true)
                {
                    // The circle's diameter is the widest spread and it is centred on that pair's
                    // midpoint.
                    grpCircle = new RectangleF((float)(gGroupingHensa_X - max / 2), (float)(gGroupingHensa_Y - max / 2), (float)max, (float)max);
                }
            }
            fm2.picTarget.Invalidate();
        }

        /// <summary>
        /// s～e 行のうち kaisi～shuuryou 発目を色付けする。kaisi が 0 なら色付けなし
        /// </summary>
        public void HyouDankonDisp(int s, int e, int kaisi, int shuuryou)
        {
            // s and e are 1-based row numbers, clamped to the rows present. With s = 1, e = 10,
            // kaisi = 3 and shuuryou = 5, rows 3 to 5 turn pink and the rest return to the default
            // colour.
            for (int i = Math.Max(s, 1); i <= e && i <= fg1.Rows.Count; i++)
            {
                if (kaisi > 0 && i >= kaisi && i <= shuuryou)
                {
                    fg1.Rows[i - 1].DefaultCellStyle.BackColor = Color.LightPink;
                }
                else
                {
                    fg1.Rows[i - 1].DefaultCellStyle.BackColor = fg1.DefaultCellStyle.BackColor;
                }
            }
            fg1.Invalidate();
        }

        public void PicGroupingErase()
        {
            // Removes only the drawn circle; the grouping figures stay.
            grpCircle = RectangleF.Empty;
            fm2.picTarget.Invalidate();
        }

        public void SetText(object obj)
        {
            // Writes to txtLog directly, so a caller on another thread must marshal to the UI
            // thread first.
            txtLog.AppendText(obj + Environment.NewLine);
        }

        public void SetTextC(string s)
        {
            SetText(s);
        }

        public void RemoveSession(object obj)
        {
            lock (sessions)
            {
                // Uses the same lock as AcceptProc's Add.
                sessions.Remove((WorkerProc)obj);
            }
        }

        //連動: サーバーなら待ち受けを、クライアントならサーバーへの接続を始める
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                if (gServerOrClientFlag == true)
                {
                    // Listens on every local interface. Accepting runs on a background thread so
                    // the UI stays responsive and the thread does not keep the process alive.
                    TcpListener listener = new TcpListener(IPAddress.Any, PortNo);
                    listener.Start();
                    Thread t = new Thread(() => AcceptProc(listener));
                    t.IsBackground = true;
                    t.Start();
                    SetText("Listening on port " + PortNo);
                }
                else
                {
                    // Connects synchronously. The writer flushes on every write, so each message
                    // is sent at once.
                    TcpClient client = new TcpClient(gCommServerIpAddr, PortNo);
                    workProce = new WorkProce(this);
                    workProce.Reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                    workProce.Writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
                    btnSend.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Bind and connect failures go to the log instead of ending the program.
                SetText(ex.Message);
            }
        }

        private void AcceptProc(TcpListener listener)
        {
            // Blocks in AcceptTcpClient forever. Each client gets a new Guid, an entry in sessions
            // and its own background thread.
            while (true)
            {
                WorkerProc w = new WorkerProc(this);
                w.Client = listener.AcceptTcpClient();
                w.ID = Guid.NewGuid();
                lock (sessions)
                {
                    sessions.Add(w);
                }
                Thread t = new Thread(w.Run);
                t.IsBackground = true;
                t.Start();
            }
        }

        //送信 (返信を待つので UI スレッド以外で)
        private void btnSend_Click(object sender, EventArgs e)
        {
            // The text is read here on the UI thread before the sending thread starts.
            workProce.Data = txtSend.Text;
            Thread t = new Thread(workProce.SendToServer);
            t.IsBackground = true;
            t.Start();
        }

        private void fg1_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, for example after a reset.
            if (fg1.CurrentRow != null)
            {
                gFg1ActiveRow = fg1.CurrentRow.Index + 1;
            }
        }

        private void nUpDownParallaxCor_X_ValueChanged(object sender, EventArgs e)
        {
            // The value is in mm, in 0.1 steps, from −100 to the NumericUpDown default maximum of
            // 100.
            gParallaxCorVal_X = (double)nUpDownParallaxCor_X.Value;
        }

        private void nUpDownParallaxCor_Y_ValueChanged(object sender, EventArgs e)
        {
            gParallaxCorVal_Y = (double)nUpDownParallaxCor_Y.Value;
        }

        //グルーピング
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The flag stops this button opening a second window while it remains set.
            if (gGrpWinDisp == false)
            {
                gGrpWinDisp = true;
                new GroupingForm().Show();
            }
        }

        //センター補正
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gGrpWinDisp == false)
            {
                gGrpWinDisp = true;
                // Opens the same window as grouping, with the centre-setting flag set as well.
                gTargetCentorSetF = true;
                new GroupingForm().Show();
            }
        }

        //モニタサイズ
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the screen is measured again only after it closes.
            new frmMonitorSetting().ShowDialog();
            TargetSettingProc();
        }

        //ネットワーク
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            new frmNetwork().ShowDialog();
        }

        //リセット
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Ends the series: closes the message form, then clears hits, rows, counters and
            // scores, and repaints the target.
            if (tgtMsg != null)
            {
                tgtMsg.Close();
                tgtMsg = null;
            }
            hits.Clear();
            fg1.Rows.Clear();
            fg2[0, 1] = 0;
            fg2[0, 5] = "00:00.00";
            ShotTimes = 0;
            gScore = 0;
            gTotalScore = 0;
            gShoujunhoseiEnable = true;
            gShotSts = true;
            fm2.picTarget.Invalidate();
        }
    }
}
