// Stand-in for the laser hit sensor, a device that is not here: each mouse click on the
// target picture is reported as a hit at that pixel.
using System.Windows.Forms;

namespace St07Ap
{
    internal static class HitSensor
    {
        public static void Connect(Control target)
        {
            target.MouseClick += (sender, e) => frmMain.Form1Instance.HitProc(e.X, e.Y);
        }
    }
}
