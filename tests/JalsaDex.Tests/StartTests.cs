/*
 * Checks what Ui recorded when the program first showed its new-card dialog: demo mode, a title
 * with Demo, a visible Buy item and four side buttons.
 */
using Xunit;

namespace JalsaDex.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsInDemoModeWithTheFourSidesAndOpensTheNewCardDialog()
        {
            // An empty action only makes sure the program has started.
            Ui.Run(() => { });
            Assert.True(Program.YES_ITS_DEMO);
            Assert.True(Ui.StartDialogShown);
            Assert.Contains("Demo", Ui.StartTitle);
            Assert.True(Ui.StartBuyVisible);
            Assert.Equal(new[] { "Front", "Inside Left", "Inside Right", "Back" }, Ui.StartSides);
        }
    }
}
