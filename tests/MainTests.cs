/*
 * Checks startup, the scoring and marking of hits, the shot limit and the end-of-series popup,
 * driving the target with simulated clicks.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace St07Ap.Tests
{
    public class MainTests : AppTest
    {
        [Fact]
        public void StartOpensMainAndTargetWindows()
        {
            Assert.True(Main.Visible);
            Assert.True(frmMain.fm2.Visible);
            Assert.Same(Main, frmMain.Form1Instance);
            // The target picture width is expected to equal the screen width.
            Assert.Equal(Screen.FromControl(frmMain.fm2).Bounds.Width, Main.gSubPicBoxWidth);
            Assert.False(Main.toolStripButton7.Visible);
        }

        [Fact]
        public void ClicksOnTargetAreMarkedAndScored()
        {
            Hits(0, 0, 20, 0);
            DataGridView fg1 = Find<DataGridView>(Main, "fg1");
            Assert.Equal(2, fg1.Rows.Count);
            // A centre hit scores 10 and one 20 mm out scores 8; fg2[0, 1] holds the shot count.
            Assert.Equal("10", fg1.Rows[0].Cells[3].Value);
            Assert.Equal("8", fg1.Rows[1].Cells[3].Value);
            Assert.Equal(2, Main.fg2[0, 1]);
            Assert.True(Main.gShotSts);
            Bitmap bmp = Target();
            // The hit mark is drawn in blue at the hit's pixel offset.
            Color mark = bmp.GetPixel(bmp.Width / 2 + (int)(20 * Main.gPicelPerMm), bmp.Height / 2);
            Assert.Equal(Color.Blue.ToArgb(), mark.ToArgb());
        }

        [Fact]
        public void RingScoreKeepsOneDecimalAndShotLimitStopsHits()
        {
            Main.gPicelPerMm = 1;
            Main.gScoreDetail = true;
            Main.gShotLimit = 5;
            // Six hits against a limit of 5: the sixth is ignored, and the total is 10.9 + 10.0 +
            // 6.0 + 1.1 + 0.0 = 28.0.
            Hits(0, 0, 8, 0, 0, -40, 79, 0, 0, 80, 1, 1);
            DataGridView fg1 = Find<DataGridView>(Main, "fg1");
            Assert.Equal(new[] { "10.9", "10.0", "6.0", "1.1", "0.0" },
                new[] { 0, 1, 2, 3, 4 }.Select(i => (string)fg1.Rows[i].Cells[3].Value));
            Assert.Equal(5, Main.ShotTimes);
            Assert.Equal(28.0, Main.gTotalScore, 6);
        }

        [Fact]
        public void SeriesEndShowsStopPopupAndResetClosesIt()
        {
            Main.gShotLimit = 3;
            Hits(0, 0, 8, 0, 16, 0);
            TgtMsgForm2 popup = Open<TgtMsgForm2>();
            Assert.NotNull(popup);
            Assert.Equal("Stop!", Find<Label>(popup, "label3").Text);
            Assert.Equal("29", Find<Label>(popup, "lblTotal").Text);
            GroupBox box = frmMain.fm2.groupBoxTarget;
            // The popup's right edge sits 10 px inside the right edge of the target group box.
            Assert.Equal(frmMain.fm2.Left + box.Left + box.Width - 10, popup.Left + popup.Width);
            Assert.True(frmMain.fm2.btnWaitForReloadMsg.Visible);

            // The reset tool closes the popup, hides the reload message and clears the table and
            // totals, after which hits count again.
            Tool("toolStripButton5");
            Assert.Null(Open<TgtMsgForm2>());
            Assert.False(frmMain.fm2.btnWaitForReloadMsg.Visible);
            Assert.Equal(0, Find<DataGridView>(Main, "fg1").Rows.Count);
            Assert.Equal(0, Main.ShotTimes);
            Assert.Equal(0, Main.gTotalScore);
            Hit(0, 0);
            Assert.Equal(1, Main.ShotTimes);
        }
    }
}
