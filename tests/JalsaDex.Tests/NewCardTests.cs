/*
 * Drives the main window's File > New command and related card commands the way a user would. Each
 * callback answers the dialogs as they appear, choosing buttons and values by the form's type. The
 * tests then assert on the static side instances Child1.child, Child2.child2, Child3.child3 and
 * Child4.child4, and on MainForm.mainfrm, which every test shares. Each test therefore starts from
 * a card it builds itself with NewCard or BlankCard, and later checks depend on that card's fold.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalsaDex.Controls;
using Xunit;

namespace JalsaDex.Tests
{
    /// <summary>The new-card dialog's three routes, card size, shape and sides, close and exit.</summary>
    public class NewCardTests
    {
        /// <summary>
        /// The shared main window; every test reads and changes this one instance.
        /// </summary>
        static MainForm M => MainForm.mainfrm;

        /// <summary>Presses a dialog's button once the fixture has handed the dialog over.</summary>
        static void Press(Form f, string handler)
        {
            // BeginInvoke posts the click instead of running it now, so the callback that received
            // the dialog returns first and the click runs from the dialog's own message loop.
            f.BeginInvoke(new Action(() => Ui.Call(f, handler, f, EventArgs.Empty)));
        }

        /// <summary>Runs a step on the UI thread once cond holds (a dialog is offered as soon as it is
        /// visible, while its Shown handler may still be running).</summary>
        static void When(Func<bool> cond, Action step)
        {
            // The Windows Forms timer ticks on the UI thread every 100 ms until cond is true.
            var t = new Timer { Interval = 100 };
            // Stopping and disposing before step runs keeps later ticks from entering step again
            // while it shows a modal dialog.
            t.Tick += (s, e) => { if (!cond()) return; t.Stop(); t.Dispose(); step(); };
            t.Start();
        }

        /// <summary>File > New, answering the dialogs it opens with handle.</summary>
        static System.Collections.Generic.List<string> NewCard(Func<Form, bool> handle)
        {
            return Ui.Run(() =>
            {
                // A clean design keeps the save question out of the sequence, so only the new-card
                // dialogs appear.
                M.Dirty = false;
                Ui.Call(M, "newToolStripMenuItem_Click", M, EventArgs.Empty);
            }, handle);
        }

        /// <summary>A blank card of the given fold (blankformat radio button 1, 2 or 3; side fold).</summary>
        static void BlankCard(string fold)
        {
            // radioButton1 gives a Front card with no back, radioButton2 a HalfTop card and
            // radioButton3 a QuaterSide card with all four sides, as the tests below show.
            NewCard(f =>
            {
                if (f is newlabel) Press(f, "button_blank_frmt_Click");
                else if (f is blankformat b)
                {
                    Ui.Field<RadioButton>(b, fold).Checked = true;
                    Ui.Field<RadioButton>(b, "radioButton5").Checked = true;
                    Press(f, "button3_Click");
                }
                else return false;
                return true;
            });
        }

        /// <summary>The main window is usable again: enabled, no dialog left open, design commands on.</summary>
        static void Usable()
        {
            Assert.True(M.Enabled);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Visible && f.Modal);
            Assert.True(M.Save.Enabled && M.insertToolStripMenuItem.Enabled);
            // panel1 showing Child1.child with hRuler1 means the front side is the one on screen.
            Assert.True(M.panel1.Visible && M.panel1.Controls.Contains(Child1.child) && M.panel1.Controls.Contains(M.hRuler1));
        }

        [Fact]
        public void TemplatesRoutePutsTheChosenTemplateOnTheCardAndOpensTheInvitationDetails()
        {
            // Starting at -1 makes the count check fail if the When step never ran.
            int samples = -1;
            var seen = NewCard(f =>
            {
                if (f is newlabel) Press(f, "button_template_Click");
                else if (f is Templates t) When(() => t.pictureBox1.Image != null, () =>
                {
                    samples = Ui.Field<FlowLayoutPanel>(t, "panel_Samples").Controls.Count;
                    // The second sample picture is the sender, and the Gradient type, height 100
                    // and bride label checked below come from that template.
                    Ui.Call(t, "buttonAdd_Click", Ui.Field<PictureBox[]>(t, "pic")[1], EventArgs.Empty);
                    Ui.Call(t, "button1_Click", t, EventArgs.Empty);
                });
                else if (f is birthdayinvite b)
                {
                    // The invitation details arrive already filled from the chosen template.
                    Assert.Equal("John Smith", b.textBox8.Text);
                    Press(f, "button4_Click");
                }
                else return false;
                return true;
            });
            // The expected sequence names each dialog type in the order it appeared.
            Assert.Equal(new[] { "newlabel", "Templates", "birthdayinvite" }, seen);
            Assert.Equal(3, samples);
            Assert.Equal("Gradient", Child1.child.ctype);
            Assert.Equal(100, Child1.child.ht);
            Assert.Contains(Child1.child.Controls.Cast<UserControl2>(), c => c.Name == "TextLabel" && c.identification == "bride");
            // Templates.temp is a static instance that outlives the route, so the check is that it
            // was hidden.
            Assert.False(Templates.temp.Visible);
            Usable();
        }

        [Fact]
        public void WizardAsksForTheImageThenGivesACardOfItsSizeFoldAndBackgroundOnEverySide()
        {
            var seen = NewCard(f =>
            {
                if (f is newlabel) Press(f, "button_wizard_Click");
                else if (f is labelnamesize l) { l.numericUpDown1.Value = 120; l.numericUpDown2.Value = 90; Press(f, "button2_Click"); }
                else if (f is foldtype ft) { ft.radioButton3.Checked = true; ft.radioButton8.Checked = true; Press(f, "button2_Click"); }
                else if (f is backcolor b) f.BeginInvoke(new Action(() =>
                {
                    // The first attempt picks radioButton3 with no image chosen, which raises the
                    // message that ends the expected sequence. The dialog stays visible, and the
                    // second attempt uses radioButton4 with the Cross fill.
                    b.radioButton3.Checked = true;
                    Ui.Call(b, "button2_Click", b, EventArgs.Empty);
                    Assert.True(b.Visible);
                    b.radioButton4.Checked = true;
                    b.comboBox2.Text = "Cross";
                    Ui.Call(b, "button2_Click", b, EventArgs.Empty);
                }));
                else return false;
                return true;
            });
            Assert.Equal(new[] { "newlabel", "labelnamesize", "foldtype", "backcolor", "Please select a background image." }, seen);
            Assert.Equal("QuaterSide", Child1.child.cardside);
            Assert.Equal(new[] { 120, 90 }, new[] { Child1.child.ht, Child1.child.wd });
            Assert.Equal(new[] { 120, 90 }, new[] { Child4.child4.ht, Child4.child4.wd });
            Assert.All(new Child3[] { Child2.child2, Child3.child3, Child4.child4 }, s => Assert.Equal("Style", s.ctype));
            Assert.Equal("Cross", Child1.child.imgfiller);
            // A quarter fold enables the inside left, inside right and back buttons.
            Assert.True(M.toolStripButton_In_Left.Enabled && M.toolStripButton_In_Rite.Enabled && M.toolStripButton_Back.Enabled);
            Usable();
        }

        [Fact]
        public void BlankFormatGivesAWhiteCardOfItsSizeAndFold()
        {
            var seen = NewCard(f =>
            {
                if (f is newlabel) Press(f, "button_blank_frmt_Click");
                else if (f is blankformat b)
                {
                    // Only the fold is chosen, so the 100 by 80 white solid size checked below is
                    // the dialog's default.
                    Ui.Field<RadioButton>(b, "radioButton2").Checked = true;
                    Press(f, "button3_Click");
                }
                else return false;
                return true;
            });
            Assert.Equal(new[] { "newlabel", "blankformat" }, seen);
            Assert.Equal("HalfTop", Child1.child.cardside);
            Assert.Equal(new[] { 100, 80 }, new[] { Child1.child.ht, Child1.child.wd });
            Assert.Equal(new[] { "Solid Color", "Solid Color" }, new[] { Child1.child.ctype, Child4.child4.ctype });
            Assert.Equal(Color.White.ToArgb(), Child1.child.clr.ToArgb());
            Assert.True(M.toolStripButton_Back.Enabled && M.backToolStripMenuItem.Enabled);
            // A half-top fold has a back but no inside sides.
            Assert.False(M.toolStripButton_In_Left.Enabled || M.insideLeftToolStripMenuItem.Enabled);
            Usable();
        }

        [Fact]
        public void BackInTheWizardReturnsToTheNewCardDialog()
        {
            bool back = false, again = false;
            var seen = Ui.Run(() =>
            {
                M.Dirty = false;
                Ui.Call(M, "newToolStripMenuItem_Click", M, EventArgs.Empty);
                // The body keeps pumping messages until newlabel appears a second time or ten
                // seconds pass. Without this, the reopened dialog would be missed.
                var until = DateTime.Now.AddSeconds(10);
                while (!again && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            }, f =>
            {
                // The first newlabel starts the wizard, and Back in labelnamesize reopens it. That
                // second newlabel sets again and is cancelled with button4, which the later check
                // shows leaves it hidden.
                if (f is newlabel) { again = back; Press(f, back ? "button4_Click" : "button_wizard_Click"); }
                else if (f is labelnamesize) { back = true; Press(f, "button1_Click"); }
                else return false;
                return true;
            });
            Assert.Equal(new[] { "newlabel", "labelnamesize", "newlabel" }, seen);
            Assert.False(newlabel.nwlblfrm.Visible);
            Assert.True(M.Enabled);
        }

        [Fact]
        public void PropertiesWithNothingSelectedResizesEverySide()
        {
            BlankCard("radioButton3");
            var seen = Ui.Run(() => Ui.Call(M, "toolStripButton11_Click", M, EventArgs.Empty), f =>
            {
                if (!(f is Property p)) return false;
                // With nothing selected, the dialog starts from the card's current height of 100.
                Assert.Equal(100, p.numericUpDown1.Value);
                p.numericUpDown1.Value = 150;
                p.numericUpDown2.Value = 110;
                Press(f, "button1_Click");
                return true;
            });
            Assert.Equal(new[] { "Property" }, seen);
            // Child1 and the Child3 sides both pass as Panel, but they keep ht and wd as separate
            // members, so each is read through its own type.
            Assert.All(new Child1[] { Child1.child }.Concat<Panel>(new Child3[] { Child2.child2, Child3.child3, Child4.child4 }),
                s => Assert.Equal(new[] { 150, 110 }, s is Child1 c1 ? new[] { c1.ht, c1.wd } : new[] { ((Child3)s).ht, ((Child3)s).wd }));
            // The size dialog's static instance keeps the new height too, so a later wizard run
            // starts from it.
            Assert.Equal(150, labelnamesize.lblsizefrm.deciheight);
        }

        [Fact]
        public void CardShapesFromMenuToolStripAndContextMenuClipEverySide()
        {
            BlankCard("radioButton3");
            Ui.Run(() =>
            {
                // A shape from the menu is applied to all four sides, not just the one on screen.
                Ui.Call(M, "ellipseToolStripMenuItem2_Click", M, EventArgs.Empty);
                Assert.All(new[] { Child1.child.gtshpe, Child2.child2.gtshpe, Child3.child3.gtshpe, Child4.child4.gtshpe }, s => Assert.Equal("Ellipse", s));
                // Refresh comes before the Region checks. The corner point (2,2) falls outside the
                // ellipse and the centre inside it.
                Child1.child.Refresh();
                Assert.False(Child1.child.Region.IsVisible(2, 2));
                Assert.True(Child1.child.Region.IsVisible(Child1.child.Width / 2, Child1.child.Height / 2));

                Ui.Call(M, "roundedRectangleToolStripMenuItem_Click", M, EventArgs.Empty);
                Assert.Equal("Rounded Rectangle", Child3.child3.gtshpe);

                // The mini size entry lives on the front side's context menu. It also resizes the
                // other sides to 80 by 80.
                Ui.Call(Child1.child, "miniSize8080ToolStripMenuItem_Click", Child1.child, EventArgs.Empty);
                Assert.Equal("Mini Size (80 * 80)", Child4.child4.gtshpe);
                Assert.Equal(new[] { 80, 80 }, new[] { Child2.child2.ht, Child2.child2.wd });
                Child1.child.Refresh();
                Assert.False(Child1.child.Region.IsVisible(Child1.child.Width / 2, Child1.child.Height / 2));
            });
        }

        [Fact]
        public void SideButtonsAndViewMenuShowEachSideOfTheFoldWithTheRulers()
        {
            BlankCard("radioButton3");
            Ui.Run(() =>
            {
                // PerformClick goes through the button's Click event, so the same path a user
                // takes swaps Child2.child2 and hRuler2 onto the panel.
                M.toolStripButton_In_Left.PerformClick();
                Assert.True(M.panel1.Controls.Contains(Child2.child2) && M.panel1.Controls.Contains(M.hRuler2));
                Assert.False(M.panel1.Controls.Contains(Child1.child));
                Assert.Equal(Export_Side.Inner_Left, M.MyActiveSide);
                // The active side's button is marked with ActiveCaption, and the others go back to
                // Transparent.
                Assert.Equal(SystemColors.ActiveCaption, M.toolStripButton_In_Left.BackColor);
                Assert.Equal(Color.Transparent, M.toolStripButton_Front.BackColor);

                // The view menu reaches the same side switch as the toolbar, moving the highlight
                // to the Back button.
                Ui.Call(M, "backToolStripMenuItem_Click", M, EventArgs.Empty);
                Assert.True(M.panel1.Controls.Contains(Child4.child4));
                Assert.Equal(Export_Side.Back, M.MyActiveSide);
                Assert.Equal(SystemColors.ActiveCaption, M.toolStripButton_Back.BackColor);
                Assert.Equal(Color.Transparent, M.toolStripButton_In_Left.BackColor);
            });
            // A new Front-only card turns off the back and inside commands and resets the active
            // side to Front.
            BlankCard("radioButton1");
            Assert.Equal("Front", Child1.child.cardside);
            Assert.False(M.toolStripButton_Back.Enabled || M.backToolStripMenuItem.Enabled || M.insideRightToolStripMenuItem.Enabled);
            Assert.Equal(Export_Side.Front, M.MyActiveSide);
        }

        [Fact]
        public void CloseAsksToSaveAChangedDesignExitAsksAndCancelLeavesNoDesign()
        {
            BlankCard("radioButton1");
            var seen = Ui.Run(() =>
            {
                // With a changed design, toolStripButton6_Click asks the save question, and the
                // design stays on the panel afterwards.
                M.Dirty = true;
                Ui.Call(M, "toolStripButton6_Click", M, EventArgs.Empty);
                Assert.True(M.panel1.Controls.Contains(Child1.child));
                M.Dirty = false;
                // Once clean, the same button closes the design without asking. Close then asks to
                // exit, and the window stays visible and enabled.
                Ui.Call(M, "toolStripButton6_Click", M, EventArgs.Empty);
                Ui.Call(M, "closeToolStripMenuItem_Click", M, EventArgs.Empty);
            });
            Assert.Equal(new[] { "Do you want to save document before opening new document?", "   Do you want to Exit?" }, seen);
            Assert.False(M.panel1.Controls.Contains(Child1.child));
            Assert.False(M.toolStripButton_Front.Enabled || M.Save.Enabled);
            Assert.True(M.Visible && M.Enabled);

            NewCard(f =>
            {
                if (!(f is newlabel)) return false;
                // Cancelling the new-card dialog leaves no design and keeps the panel hidden.
                Press(f, "button4_Click");
                return true;
            });
            Assert.False(M.panel1.Visible || M.toolStripButton_Front.Enabled);
            Assert.True(M.Enabled);
            // Card Size with no design open marks no design changed.
            Ui.Run(() => Ui.Call(M, "toolStripButton14_Click", M, EventArgs.Empty), f =>
            {
                if (!(f is Property p)) return false;
                p.numericUpDown1.Value = 130;
                Press(f, "button1_Click");
                return true;
            });
            Assert.False(M.Dirty);
        }
    }
}
