/*
 * Checks the grouping window's figures, its drawing and the aim corrections it applies, using hits
 * at known mm offsets. The window reads the shots already in fg1, so hits come first and the
 * window is opened after them. With one pixel per mm, each expected value can be traced from the
 * hit coordinates.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace St07Ap.Tests
{
    public class GroupingTests : AppTest
    {
        public GroupingTests()
        {
            // One pixel per mm, so Hit's mm offsets are also pixel offsets.
            Main.gPicelPerMm = 1;
        }

        private GroupingForm OpenGrouping(string tool = "toolStripButton1")
        {
            Tool(tool);
            return Open<GroupingForm>();
        }

        private static string Text(Control f, string name)
        {
            return Find<Control>(f, name).Text;
        }

        /// <summary>
        /// Counts pixels whose ARGB equals c exactly, so only lines drawn in that colour count.
        /// </summary>
        private static int RedPixels(Color c)
        {
            PictureBox pic = frmMain.fm2.picTarget;
            Bitmap bmp = new Bitmap(pic.Width, pic.Height);
            pic.DrawToBitmap(bmp, new Rectangle(0, 0, pic.Width, pic.Height));
            int n = 0;
            for (int x = 0; x < bmp.Width; x++)
            {
                for (int y = 0; y < bmp.Height; y++)
                {
                    n += bmp.GetPixel(x, y).ToArgb() == c.ToArgb() ? 1 : 0;
                }
            }
            return n;
        }

        [Fact]
        public void GroupingWindowShowsGroupingDeviationAndCircle()
        {
            Hits(0, 0, 10, 0, 0, 10, 4, 4);
            GroupingForm g = OpenGrouping();
            // 14.1 is the widest pair, (10,0) to (0,10): √200 ≈ 14.14.
            Assert.Equal("14.1", Text(g, "lblGrouping"));
            // Centre mode 0 gives 5.0, which matches the midpoint of that pair; Y is shown with
            // the opposite sign to Hit's downward y.
            Assert.Equal("5.0", Text(g, "lblXhensaVal"));
            Assert.Equal("-5.0", Text(g, "lblYhensaVal"));
            Assert.True(RedPixels(Color.Red) > 0);

            // Unchecking hides the circle; checking it again redraws the circle in the colour set
            // in the meantime.
            Main.gGrpLineColor = Color.Lime;
            Find<CheckBox>(g, "checkBox1").Checked = false;
            Assert.Equal(0, RedPixels(Color.Red));
            Find<CheckBox>(g, "checkBox1").Checked = true;
            Assert.True(RedPixels(Color.Lime) > 0);

            // Mode 1 is the mean of the four hits: (0+10+0+4)/4 = 3.5.
            Find<ComboBox>(g, "cmbCentorPos").SelectedIndex = 1;
            Assert.Equal("3.5", Text(g, "lblXhensaVal"));
            Assert.Equal("-3.5", Text(g, "lblYhensaVal"));
        }

        [Fact]
        public void AllWithSmallerCountLeavesOutLatestShots()
        {
            Hits(0, 0, 10, 0, 0, 30);
            GroupingForm g = OpenGrouping();
            // A count of two keeps only (0,0) and (10,0), giving 10.0, and jogai records the one
            // shot left out.
            Find<NumericUpDown>(g, "nUpDnDansu").Value = 2;
            Assert.Equal("10.0", Text(g, "lblGrouping"));
            Assert.Equal(1, Main.jogai);
        }

        [Fact]
        public void PartStartsAtSelectedRowAndHighlightsIt()
        {
            Hits(0, 0, 4, 4, 10, 0, 0, 10);
            DataGridView fg1 = Find<DataGridView>(Main, "fg1");
            // Selecting the second row gives an active row of 2, counted from 1.
            fg1.CurrentCell = fg1.Rows[1].Cells[0];
            Assert.Equal(2, Main.gFg1ActiveRow);
            GroupingForm g = OpenGrouping();
            // Part mode starts at the active row; shots 2 to 4 still include the 14.1 pair.
            Find<ComboBox>(g, "comboAreaAllShotSel").SelectedIndex = 1;
            Assert.Equal("14.1", Text(g, "lblGrouping"));
            // Two shots from row 2 are (4,4) and (10,0): √(36+16) ≈ 7.2, and exactly those two
            // rows are tinted.
            Find<NumericUpDown>(g, "nUpDnDansu").Value = 2;
            Assert.Equal("7.2", Text(g, "lblGrouping"));
            Assert.Equal(new[] { false, true, true, false },
                fg1.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor != fg1.DefaultCellStyle.BackColor));

            // Returning to all shots removes the tint from every row.
            Find<ComboBox>(g, "comboAreaAllShotSel").SelectedIndex = 0;
            Assert.Equal("14.1", Text(g, "lblGrouping"));
            Assert.All(fg1.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(fg1.DefaultCellStyle.BackColor, r.DefaultCellStyle.BackColor));
        }

        [Fact]
        public void PartCoversCountShotsWhenRowPlusCountIsShotTimes()
        {
            Hits(0, 0, 2, 0, 0, 2, 2, 2, 1, 1, 30, 30);
            DataGridView fg1 = Find<DataGridView>(Main, "fg1");
            fg1.CurrentCell = fg1.Rows[0].Cells[0];
            GroupingForm g = OpenGrouping();
            Find<ComboBox>(g, "comboAreaAllShotSel").SelectedIndex = 1;
            // Starting from row 1, the count becomes 5, so row plus count equals the six shots
            // taken. The far hit at (30,30) stays out, and the group is (0,0) to (2,2): √8 ≈ 2.8.
            Assert.Equal(5m, Find<NumericUpDown>(g, "nUpDnDansu").Value);
            Assert.Equal("2.8", Text(g, "lblGrouping"));
            Assert.Equal(fg1.DefaultCellStyle.BackColor, fg1.Rows[5].DefaultCellStyle.BackColor);
            Find<ComboBox>(g, "cmbCentorPos").SelectedIndex = 1;
            Assert.Equal("2.8", Text(g, "lblGrouping"));
        }

        [Fact]
        public void ZeroInClicksFollowDistanceMoaAndBasis()
        {
            Hits(12, -6, 12, -2);
            GroupingForm g = OpenGrouping();
            Assert.Equal("左へ", Text(g, "lblMigihe"));
            Assert.Equal("16", Text(g, "label17"));
            Assert.Equal("下へ", Text(g, "lblUehe"));
            Assert.Equal("5", Text(g, "label16"));
            // Click counts depend on the basis, the distance and the value per click; index 2 of
            // cmbMoaPClick stores 0.5 in gMoa.
            Find<ComboBox>(g, "cmbMoaKijun").SelectedIndex = 0;
            Assert.Equal("17", Text(g, "label17"));
            Find<NumericUpDown>(g, "nUpDnShagekiKyori").Value = 20;
            Assert.Equal("9", Text(g, "label17"));
            Find<ComboBox>(g, "cmbMoaPClick").SelectedIndex = 2;
            Assert.Equal("4", Text(g, "label17"));
            Assert.Equal(0.5, Main.gMoa);
        }

        [Fact]
        public void ApplyToAimCorrectionShiftsLaterHitsUntilReset()
        {
            Hits(12, -6, 12, -2);
            GroupingForm g = OpenGrouping();
            Button apply = Find<Button>(g, "btnSiteAtach");
            // The centre is (12,-4); applying stores its negated X and its downward Y, then
            // disables the button.
            apply.PerformClick();
            Assert.Equal(-12m, Main.nUpDownParallaxCor_X.Value);
            Assert.Equal(-4m, Main.nUpDownParallaxCor_Y.Value);
            Assert.False(apply.Enabled);

            // With correction on, a new hit at the old centre is recorded as 0.0, 0.0.
            Main.chkParallaxCor.Checked = true;
            Hits(12, -4);
            DataGridViewRow row = Find<DataGridView>(Main, "fg1").Rows[2];
            Assert.Equal("0.0", row.Cells[1].Value);
            Assert.Equal("0.0", row.Cells[2].Value);

            Tool("toolStripButton5");
            Assert.True(apply.Enabled);
        }

        [Fact]
        public void CorrectionAddsUpWhenCheckedAndIsClamped()
        {
            // The expected -12 fits hits recorded at 12 and 22 (centre 17), with the correction
            // adding -17 to the existing 5.
            Main.chkParallaxCor.Checked = true;
            Main.nUpDownParallaxCor_X.Value = 5;
            Hits(7, 0, 17, 0);
            OpenGrouping();
            Find<Button>(Open<GroupingForm>(), "btnSiteAtach").PerformClick();
            Assert.Equal(-12.0, Main.gParallaxCorVal_X, 6);

            Tool("toolStripButton5");
            Hits(150, 0, 160, 0);
            // The grouping window opened earlier is still open after the reset and is reused; a
            // larger correction stops at -100 in both the control and the field.
            Find<Button>(Open<GroupingForm>(), "btnSiteAtach").PerformClick();
            Assert.Equal(-100m, Main.nUpDownParallaxCor_X.Value);
            Assert.Equal(-100.0, Main.gParallaxCorVal_X);
        }

        [Fact]
        public void QuickModeAppliesAverageOnClose()
        {
            Main.gT_Select = 20;
            Hits(0, 0, 10, 0, 20, 6);
            GroupingForm g = OpenGrouping();
            // For this target type, the centre mode starts at the mean.
            Assert.Equal(1, Find<ComboBox>(g, "cmbCentorPos").SelectedIndex);
            // Closing applies the mean (10,2) as corrections of -10 and 2, and clears both flags.
            Find<Button>(g, "btnCancel").PerformClick();
            Pump();
            Assert.Equal(-10m, Main.nUpDownParallaxCor_X.Value);
            Assert.Equal(2m, Main.nUpDownParallaxCor_Y.Value);
            Assert.False(Main.gShoujunhoseiEnable);
            Assert.False(Main.gGrpWinDisp);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(20)]
        public void CentreCorrectionCentresLaterHitsAndCloses(int targetType)
        {
            // Runs for two target types; toolStripButton2 opens the same window in
            // centre-correction mode, under its own title.
            Main.gT_Select = targetType;
            Hits(12, -6, 12, -2);
            GroupingForm g = OpenGrouping("toolStripButton2");
            Assert.Equal("ターゲットセンター補正", g.Text);
            Find<Button>(g, "btnSiteAtach").PerformClick();
            Pump();
            Assert.True(g.IsDisposed || !g.Visible);
            // The centre (12,-4) gives gX_Hosei -12 and gY_Hosei +4; the sign on Y differs from
            // the aim correction.
            Assert.Equal(-12.0, Main.gX_Hosei, 4);
            Assert.Equal(4.0, Main.gY_Hosei, 4);
            Assert.False(Main.gTargetCentorSetF);

            Hits(12, -4);
            DataGridViewRow row = Find<DataGridView>(Main, "fg1").Rows[2];
            Assert.Equal("0.0", row.Cells[1].Value);
            Assert.Equal("0.0", row.Cells[2].Value);
        }
    }
}
