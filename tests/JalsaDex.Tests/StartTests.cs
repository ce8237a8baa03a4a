using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalsaDex.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsInDemoModeWithTheFourSidesAndOpensTheNewCardDialog()
        {
            string title = null;
            bool buy = false;
            string[] sides = null;
            var seen = Ui.Run(() => Ui.Call(typeof(Program), "Main", new object[] { new string[0] }), f =>
            {
                if (!(f is newlabel)) return false;
                MainForm m = MainForm.mainfrm;
                title = m.Text;
                buy = m.buyToolStripMenuItem.Visible;
                sides = new ToolStripItem[] { m.toolStripButton_Front, m.toolStripButton_In_Left, m.toolStripButton_In_Rite, m.toolStripButton_Back }
                    .Where(b => b.Owner != null).Select(b => b.Text).ToArray();
                f.Close();
                var later = new Timer { Interval = 300 };
                later.Tick += (s, e) => { later.Stop(); m.Close(); };
                later.Start();
                return true;
            });
            Assert.True(Program.YES_ITS_DEMO);
            Assert.Contains("newlabel", seen);
            Assert.Contains("Demo", title);
            Assert.True(buy);
            Assert.Equal(new[] { "Front", "Inside Left", "Inside Right", "Back" }, sides);
        }
    }
}
