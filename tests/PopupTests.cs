/*
 * Checks what the end-of-series popup shows in its total label for the one-shot, challenge-time,
 * stop-hit and game-over cases.
 */
using System.Windows.Forms;
using Xunit;

namespace St07Ap.Tests
{
    public class PopupTests : AppTest
    {
        /// <summary>
        /// Builds a new popup on each call, so the label reflects the fields set just before.
        /// </summary>
        private static string Popup()
        {
            TgtMsgForm2 f = new TgtMsgForm2();
            f.Show();
            return Find<Label>(f, "lblTotal").Text;
        }

        [Fact]
        public void OneShotModeShowsLastScoreAndDecimalTotal()
        {
            Main.gOneShotIfStartProcFlag = true;
            Hits(0, 0);
            TgtMsgForm2 f = Open<TgtMsgForm2>();
            // In one-shot mode the popup shows the last score, and the reload message stays
            // hidden.
            Assert.Equal("Score =", Find<Label>(f, "label1").Text);
            Assert.Equal("10", Find<Label>(f, "lblTotal").Text);
            Assert.False(frmMain.fm2.btnWaitForReloadMsg.Visible);
            Main.gScoreDetail = true;
            Assert.Equal("10.9", Popup());

            Main.gOneShotIfStartProcFlag = false;
            Main.gTotalScore = 95.46;
            // Totals show one decimal: 95.46 becomes 95.5.
            Assert.Equal("95.5", Popup());
        }

        [Fact]
        public void ChallengeTimeIsCutAndShownOnlyAtTheEnd()
        {
            Main.gKyougiMeichuuSelVal = 1;
            Main.gShotLimit = 2;
            Main.fg2[0, 1] = 1;
            Main.fg2[0, 5] = "00:12.34";
            // The time appears only once fg2[0, 1] reaches gShotLimit; the minutes and a leading
            // zero are dropped, and "0" shows as --.--.
            Assert.Equal("--.--", Popup());
            Main.fg2[0, 1] = 2;
            Assert.Equal("12.34", Popup());
            Main.fg2[0, 5] = "00:05.10";
            Assert.Equal("5.10", Popup());
            Main.fg2[0, 5] = "0";
            Assert.Equal("--.--", Popup());
        }

        [Fact]
        public void StopHitAddsThreeSecondsPerTargetLeft()
        {
            Main.gKyougiMeichuuSelVal = 1;
            Main.gT_Select = 19;
            Main.gJscStopHit = true;
            Main.gHitTargetNo = 2;
            Main.fg2[0, 5] = "00:05.10";
            // 5.10 + 9 = 14.10: three seconds for each of three targets left.
            Assert.Equal("14.10", Popup());
        }

        [Fact]
        public void GameOverIsCentredOnTheTarget()
        {
            Main.gT_Select = 14;
            Main.gTacGameOver = true;
            Assert.Equal("Game Over!", Popup());
            TgtMsgForm2 f = Open<TgtMsgForm2>();
            GroupBox box = frmMain.fm2.groupBoxTarget;
            // The game-over popup is centred horizontally on the target group box.
            Assert.Equal(frmMain.fm2.Left + box.Left + box.Width / 2 - f.Width / 2, f.Left);
        }
    }
}
