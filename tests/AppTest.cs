using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace St07Ap.Tests
{
    /// <summary>
    /// Starts the program's main window for each test, as Program.Main does, and closes every
    /// window at the end.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        protected readonly frmMain Main;

        protected AppTest()
        {
            Main = new frmMain();
            Main.Show();
            Pump();
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                f.Close();
                f.Dispose();
            }
            Pump(50);
        }

        protected static void Pump(int ms = 200)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        protected System.Drawing.Bitmap Target()
        {
            PictureBox pic = frmMain.fm2.picTarget;
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(pic.Width, pic.Height);
            pic.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, pic.Width, pic.Height));
            return bmp;
        }

        protected void Tool(string name)
        {
            Find<ToolStrip>(Main, "toolStrip1").Items[name].PerformClick();
            Pump();
        }

        /// <summary>
        /// A mouse click on the target picture, which the hit sensor stand-in reports as a hit;
        /// x and y are mm from the centre, y downward.
        /// </summary>
        protected void Hit(double x, double y)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1,
                (int)Math.Round(frmMain.fm2.picTarget.Width / 2.0 + x * Main.gPicelPerMm),
                (int)Math.Round(frmMain.fm2.picTarget.Height / 2.0 + y * Main.gPicelPerMm), 0);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(frmMain.fm2.picTarget, new object[] { e });
        }

        protected void Hits(params double[] xy)
        {
            for (int i = 0; i < xy.Length; i += 2)
            {
                Hit(xy[i], xy[i + 1]);
            }
            Pump();
        }

        /// <summary>
        /// Runs act on the modal dialog T once it is open, while the click that opens it waits.
        /// </summary>
        protected void WithDialog<T>(string tool, Action<T> act) where T : Form
        {
            bool ran = false;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                T f = Open<T>();
                if (f != null && f.Visible)
                {
                    t.Stop();
                    ran = true;
                    act(f);
                }
            };
            t.Start();
            Tool(tool);
            t.Dispose();
            Assert.True(ran);
        }
    }
}
