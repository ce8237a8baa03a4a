/*
 * Drives the demo build through the main form's own handlers. Each test makes a blank card through
 * File > New, answering the new-card and blank-format dialogs as they open, then clicks the buy,
 * mail, help and about commands. Ui.Run runs the steps and offers each form that opens to the
 * callback, which answers it and returns true. The test then compares the list Ui.Run returns,
 * form type names and message texts in the order they appeared, with what it expects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalsaDex.Tests
{
    public class DemoTests
    {
        /// <summary>
        /// Both tests work on the one main form reached through its static mainfrm field, so each
        /// starts by making a new card with File &gt; New.
        /// </summary>
        static MainForm M => MainForm.mainfrm;

        /// <summary>A blank card through File > New (NewCardDialogs answers its dialogs).</summary>
        static void NewCard() { M.dirty = false; Ui.Call(M, "newToolStripMenuItem_Click", M, EventArgs.Empty); }

        /// <summary>Presses a dialog's button after the fixture's timer tick, so the dialog it opens is offered in turn.</summary>
        static void Press(Form f, string handler) => f.BeginInvoke(new Action(() => Ui.Call(f, handler, f, EventArgs.Empty)));

        /// <summary>The new-card dialog (buyNow first gets it) → Blank Format, then the blank format's Finish.</summary>
        static bool NewCardDialogs(Form f, Action<newlabel> buyNow = null)
        {
            // Returning false hands any other form back to the caller, which lets the help test go
            // on to look for Help and About itself.
            if (f is newlabel n) { buyNow?.Invoke(n); Press(n, "button_blank_frmt_Click"); return true; }
            if (f is blankformat) { Press(f, "button3_Click"); return true; }
            return false;
        }

        [Fact]
        public void DemoOffersBuyNowInTheNewCardDialogAndTheMenuAndRefusesMail()
        {
            // The button's visibility is read while the new-card dialog is open and kept here for
            // the assertion after Ui.Run.
            bool dialogBuyShown = false;
            var seen = Ui.Run(() =>
            {
                NewCard();
                Assert.True(M.buyToolStripMenuItem.Visible && M.buyToolStripMenuItem.Enabled);
                M.buyToolStripMenuItem.PerformClick();     // opens the link; no browser here, quietly
                Assert.True(M.toolStripButton_MAIL.Enabled);
                M.toolStripButton_MAIL.PerformClick();
            }, f => NewCardDialogs(f, n =>
            {
                var buy = Ui.Field<Button>(n, "button_buy_now");
                dialogBuyShown = buy.Visible;
                buy.PerformClick();
            }));
            Assert.True(dialogBuyShown);
            Assert.Equal(new[] { "newlabel", "blankformat", "This feature is not available in Demo Version." }, seen);
        }

        [Fact]
        public void HelpAndAboutOpenFromTheHelpMenuWithADesignOpenAndCloseWithTheirButtons()
        {
            var forms = new List<Form>();
            var texts = new List<string>();
            var seen = Ui.Run(() =>
            {
                NewCard();
                Assert.True(M.helpToolStripMenuItem.Enabled);
                M.helpToolStripMenuItem1.PerformClick();
                M.aboutUsToolStripMenuItem.PerformClick();
            }, f =>
            {
                if (NewCardDialogs(f)) return true;
                if (!(f is Help || f is AboutUs)) return false;
                forms.Add(f);
                // Every control's text is joined into one string, so the name, version and contact
                // checks below find their text on whichever label holds it.
                texts.Add(string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text)));
                f.Controls.OfType<Button>().Single(b => b.Text == "Close").PerformClick();
                return true;
            });
            Assert.Equal(new[] { "newlabel", "blankformat", "Help", "AboutUs" }, seen);
            // The Close buttons must dispose the windows, not just hide them.
            Assert.All(forms, f => Assert.True(f.IsDisposed));
            Assert.All(texts, t => Assert.Contains("JalsaDex", t));
            Assert.All(texts, t => Assert.Contains(typeof(MainForm).Assembly.GetName().Version.ToString() + " (Demo)", t));
            Assert.All(texts, t => Assert.Contains("support@cardmaker.example", t));
        }
    }
}
