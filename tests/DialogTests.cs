/*
 * Drives the monitor-size and network dialogs through their toolbar buttons, setting controls
 * while each modal dialog is open and checking frmMain's fields after it closes. Each test goes
 * through WithDialog, so the assertions after the lambda run only once the dialog's confirm or
 * cancel button has ended it.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace St07Ap.Tests
{
    public class DialogTests : AppTest
    {
        /// <summary>
        /// Pixels per mm, from the screen's diagonal in pixels over its diagonal in inches:
        /// 1920×1080 at 24 inches gives 2202.9 / 24 / 25.4 ≈ 3.614.
        /// </summary>
        private static double Dpmm(double w, double h, double inch)
        {
            return Math.Sqrt(w * w + h * h) / inch / 25.4;
        }

        [Fact]
        public void MonitorSizeReadsScreenSetsScaleAndRedrawsRings()
        {
            System.Drawing.Rectangle screen = Screen.FromControl(frmMain.fm2).Bounds;
            int w = screen.Width;
            int h = screen.Height;
            WithDialog<frmMonitorSetting>("toolStripButton3", f =>
            {
                Find<NumericUpDown>(f, "nUpDownMonitorSize").Value = 24;
                // The resolution is expected to come from the screen that holds the target window,
                // not from a typed value.
                Assert.Equal(w + "×" + h, Find<TextBox>(f, "txtMonitorRezo").Text);
                // The width text is pixels divided by pixels per mm, to two decimals; for
                // 1920×1080 at 24 inches that is 1920 / 3.614 ≈ 531.31.
                Assert.Equal((w / Dpmm(w, h, 24)).ToString("F2"), Find<TextBox>(f, "txtMonitorSizeWidth").Text);
                Find<Button>(f, "button1").PerformClick();
            });
            Assert.Equal(24.0, Main.gMonitorSize);
            Assert.Equal(Dpmm(w, h, 24), Main.gPicelPerMm, 9);
            // With the target window shown, both scales are expected to hold the same number.
            Assert.Equal(Main.gDpmm, Main.gPicelPerMm);

            System.Drawing.Bitmap bmp = Target();
            // A pixel 80 mm right of centre on the middle row must be dark, meaning a ring was
            // redrawn at that radius using the new scale.
            int ring = (int)Math.Round(bmp.Width / 2.0 + 80 * Main.gPicelPerMm);
            Assert.True(bmp.GetPixel(ring, bmp.Height / 2).GetBrightness() < 0.8);
        }

        [Fact]
        public void MonitorCancelKeepsScaleAndHiddenTargetUsesPanelSize()
        {
            WithDialog<frmMonitorSetting>("toolStripButton3", f =>
            {
                Find<NumericUpDown>(f, "nUpDownMonitorSize").Value = 24;
                Find<Button>(f, "btnCancel").PerformClick();
            });
            // Cancel leaves the values the window starts with.
            Assert.Equal(31.5, Main.gMonitorSize);
            Assert.Equal(2.753289801, Main.gPicelPerMm);

            // With the target hidden, the scale is expected to come from the panel size instead of
            // the screen, multiplied by w / 1005.
            frmMain.fm2.Hide();
            Main.gPanelDir = 1;
            int w = Main.gSubPicBoxWidth;
            int h = Main.gSubPicBoxHight;
            WithDialog<frmMonitorSetting>("toolStripButton3", f => Find<Button>(f, "button1").PerformClick());
            Assert.Equal(Dpmm(w, h, 31.5) * w / 1005.0, Main.gDpmm, 9);
        }

        [Fact]
        public void NetworkDialogStoresSettingsKeepsLinkRuleAndShowsLinkButton()
        {
            WithDialog<frmNetwork>("toolStripButton4", f =>
            {
                // The address box is enabled only once client mode is chosen.
                Assert.False(Find<TextBox>(f, "txtIPaddr").Enabled);
                Find<RadioButton>(f, "radioButtonClient").Checked = true;
                Assert.True(Find<TextBox>(f, "txtIPaddr").Enabled);
                Find<TextBox>(f, "txtIPaddr").Text = "127.0.0.1";
                // Checking the shot link also checks the command link.
                Find<CheckBox>(f, "chkShotRendou").Checked = true;
                Assert.True(Find<CheckBox>(f, "chkComRendou").Checked);
                Find<NumericUpDown>(f, "nUpDownBls5TgtNum").Value = 3;
                Find<Button>(f, "button1").PerformClick();
            });
            Assert.False(Main.gServerOrClientFlag);
            Assert.Equal("127.0.0.1", Main.gCommServerIpAddr);
            Assert.True(Main.gNetComRendouFlag && Main.gNetShotRendouFlag);
            Assert.Equal(3, Main.gBls5DispTgtNum);
            // The link button is expected to appear once client mode is stored with linking on.
            Assert.True(Main.toolStripButton7.Visible);

            WithDialog<frmNetwork>("toolStripButton4", f =>
            {
                Assert.True(Find<RadioButton>(f, "radioButtonClient").Checked);
                Assert.Equal("127.0.0.1", Find<TextBox>(f, "txtIPaddr").Text);
                // Clearing the command link also clears the shot link, and storing that hides the
                // link button again.
                Find<CheckBox>(f, "chkComRendou").Checked = false;
                Assert.False(Find<CheckBox>(f, "chkShotRendou").Checked);
                Find<Button>(f, "button1").PerformClick();
            });
            Assert.False(Main.gNetComRendouFlag || Main.gNetShotRendouFlag);
            Assert.False(Main.toolStripButton7.Visible);
        }

        [Fact]
        public void NetworkCancelStoresNothing()
        {
            WithDialog<frmNetwork>("toolStripButton4", f =>
            {
                Find<RadioButton>(f, "radioButtonClient").Checked = true;
                Find<CheckBox>(f, "chkComRendou").Checked = true;
                Find<Button>(f, "button2").PerformClick();
            });
            // The defaults stay in place: server mode, linking off and the link button hidden.
            Assert.True(Main.gServerOrClientFlag);
            Assert.False(Main.gNetComRendouFlag);
            Assert.False(Main.toolStripButton7.Visible);
        }

        [Fact]
        public void DialogsFollowTheLanguageSetting()
        {
            // Language 1 switches both dialog titles to English.
            Main.gLanguage = 1;
            WithDialog<frmNetwork>("toolStripButton4", f =>
            {
                Assert.Equal("Network Settings", f.Text);
                Find<Button>(f, "button2").PerformClick();
            });
            WithDialog<frmMonitorSetting>("toolStripButton3", f =>
            {
                Assert.Equal("Monitor size setting", f.Text);
                Find<Button>(f, "btnCancel").PerformClick();
            });
        }
    }
}
