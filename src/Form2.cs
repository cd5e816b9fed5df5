/*
 * Draws the shooting target from state held by frmMain.Form1Instance: ten rings, a dot per hit and
 * an optional grouping circle. Positions are stored in millimetres from the target centre and
 * scaled to pixels around the picture's middle by gPicelPerMm. The form repaints whenever frmMain
 * invalidates picTarget.
 */
using System.Drawing;
using System.Windows.Forms;

namespace St07Ap
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
            // Each mouse click on picTarget is passed to frmMain.HitProc with the click's pixel
            // position.
            HitSensor.Connect(picTarget);
        }

        /// <summary>
        /// 8 mm 間隔の 10 本の円、着弾、グルーピング円を gPicelPerMm の倍率で描く
        /// </summary>
        private void picTarget_Paint(object sender, PaintEventArgs e)
        {
            float cx = picTarget.Width / 2f;
            float cy = picTarget.Height / 2f;
            float ppm = (float)frmMain.Form1Instance.gPicelPerMm;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            for (int i = 1; i <= 10; i++)
            {
                // Ring i has radius i×8 mm, so the outer ring is 80 mm. At 2.7533 px/mm that is
                // about 220 px, which fits inside the 240 px half-width of the 480 px picture.
                float r = i * 8 * ppm;
                e.Graphics.DrawEllipse(Pens.Black, cx - r, cy - r, r * 2, r * 2);
            }
            foreach (PointF p in frmMain.Form1Instance.hits)
            {
                // The dot is 8 px wide whatever the scale, so subtracting 4 centres it on the hit.
                e.Graphics.FillEllipse(Brushes.Blue, cx + p.X * ppm - 4, cy + p.Y * ppm - 4, 8, 8);
            }
            RectangleF c = frmMain.Form1Instance.grpCircle;
            if (c.IsEmpty == false)
            {
                using (Pen pen = new Pen(frmMain.Form1Instance.gGrpLineColor, 2))
                {
                    // grpCircle holds the top-left corner and size in mm relative to the centre,
                    // so each part is scaled by ppm.
                    e.Graphics.DrawEllipse(pen, cx + c.X * ppm, cy + c.Y * ppm, c.Width * ppm, c.Height * ppm);
                }
            }
        }
    }
}
