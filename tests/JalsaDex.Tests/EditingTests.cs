/*
 * Exercises the editing commands on a card made fresh by each test. Every test first runs NewCard,
 * then calls main-form handlers by name and feeds mouse events straight to elements and pick box
 * handles inside Ui.Run. Results are read back from element bounds, side fields, toolbar state and
 * pixel counts of a side drawn to a bitmap. Undo, redo and paste checks depend on the order of
 * calls, since each step records a state that the next undo or redo acts on. The card size, grid
 * colour and watermark dialogs are answered by a callback that sets their fields and presses their
 * button after the fixture tick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalsaDex.Controls;
using Xunit;

namespace JalsaDex.Tests
{
    /// <summary>Undo/redo, clipboard, lock, order, align, zoom, grid, watermark, background.</summary>
    public class EditingTests
    {
        static MainForm M => MainForm.mainfrm;

        /// <summary>File > New, then the blank-format route: a four-sided 100 x 80 mm card in solid white.</summary>
        static void NewCard()
        {
            // Dirty = false stands for answering No to the save question a changed design asks first.
            Ui.Run(() => { M.Dirty = false; Click("newToolStripMenuItem_Click"); }, f =>
            {
                // The new-card dialog goes straight to the blank-format route; the press waits for
                // BeginInvoke, so the blank format dialog it opens is offered to this same
                // callback.
                if (f is newlabel n) n.BeginInvoke(new Action(() => Ui.Call(n, "button_blank_frmt_Click", null, EventArgs.Empty)));
                else if (f is blankformat b) b.BeginInvoke(new Action(() =>
                {
                    // These settings, followed by Finish, give the card named in the summary, and
                    // the sizes and colour counts in the tests assume that card.
                    Ui.Field<RadioButton>(b, "radioButton3").Checked = true;
                    Ui.Field<RadioButton>(b, "radioButton7").Checked = true;
                    Ui.Field<TextBox>(b, "textBox1").BackColor = Color.White;
                    Ui.Call(b, "button3_Click", null, EventArgs.Empty);
                }));
                else return false;
                return true;
            });
            // Actual size sets the zoom to 100 %, which the bounds and size asserts in the tests
            // take as their base.
            Ui.Run(() => Click("Actual_Click"));
        }

        static void Click(string handler) => Ui.Call(M, handler, null, EventArgs.Empty);
        /// <summary>
        /// Calls the control's protected On&lt;event&gt; method, so the element's handlers run as
        /// if a real left button acted at (x, y) in the element's own coordinates.
        /// </summary>
        static void Mouse(Control c, string ev, int x, int y) => Ui.Call(c, "On" + ev, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        /// <summary>The side's elements (the pick box handles are plain UserControl2s).</summary>
        static List<UserControl2> Elements(Panel side) => side.Controls.OfType<UserControl2>().Where(c => c.Name != "UserControl2").ToList();
        /// <summary>Adds a rectangle (Insert menu) on the side shown and selects it with a click.</summary>
        static UserControl2 AddRectangle(Panel side)
        {
            Click("rectangleToolStripMenuItem3_Click");
            // Last picks the newest rectangle when earlier ones are still on the side; the click
            // at (5, 5) then selects it, so the pick box and the panes follow it.
            UserControl2 r = Elements(side).Last(c => c.Name == "UserControlrec");
            Mouse(r, "MouseClick", 5, 5);
            return r;
        }
        static T F<T>(string name) => Ui.Field<T>(M, name);
        static Bitmap Shot(Control c)
        {
            var b = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
            return b;
        }
        /// <summary>
        /// Counts the pixels that pass a colour test. The tests only compare a count with zero or
        /// with an earlier count, never with an exact number.
        /// </summary>
        static int Count(Bitmap b, Func<Color, bool> match)
        {
            int n = 0;
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                    if (match(b.GetPixel(x, y))) n++;
            return n;
        }

        [Fact]
        public void AddMoveUndoRedo()
        {
            NewCard();
            Ui.Run(() =>
            {
                UserControl2 r = AddRectangle(Child1.child);
                Point start = r.Location;
                Mouse(r, "MouseDown", 5, 5);
                // Moving from (5, 5) to (35, 25) inside the element shifts it by the difference:
                // an element starting at (10, 10) ends at (40, 30), as moved computes.
                Mouse(r, "MouseMove", 35, 25);
                Mouse(r, "MouseUp", 35, 25);
                Point moved = new Point(start.X + 30, start.Y + 20);
                Assert.Equal(moved, r.Location);
                // The history holds states after each step: the first undo re-applies the newest one.
                Click("undo_Click");
                // un_Click is a second undo entry. After both undos the rectangle is back at its
                // start, and the next undo removes the add as well.
                Click("un_Click");
                Assert.Equal(start, Elements(Child1.child).Single().Location);
                Click("undo_Click");
                Assert.Empty(Elements(Child1.child));
                Assert.True(M.Redo.Enabled);
                // Redo steps forward one state at a time, first the added rectangle at its start
                // and then the move. The element is looked up again each time rather than reusing
                // r.
                Click("Redo_Click");
                Assert.Equal(start, Elements(Child1.child).Single().Location);
                Click("re_Click");
                Assert.Equal(moved, Elements(Child1.child).Single().Location);
            });
        }

        [Fact]
        public void ResizeWithAHandleAndEditAreUndone()
        {
            NewCard();
            Ui.Run(() =>
            {
                UserControl2 r = AddRectangle(Child1.child);
                Size size = r.Size;
                // Handle 4 is the one whose drag grows both width and height: dragging it from (0,
                // 0) to (30, 20) adds 30 x 20 to the size.
                UserControl2 corner = Ui.Field<UserControl2[]>(PickBox.picbox, "lbl")[4];
                Mouse(corner, "MouseDown", 0, 0);
                Mouse(corner, "MouseMove", 30, 20);
                Mouse(corner, "MouseUp", 30, 20);
                Assert.Equal(new Size(size.Width + 30, size.Height + 20), r.Size);
                Mouse(r, "MouseClick", 5, 5);
                F<NumericUpDown>("numericUpDown17").Value = 30;   // Shape pane: rotation
                Assert.Equal(30, r.rotate);
                // Two undos step back past the rotation to the resized state, and a third undoes
                // the resize. The single element is fetched anew after each undo instead of
                // reading r.
                Click("undo_Click");
                Click("undo_Click");
                UserControl2 back = Elements(Child1.child).Single();
                Assert.Equal(0, back.rotate);
                Assert.Equal(new Size(size.Width + 30, size.Height + 20), back.Size);
                Click("undo_Click");
                Assert.Equal(size, Elements(Child1.child).Single().Size);
            });
        }

        [Fact]
        public void DeleteIsUndoneAtOnceAfterAnUndoAndRedo()
        {
            NewCard();
            Ui.Run(() =>
            {
                Click("toolStripButton66_Click");   // Inside Right
                AddRectangle(Child3.child3);
                Click("undo_Click");                // re-applies the added state
                Click("Redo_Click");                // and puts it back: the element is a new one
                UserControl2 r = Elements(Child3.child3).Single();
                Mouse(r, "MouseClick", 5, 5);
                // The delete acts on the element brought back by redo, and one undo must restore
                // it at the same place without a second step.
                Click("DeleteControl_Click");
                Assert.Empty(Elements(Child3.child3));
                Click("undo_Click");
                Assert.Equal(r.Location, Elements(Child3.child3).Single().Location);
            });
        }

        [Fact]
        public void ARedoneDeleteStaysDoneWhenLaterStepsAreRedone()
        {
            NewCard();
            Ui.Run(() =>
            {
                AddRectangle(Child1.child);
                Click("DeleteControl_Click");
                Click("undo_Click");
                // After add, delete, undo and redo the side is empty. A later add, two undos and
                // up to five redos (the loop stops once Redo greys out) must leave one element, so
                // the replayed delete is still applied.
                Click("Redo_Click");
                Assert.Empty(Elements(Child1.child));
                Click("rectangleToolStripMenuItem3_Click");
                Click("undo_Click");
                Click("undo_Click");
                for (int i = 0; i < 5 && M.Redo.Enabled; i++) Click("Redo_Click");
                Assert.Single(Elements(Child1.child));
            });
        }

        [Fact]
        public void UndoAfterMovingOneOfTwoBarcodesLeavesTheOtherInPlace()
        {
            NewCard();
            Ui.Run(() =>
            {
                Click("barcodeToolStripMenuItem_Click");
                UserControl2 moved = Elements(Child1.child).Single();
                Click("barcodeToolStripMenuItem_Click");
                UserControl2 other = Elements(Child1.child).Single(c => c != moved);
                Mouse(moved, "MouseClick", 5, 5);
                Mouse(moved, "MouseDown", 5, 5);
                Mouse(moved, "MouseMove", 35, 25);
                Mouse(moved, "MouseUp", 35, 25);
                Click("undo_Click");
                // Only the moved barcode goes back, so the other one must still sit at its own
                // location, which differs from where the moved one ended.
                Assert.Contains(Elements(Child1.child), c => c.Location == other.Location && c.Location != moved.Location);
            });
        }

        [Fact]
        public void CopyOnTheFrontPasteOnInsideLeft()
        {
            NewCard();
            Ui.Run(() =>
            {
                UserControl2 r = AddRectangle(Child1.child);
                Ui.Call(Child1.child, "Copy_Click", null, EventArgs.Empty);   // the card's context menu
                Assert.Same(r, M.copypastecontrol);
                Assert.True(M.pastecon.Enabled);
                Click("toolStripButton65_Click");
                Click("pastecon_Click");
                UserControl2 p = Elements(Child2.child2).Single();
                Assert.Equal("UserControlrec", p.Name);
                // Paste lands 20 pixels right of and below the copied element at the same size, so
                // a copy at (10, 10) pastes at (30, 30). The front keeps its element, and Inside
                // Left's temp1 list holds one entry.
                Assert.Equal(new Rectangle(r.Left + 20, r.Top + 20, r.Width, r.Height), p.Bounds);
                Assert.Single(Elements(Child1.child));
                Assert.Single(Child2.child2.temp1);
            });
        }

        [Fact]
        public void TextEditedOnInsideLeftShowsWithoutASideSwitch()
        {
            NewCard();
            Ui.Run(() =>
            {
                Click("toolStripButton65_Click");
                Click("textToolStripMenuItem_Click");
                UserControl2 t = Elements(Child2.child2).Single();
                Mouse(t, "MouseClick", 5, 5);
                // The text shows as the element's own window paints it (under Mono: its part of the side's drawing).
                Func<int> dark = () =>
                {
                    // Pumps messages for one second so that queued paints land before the bitmap
                    // is taken; without this the old text could still be on screen.
                    for (DateTime until = DateTime.Now.AddSeconds(1); DateTime.Now < until; System.Threading.Thread.Sleep(10)) Application.DoEvents();
                    return Count(Shot(t), c => c.R < 128);
                };
                // Only a change in the dark pixel count is asserted, because the exact look of the
                // text is not fixed.
                int before = dark();
                M.textBox5.Text = "WWWW";
                Assert.NotEqual(before, dark());
            });
        }

        [Fact]
        public void TextSelectedAfterAnotherElementIsCutAndDeletedAtTheFirstTry()
        {
            NewCard();
            var seen = Ui.Run(() =>
            {
                foreach (string cut in new[] { "cutcon_Click", "deletecon_Click" })
                {
                    Click("textToolStripMenuItem_Click");
                    UserControl2 t = Elements(Child1.child).Last(c => c.Name == "TextLabel");
                    Mouse(t, "MouseClick", 5, 5);
                    M.textBox5.Text = "Anna";
                    Mouse(t, "MouseDown", 5, 5);
                    // The drag moves the text 100 pixels down and is then undone, which gives the
                    // restored text described below before the cut or delete.
                    Mouse(t, "MouseMove", 5, 105);
                    Mouse(t, "MouseUp", 5, 105);
                    Click("undo_Click");   // the text comes back without border, its border colour transparent
                    t = Elements(Child1.child).Single(c => c.Name == "TextLabel");
                    UserControl2 r = AddRectangle(Child1.child);
                    Mouse(t, "MouseClick", 5, 5);
                    // One cut or delete must take the text and leave exactly the rectangle.
                    // Removing the rectangle by hand lets the next pass start on an empty side.
                    Click(cut);
                    Assert.Equal(new[] { r }, Elements(Child1.child));
                    Child1.child.Controls.Remove(r);
                }
            });
            // Neither pass may show a message box.
            Assert.Empty(seen);
        }

        [Fact]
        public void CutAt100PasteAt200IsScaled()
        {
            NewCard();
            Ui.Run(() =>
            {
                UserControl2 r = AddRectangle(Child1.child);
                Rectangle at100 = r.Bounds;
                Click("CutControl_Click");
                Assert.Empty(Elements(Child1.child));
                Click("Zoomincon_Click");
                Assert.Equal("200%", M.tZoom.Text);
                Click("PasteControl_Click");
                UserControl2 p = Elements(Child1.child).Single();
                // Paste adds the 20-pixel offset at 100 % and then scales by the zoom: an element
                // cut at (10, 10) and sized 50 x 40 comes back at (60, 60) and sized 100 x 80 at
                // 200 %.
                Assert.Equal(new Rectangle((at100.X + 20) * 2, (at100.Y + 20) * 2, at100.Width * 2, at100.Height * 2), p.Bounds);
            });
        }

        [Fact]
        public void PasteWithNothingCopiedAddsNothing()
        {
            NewCard();
            var seen = Ui.Run(() =>
            {
                AddRectangle(Child1.child);
                Assert.Null(M.copypastecontrol);   // New clears the clipboard slot
                Click("pastecon_Click");
                Assert.Single(Elements(Child1.child));
            });
            // Pasting with an empty slot must neither add an element nor show a message.
            Assert.Empty(seen);
        }

        [Fact]
        public void LockRefusesAlignUnlockAllowsIt()
        {
            NewCard();
            var seen = Ui.Run(() =>
            {
                UserControl2 r = AddRectangle(Child1.child);
                Point at = r.Location;
                Ui.Call(Child1.child, "lck_Click", null, EventArgs.Empty);   // the card's context menu
                Assert.False(r.enable);
                // While the element is locked, the align handler leaves it where it was and shows
                // the unlock message, the only message the test expects.
                Click("leftalign_Click");
                Assert.Equal(at, r.Location);
                Click("unlockToolStripMenuItem_Click");
                Assert.True(r.enable);
                Click("leftalign_Click");
                // Left align sets x to 0 and keeps y.
                Assert.Equal(new Point(0, at.Y), r.Location);
            });
            Assert.Equal(new[] { "Please unlock control to work on it's property" }, seen);
        }

        [Fact]
        public void BringToFrontAndSendToBackFromTheToolStrip()
        {
            NewCard();
            Ui.Run(() =>
            {
                UserControl2 under = AddRectangle(Child1.child);
                AddRectangle(Child1.child);
                Mouse(under, "MouseClick", 5, 5);
                // Bring to front gives the element the highest TabIndex and child index 0, which
                // WinForms paints on top. Send to back gives it TabIndex 0 and the last child
                // index.
                Click("brngfrnt_Click");
                Assert.True(Elements(Child1.child).All(c => c == under || c.TabIndex < under.TabIndex));
                Assert.Equal(0, Child1.child.Controls.GetChildIndex(under));
                Click("sndback_Click");
                Assert.Equal(0, under.TabIndex);
                Assert.Equal(Child1.child.Controls.Count - 1, Child1.child.Controls.GetChildIndex(under));
                // The handles still resize both ways (their TabIndex names the handle).
                Size size = under.Size;
                Mouse(under, "MouseClick", 5, 5);
                UserControl2 corner = Ui.Field<UserControl2[]>(PickBox.picbox, "lbl")[4];
                Mouse(corner, "MouseDown", 0, 0);
                Mouse(corner, "MouseMove", 10, 10);
                Mouse(corner, "MouseUp", 10, 10);
                Assert.Equal(size + new Size(10, 10), under.Size);
            });
        }

        [Fact]
        public void AlignTwoElements()
        {
            NewCard();
            Ui.Run(() =>
            {
                Click("toolStripButton67_Click");   // Back
                Panel side = Child4.child4;
                UserControl2 a = AddRectangle(side);
                Click("ellipseToolStripMenuItem3_Click");
                UserControl2 b = Elements(side).Single(c => c != a);
                foreach (UserControl2 c in new[] { a, b })
                {
                    Mouse(c, "MouseClick", 5, 5);
                    // Each element is selected in turn and aligned left and then bottom, so it
                    // ends at x 0 and at y equal to the side's height minus its own height.
                    Click("leftToolStripMenuItem_Click");
                    Click("bottomalign_Click");
                }
                Assert.Equal(new Point(0, side.Height - a.Height), a.Location);
                Assert.Equal(new Point(0, side.Height - b.Height), b.Location);
                // These commands act on b, the element selected last.
                Click("rytalign_Click");
                Click("topToolStripMenuItem_Click");
                Assert.Equal(new Point(side.Width - b.Width, 0), b.Location);
                Click("halign_Click");
                // Centring uses integer halves: on a side 300 wide, an element 50 wide ends at 150
                // - 25 = 125.
                Assert.Equal(side.Width / 2 - b.Width / 2, b.Left);
                Click("vcenterToolStripMenuItem_Click");
                Assert.Equal(new Point(side.Width / 2 - b.Width / 2, side.Height / 2 - b.Height / 2), b.Location);
            });
        }

        [Fact]
        public void ZoomTo200AndBack()
        {
            NewCard();
            Ui.Run(() =>
            {
                Size at100 = Child1.child.Size;
                M.tZoom.Text = "200";
                // The zoom box acts on Enter in its KeyDown handler and rewrites its text with a
                // percent sign.
                Ui.Call(M, "tZoom_KeyDown", M.tZoom, new KeyEventArgs(Keys.Return));
                Assert.Equal("200%", M.tZoom.Text);
                // The width is checked within 2 pixels, since scaling rounds.
                Assert.InRange(Child1.child.Width, at100.Width * 2 - 2, at100.Width * 2 + 2);
                Assert.Equal(2.0, (double)M.hRuler1.ZoomFactor, 3);   // the rulers follow
                // Zooming out one step from 200 % returns exactly to the 100 % size.
                Click("zoomoutcon_Click");
                Assert.Equal(at100, Child1.child.Size);
                // Picking an item from the list zooms without pressing Enter.
                M.tZoom.SelectedItem = "50%";
                Assert.InRange(Child1.child.Width, at100.Width / 2 - 2, at100.Width / 2 + 2);
                Click("toolStripButton41_Click");   // fit to window
                // Fit to window picks its own percentage, and the ruler's zoom factor must equal
                // that percentage divided by 100.
                Assert.Equal(int.Parse(M.tZoom.Text.Replace("%", "")) / 100.0, M.hRuler2.ZoomFactor, 3);
                Click("Actual_Click");
                Assert.Equal(at100, Child1.child.Size);
            });
        }

        [Fact]
        public void ZoomAfterCardSizeResizesTheCard()
        {
            NewCard();
            Ui.Run(() => Click("toolStripButton14_Click"), f =>
            {
                if (!(f is Property p)) return false;
                // The Property dialog sets the card size; its fields are set and OK is pressed
                // after the tick, so the dialog is shown first.
                p.BeginInvoke(new Action(() => { p.numericUpDown1.Value = 140; p.numericUpDown2.Value = 90; Ui.Call(p, "button1_Click", null, EventArgs.Empty); }));
                return true;
            });
            Ui.Run(() =>
            {
                Click("Actual_Click");
                // At 100 % the new size gives a 340 x 529 side. Zooming to 150 % and out one step
                // lands on 75 %, where 340 x 0.75 = 255 and 529 x 0.75 = 396.75, which rounds to
                // 397.
                Assert.Equal(new Size(340, 529), Child1.child.Size);
                M.tZoom.Text = "150";
                Ui.Call(M, "tZoom_KeyDown", M.tZoom, new KeyEventArgs(Keys.Return));
                Click("zoomoutcon_Click");   // 75 %, not in the zoom box's list
                Assert.Equal("75%", M.tZoom.Text);
                Assert.Equal(new Size(255, 397), Child1.child.Size);
            });
        }

        [Fact]
        public void ZoomOutsideTheLimitsIsRefused()
        {
            NewCard();
            var seen = Ui.Run(() =>
            {
                Size at100 = Child1.child.Size;
                foreach (string z in new[] { "400", "10" })
                {
                    M.tZoom.Text = z;
                    Ui.Call(M, "tZoom_KeyDown", M.tZoom, new KeyEventArgs(Keys.Return));
                    // Each refused value leaves the side at its 100 % size and shows one message:
                    // 400 is over the limit of 300, and 10 gets the second message.
                    Assert.Equal(at100, Child1.child.Size);
                }
            });
            Assert.Equal(new[] { "You can not enter value greater than 300.", "Entered value is wrong." }, seen);
        }

        [Fact]
        public void GridTogglesPerSideWithItsColourAndSize()
        {
            NewCard();
            Ui.Run(() =>
            {
                Click("gridToolStripMenuItem_Click");
                // The grid command turns on the front grid as a dotted grid, and black pixels then
                // appear in the front's drawing.
                Assert.True(M.gridview);
                Assert.Equal("Dotted Grid", M.gridtype);
                Assert.True(Count(Shot(Child1.child), c => c.ToArgb() == Color.Black.ToArgb()) > 0);
                Click("toolStripButton67_Click");
                // On the back, the checked grid button sets the back's own flag and type, kept
                // apart from the front's.
                Click("checkedgridtoolStripButton11_Click");
                Assert.True(M.gridview4);
                Assert.Equal("Checked Grid", M.gridtype4);
            });
            Ui.Run(() => Click("changeGridColorToolStripMenuItem_Click"), f =>
            {
                // The grid colour dialog, opened while the back is shown, gets red and size 40.
                if (!(f is GridProperty g)) return false;
                g.BeginInvoke(new Action(() =>
                {
                    g.textBox1.BackColor = Color.Red;
                    g.numericUpDown1.Value = 40;
                    Ui.Call(g, "button1_Click", null, EventArgs.Empty);
                }));
                return true;
            });
            Ui.Run(() =>
            {
                Color grid = Child4.child4.gridcolor;
                Assert.Equal(Color.Red.ToArgb(), grid.ToArgb());
                Assert.Equal(40, Child4.child4.gridsize);
                // Only the back's grid changed; the front keeps size 20.
                Assert.Equal(20, Child1.child.gridsize);
                Assert.True(Count(Shot(Child4.child4), c => c.ToArgb() == Color.Red.ToArgb()) > 0);
                // Pressing the checked grid button again turns the back grid off and leaves the
                // front grid on.
                Click("checkedgridtoolStripButton11_Click");
                Assert.False(M.gridview4);
                Assert.True(M.gridview);
            });
        }

        [Fact]
        public void WatermarkOnThenResetByNew()
        {
            NewCard();
            Ui.Run(() => Click("toolStripButton67_Click"));
            Ui.Run(() => Click("watermarkToolStripMenuItem_Click"), f =>
            {
                if (!(f is watermarkpro w)) return false;
                w.BeginInvoke(new Action(() =>
                {
                    w.checkBox1.Checked = true;
                    w.comboBox1.Text = "Draft";
                    w.textBox2.BackColor = Color.Blue;
                    // Opacity is entered as a percentage, and 100 is stored as 255, the full alpha
                    // value asserted below.
                    w.textBox4.Text = "100";
                    Ui.Field<ComboBox>(w, "comboBox2").Text = "Bottom";
                    Ui.Call(w, "button3_Click", null, EventArgs.Empty);
                }));
                return true;
            });
            Ui.Run(() =>
            {
                Child4 back = Child4.child4;
                Assert.True(back.watermarkcheck);
                Assert.Equal("Draft", back.watermarktext);
                Assert.Equal("Bottom", back.watermarkposition);
                Assert.Equal(255, back.watermarkopacity);
                // Blue watermark pixels must show on the back, while the front gets no watermark.
                Assert.True(Count(Shot(back), c => c.B > 200 && c.R < 60) > 0);
                Assert.False(Child1.child.watermarkcheck);
            });
            // A second New must clear the side's watermark and the dialog's check box, which keeps
            // its state in the static water instance.
            NewCard();
            Assert.False(Child4.child4.watermarkcheck);
            Assert.Equal("", Child4.child4.watermarktext);
            Assert.False(watermarkpro.water.checkBox1.Checked);
        }

        [Fact]
        public void BackgroundFromTheGalleryWithPresetApplyAndReset()
        {
            NewCard();
            Ui.Run(() =>
            {
                Click("toolStripButton66_Click");   // Inside Right
                Child3 side = Child3.child3;
                PictureBox thumb = F<TabPage>("tabPage1").Controls.OfType<PictureBox>().First();
                // Gallery thumbnails call addbackground with themselves as the sender, and the
                // side takes the thumbnail's ImageLocation as its image path.
                M.addbackground(thumb, EventArgs.Empty);
                Assert.Equal("Image", side.ctype);
                Assert.Equal(thumb.ImageLocation, side.imgtext);
                Assert.NotNull(F<PictureBox>("pictureBox36").BackgroundImage);
                Assert.True(Count(Shot(side), c => c.ToArgb() != Color.White.ToArgb()) > 0);
                Image before = side.dskimg;
                Click("pictureBox34_Click");           // preset: preview and sliders
                Assert.NotEqual(0, F<TrackBar>("trackBar4").Value);
                Click("button1_Click");                // apply
                // Apply replaces the side's image with a new one and copies the hue slider value.
                Assert.NotSame(before, side.dskimg);
                Assert.Equal(F<TrackBar>("trackBar4").Value, side.hue);
                Click("button39_Click");               // reset
                // Reset puts gamma and the third slider at 20 and the other two at 0.
                Assert.Equal(new[] { 20, 0, 20, 0 }, new[] { "trackBarGamma", "trackBar2", "trackBar3", "trackBar4" }.Select(t => F<TrackBar>(t).Value));
                F<ComboBox>("comboBox13").SelectedItem = "Stretch";   // image fill mode
                // The fill mode combo writes through to imgfiller at once.
                Assert.Equal("Stretch", side.imgfiller);
            });
        }

        [Fact]
        public void BackgroundPaneSolidGradientHatchAndBorder()
        {
            NewCard();
            Ui.Run(() =>
            {
                Child1 side = Child1.child;
                // A new card starts with the solid option chosen.
                Assert.True(F<RadioButton>("radioButton11").Checked, "solid chosen");
                F<TextBox>("textBox25").BackColor = Color.Yellow;
                M.backgroundeffects();               // what the colour button runs after its dialog
                Assert.Equal("Solid Color", side.ctype);
                Assert.True(Count(Shot(side), c => c.ToArgb() == Color.Yellow.ToArgb()) > 0, "yellow");
                F<RadioButton>("radioButton14").Checked = true;
                F<TextBox>("textBox28").BackColor = Color.Red;
                F<TextBox>("textBox27").BackColor = Color.Blue;
                F<NumericUpDown>("numericUpDown20").Value = 45;
                // Choosing gradient and editing its fields writes the type, the angle of 45 and
                // the second colour through to the side without any extra call.
                Assert.Equal("Gradient", side.ctype);
                Assert.Equal(45, side.anstyle);
                Color second = side.clrg;
                Assert.Equal(Color.Blue.ToArgb(), second.ToArgb());
                F<RadioButton>("radioButton12").Checked = true;
                F<TextBox>("textBox24").BackColor = Color.Green;
                F<ComboBox>("comboBox15").SelectedItem = "ForwardDiagonal";
                // The hatch option stores its style name in imgfiller, the same field the image
                // fill mode uses.
                Assert.Equal("Style", side.ctype);
                Assert.Equal("ForwardDiagonal", side.imgfiller);
                // Green is tested by dominance over red and blue rather than by an exact value.
                Assert.True(Count(Shot(side), c => c.G > c.R + 60 && c.G > c.B + 60) > 0, "green");
                F<CheckBox>("checkBox12").Checked = true;
                F<NumericUpDown>("numericUpDown21").Value = 4;
                // The border check box and width write to borderflag and chldbrdrwd.
                Assert.True(side.borderflag);
                Assert.Equal(4, side.chldbrdrwd);
            });
        }
    }
}
