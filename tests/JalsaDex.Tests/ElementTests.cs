/*
 * Inserts each kind of card element through the main form's menu, toolbar and gallery handlers,
 * and checks that it is drawn, selected and edited as a user would see it. OnNewCard wraps each
 * test: it makes a light blue four-sided card inside Ui.Run, answers the new-card dialogs and any
 * form the test's handler accepts, and returns only what was left unanswered. Add finds the
 * element a handler put on the side shown by comparing control lists, and Select raises the mouse
 * events a real click would. Draw, Changed and Dark turn the results into pixel counts, while
 * Colour and OpenFile answer Mono's colour and file dialogs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalsaDex.Controls;
using Xunit;

namespace JalsaDex.Tests
{
    /// <summary>Card elements inserted, selected and edited through the program's own handlers.</summary>
    public class ElementTests
    {
        static MainForm M => MainForm.mainfrm;
        static T C<T>(string name) => Ui.Field<T>(M, name);
        /// <summary>
        /// The side shown is the first panel in panel1 that is a Child1 or a Child3; is also
        /// matches types derived from them.
        /// </summary>
        static Panel Shown => M.panel1.Controls.OfType<Panel>().First(p => p is Child1 || p is Child3);
        static void Side(string button) => C<ToolStripButton>(button).PerformClick();
        static void Raise(Control c, string ev, EventArgs e) => Ui.Call(c, "On" + ev, e);
        static MouseEventArgs Mouse(int x, int y, int clicks = 1) => new MouseEventArgs(MouseButtons.Left, clicks, x, y, 0);
        /// <summary>
        /// BeginInvoke defers the action until the form's message loop runs, so a dialog is shown
        /// before its button is pressed.
        /// </summary>
        static void Later(Form f, Action a) => f.BeginInvoke(a);

        /// <summary>A left-button drag through the given points of c, as the mouse raises it.</summary>
        static void Drag(Control c, params int[] xy)
        {
            Raise(c, "MouseDown", Mouse(xy[0], xy[1]));
            // The points come in x, y pairs: the first is the press, the rest are moves, and the
            // release is at the last pair. Drag(c, 10, 10, 40, 30) presses at (10, 10), moves to
            // (40, 30) and releases there.
            for (int i = 2; i < xy.Length; i += 2) Raise(c, "MouseMove", Mouse(xy[i], xy[i + 1]));
            Raise(c, "MouseUp", Mouse(xy[xy.Length - 2], xy[xy.Length - 1]));
        }

        /// <summary>Runs action on a new four-sided light blue card, made by File > New, the blank format and Finish.</summary>
        static List<string> OnNewCard(Action action, Func<Form, bool> handle = null)
        {
            var handled = new List<string>();
            var seen = Ui.Run(() =>
            {
                M.Dirty = false;
                Ui.Call(M, "newToolStripMenuItem_Click", M, EventArgs.Empty);
                // File > New must have put the front side in panel1 before the action runs.
                Assert.True(M.panel1.Controls.Contains(Child1.child));
                action();
            }, f =>
            {
                if (f is newlabel)
                {
                    Later(f, () => Ui.Call(f, "button_blank_frmt_Click", f, EventArgs.Empty));
                    return true;
                }
                if (f is blankformat)
                {
                    // The blank format's fields are set at once, and only Finish is deferred.
                    Ui.Field<RadioButton>(f, "radioButton3").Checked = true;
                    Ui.Field<RadioButton>(f, "radioButton7").Checked = true;
                    Ui.Field<TextBox>(f, "textBox1").BackColor = Color.LightBlue;
                    Later(f, () => Ui.Call(f, "button3_Click", f, EventArgs.Empty));
                    return true;
                }
                // Forms that the test's handler declines are left unanswered.
                if (handle == null || !handle(f)) return false;
                handled.Add(f.GetType().Name);
                return true;
            });
            // The two new-card dialogs are struck out, plus one entry per answered form, because
            // List.Remove drops only the first match. What remains is the messages and forms
            // nobody answered, so most tests expect an empty list.
            seen.RemoveAll(s => s == "newlabel" || s == "blankformat");
            handled.ForEach(s => seen.Remove(s));
            return seen;
        }

        /// <summary>Calls a MainForm handler and returns the one element it added to the side shown.</summary>
        static UserControl2 Add(string handler)
        {
            var before = Shown.Controls.Cast<Control>().ToList();
            Ui.Call(M, handler, M, EventArgs.Empty);
            // Single throws if the handler added no control or more than one.
            return (UserControl2)Shown.Controls.Cast<Control>().Except(before).Single();
        }

        /// <summary>A left click on the element as WinForms raises it: down, click, up (PickBox and the side's click).</summary>
        static void Select(UserControl2 c)
        {
            // Down, click and up, in that order and each at (5, 5), as WinForms raises them for
            // one left click.
            Raise(c, "MouseDown", Mouse(5, 5));
            Raise(c, "MouseClick", Mouse(5, 5));
            Raise(c, "MouseUp", Mouse(5, 5));
        }

        static Bitmap Draw(Panel side)
        {
            var bmp = new Bitmap(side.Width, side.Height);
            side.DrawToBitmap(bmp, new Rectangle(0, 0, side.Width, side.Height));
            return bmp;
        }

        static int Changed(Bitmap a, Bitmap b, Rectangle r)
        {
            int n = 0;
            // The rectangle is clipped to a's bounds, so an element lying partly outside the side
            // is compared only where it overlaps. b must be at least as large as the clipped area.
            r.Intersect(new Rectangle(0, 0, a.Width, a.Height));
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) n++;
            return n;
        }

        static int Dark(Image img)
        {
            var b = new Bitmap(img);
            int n = 0;
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                {
                    Color c = b.GetPixel(x, y);
                    // A dark pixel is mostly opaque (alpha above 128) with brightness below 0.3,
                    // so transparent and white pixels are not counted.
                    if (c.A > 128 && c.GetBrightness() < 0.3f) n++;
                }
            return n;
        }

        /// <summary>
        /// The order matters, because the theory's pane column is an index into this array; for
        /// example, 2 is tabControl4.
        /// </summary>
        static Control[] Panes => new Control[] { M.tabControl2, M.tabControl3, M.tabControl4, M.tabControl5, M.tabControl6, M.panel25 };

        [Theory]
        [InlineData("textToolStripMenuItem_Click", "TextLabel", "Text Property", 2)]
        [InlineData("rectangleToolStripMenuItem3_Click", "UserControlrec", "Rectangle Property", 3)]
        [InlineData("ellipseToolStripMenuItem3_Click", "UserControl1", "Ellipse Property", 3)]
        [InlineData("roundedRectangleToolStripMenuItem2_Click", "RoundedRec", "RoundedRectangle Property", 3)]
        [InlineData("traingleToolStripMenuItem1_Click", "UserControl_traingle", "Triangle Property", 3)]
        [InlineData("starToolStripMenuItem1_Click", "UserControl_star", "Star Property", 3)]
        [InlineData("arcToolStripMenuItem1_Click", "Arc", "Arc Property", 3)]
        [InlineData("pieToolStripMenuItem1_Click", "Pieshape", "Pie Property", 3)]
        [InlineData("diamondToolStripMenuItem_Click", "Diamond", "Diamond Property", 3)]
        [InlineData("customPolygonToolStripMenuItem1_Click", "CustomPolygon", "CustomPolygon Property", 3)]
        [InlineData("toolStripMenuItem2_Click", "line", "Line Property", 0)]
        [InlineData("wordArtToolStripMenuItem_Click", "wordart", "WordArt Property", 3)]
        [InlineData("barcodeToolStripMenuItem_Click", "barcode", "Barcode Property", 5)]
        [InlineData("PenciltoolStripMenuItem2_Click", "sign", "Signature Property", 5)]
        public void InsertItemAddsItsElementDrawnOnFrontAndBackAndClickShowsItsPane(string handler, string name, string title, int pane)
        {
            var seen = OnNewCard(() =>
            {
                foreach (string side in new[] { "toolStripButton_Front", "toolStripButton_Back" })
                {
                    Side(side);
                    Bitmap before = Draw(Shown);
                    UserControl2 c = Add(handler);
                    Assert.Equal(name, c.Name);
                    Bitmap after = Draw(Shown);
                    // More than 20 changed pixels inside the element's bounds show that it was
                    // drawn.
                    Assert.True(Changed(before, after, c.Bounds) > 20, name + " is not drawn on " + side);
                    var own = new Bitmap(c.Width, c.Height);
                    c.DrawToBitmap(own, new Rectangle(0, 0, c.Width, c.Height));
                    // The element's own window is drawn alone and compared with that part of the
                    // side's picture. Fewer than a tenth of the pixels may differ, so a 100 x 50
                    // element allows up to 499.
                    Assert.True(Changed(after.Clone(c.Bounds, after.PixelFormat), own, new Rectangle(0, 0, c.Width, c.Height)) < c.Width * c.Height / 10, name + " window hides the side's drawing on " + side);
                    Select(c);
                    Assert.Equal(title, M.label6.Text);
                    Assert.True(M.panel7.Visible && M.panel7.Parent == M.panel12, "pane host");
                    // Exactly one of the six panes is visible, the one named in the data, for
                    // example 0 for a line and 5 for a barcode.
                    Assert.Equal(new[] { pane }, Enumerable.Range(0, 6).Where(i => Panes[i].Visible));
                    // Every pick box handle must be on the side shown and visible.
                    Assert.True(Ui.Field<UserControl2[]>(PickBox.picbox, "lbl").All(h => h.Parent == Shown && h.Visible), "handles");
                }
            });
            Assert.Empty(seen);
        }

        [Fact]
        public void ToolButtonsAndShapeGalleryAddTheElementTheirCaptionNames()
        {
            var buttons = new[] {
                ("toolStripButton5_Click", "TextLabel"), ("toolStripButton10_Click", "wordart"), ("toolStripButton9_Click", "barcode"),
                ("toolStripButton19_Click", "line"), ("toolStripButton7_Click", "sign"), ("pictureBox24_Click", "UserControl1"),
                ("pictureBox25_Click", "UserControlrec"), ("pictureBox26_Click", "UserControl_traingle"), ("pictureBox27_Click", "UserControl_star"),
                ("pictureBox28_Click", "CustomPolygon"), ("pictureBox29_Click", "Pieshape"), ("pictureBox30_Click", "RoundedRec"),
                ("pictureBox31_Click", "Arc"), ("pictureBox32_Click", "Diamond") };
            var seen = OnNewCard(() =>
            {
                // Each pair runs on Inside Left and must add one element with the paired name.
                Side("toolStripButton_In_Left");
                foreach (var (handler, name) in buttons)
                    Assert.Equal(name, Add(handler).Name);
            });
            Assert.Empty(seen);
        }

        [Fact]
        public void PickBoxMovesAndResizesTheSelectedElement()
        {
            var seen = OnNewCard(() =>
            {
                Side("toolStripButton_In_Rite");
                UserControl2 c = Add("diamondToolStripMenuItem_Click");
                Select(c);
                Rectangle start = c.Bounds;
                int records = Child3.child3.temp2.Count;
                // Dragging from (10, 10) to (40, 30) moves the diamond by (30, 20).
                Drag(c, 10, 10, 40, 30);
                Assert.Equal(new Point(start.X + 30, start.Y + 20), c.Location);
                UserControl2 corner = Ui.Field<UserControl2[]>(PickBox.picbox, "lbl")[4];
                Assert.True(corner.Visible);
                // Dragging handle 4 by (25, 15) grows the width and height and keeps the moved
                // location. The move and the resize each add one record to temp2.
                Drag(corner, 0, 0, 25, 15);
                Assert.Equal(new Rectangle(start.X + 30, start.Y + 20, start.Width + 25, start.Height + 15), c.Bounds);
                Assert.Equal(records + 2, Child3.child3.temp2.Count);
                Rectangle before = c.Bounds;
                // Handle 0 moves the top-left corner: dragging it by (-10, -10) shifts left and
                // top by 10 while right and bottom stay put.
                Drag(Ui.Field<UserControl2[]>(PickBox.picbox, "lbl")[0], 0, 0, -10, -10);
                Assert.Equal(Rectangle.FromLTRB(before.Left - 10, before.Top - 10, before.Right, before.Bottom), c.Bounds);
            });
            Assert.Empty(seen);
        }

        /// <summary>Answers Mono's colour dialog: sets its chosen colour and presses OK.</summary>
        static Func<Form, bool> Colour(Color colour) => f =>
        {
            if (f.Text != "Color") return false;
            // The dialog's colour is set as the BackColor of its first control whose type is
            // exactly Panel.
            f.Controls.Cast<Control>().First(c => c.GetType() == typeof(Panel)).BackColor = colour;
            Later(f, () => f.Controls.OfType<Button>().First(c => c.Text == "OK").PerformClick());
            return true;
        };

        /// <summary>Answers Mono's open-file dialog: types the file name and presses Open.</summary>
        static Func<Form, bool> OpenFile(string path) => f =>
        {
            if (f.Text != "Open" || f.GetType().Name != "DialogForm") return false;
            // The name box is taken as the first control of exactly type ComboBox whose text has
            // no "*." in it.
            f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*.")).Text = path;
            Later(f, () => f.Controls.OfType<Button>().First(c => c.Text == "Open").PerformClick());
            return true;
        };

        static string Picture(string name, int w, int h, ImageFormat format)
        {
            string path = Path.Combine(Path.GetTempPath(), "element_" + name);
            using (var b = new Bitmap(w, h))
            using (var g = Graphics.FromImage(b))
            {
                g.Clear(Color.White);
                // The left half is dark red and the right half white, so grey, flip and brightness
                // results can be read from single pixels.
                g.FillRectangle(Brushes.DarkRed, 0, 0, w / 2, h);
                b.Save(path, format);
            }
            return path;
        }

        [Fact]
        public void LinePaneWritesBackToTheLine()
        {
            UserControl2 line = null;
            var seen = OnNewCard(() =>
            {
                Side("toolStripButton_Back");
                line = Add("toolStripMenuItem2_Click");
                Select(line);
                C<NumericUpDown>("numericUpDown1").Value = 6;
                M.comboBox2.SelectedItem = "Dash";
                C<ComboBox>("comboBox3").SelectedItem = "Vertical";
                C<ComboBox>("comboBox4").SelectedItem = "ArrowAnchor";
                C<ComboBox>("comboBox5").SelectedItem = "Traingle";
                // button5_Click leads to the colour dialog that Colour answers, and the line
                // colour is expected to be dark green.
                Ui.Call(M, "button5_Click", M, EventArgs.Empty);
                Bitmap b = Draw(Shown);
                // A strip 7 pixels wide starting at x + 12, leaving 20 pixels free at the top and
                // bottom, must hold dark pixels once the line is vertical.
                Assert.True(Dark(b.Clone(new Rectangle(line.Left + 12, line.Top + 20, 7, line.Height - 40), b.PixelFormat)) > 0, "vertical line drawn");
            }, Colour(Color.DarkGreen));
            Assert.Empty(seen);
            // A vertical line is expected to be 30 wide, and the combo item Traingle is expected
            // to give LineCap.Triangle.
            Assert.Equal(new object[] { 6, DashStyle.Dash, "Vertical", 30, LineCap.ArrowAnchor, LineCap.Triangle, Color.DarkGreen.ToArgb() },
                new object[] { line.Borderwidth, line.Dashstyle, line.linedirection, line.Width, line.startcap, line.endcap, line.linecolor.ToArgb() });
        }

        [Fact]
        public void TextPaneWritesBackToTheText()
        {
            UserControl2 text = null;
            var seen = OnNewCard(() =>
            {
                text = Add("textToolStripMenuItem_Click");
                Select(text);
                M.textBox5.Text = "Hello card";
                // The font is put on fontDialog1 before button13 opens it. The callback only
                // closes the Font dialog, so the preset font is the one expected to be applied.
                M.fontDialog1.Font = new Font("DejaVu Serif", 20, FontStyle.Bold);
                Ui.Call(M, "button13_Click", M, EventArgs.Empty);
                M.comboBox7.SelectedItem = "Right";
                C<RadioButton>("radioButton2").Checked = true;
                Ui.Call(M, "button15_Click", M, EventArgs.Empty);
                C<RadioButton>("radioButton4").Checked = true;
                C<NumericUpDown>("numericUpDown10").Value = 30;
                C<CheckBox>("checkBox8").Checked = true;
                C<ComboBox>("comboBox10").SelectedItem = "Dot";
                C<NumericUpDown>("numericUpDown11").Value = 3;
                C<ComboBox>("comboBox9").SelectedItem = "Series";
                // Choosing Series and pressing button4 stores the data source, and switching back
                // to Manual keeps the typed text.
                Ui.Call(M, "button4_Click", M, EventArgs.Empty);
                Assert.Equal("Series", text.barsource);
                C<ComboBox>("comboBox9").SelectedItem = "Manual";
                Ui.Call(M, "button4_Click", M, EventArgs.Empty);
                Assert.Equal("Hello card", text.text);
                Assert.Equal("DejaVu Serif", text.duptxtfont.OriginalFontName ?? text.duptxtfont.Name);
                // The font size is scaled by the side's ft percentage: 20 pt at ft 100 stays 20,
                // and at ft 150 becomes 30.
                Assert.Equal(20f * Child1.child.ft / 100f, text.tfont.Size, 0);
                C<CheckBox>("checkBox3").Checked = true;
                Assert.True(text.txtautochk);
                C<CheckBox>("checkBox2").Checked = true;
                // Shrink turns auto size off, and the size becomes 8 pt scaled by ft and rounded.
                Assert.True(text.txtshrink && !text.txtautochk);
                Assert.Equal(Math.Round(8f * Child1.child.ft / 100f), text.tfont.Size);
            }, f =>
            {
                // Font dialogs are closed untouched; any other form goes to Colour and, if it is
                // the colour dialog, gets navy.
                if (f.Text != "Font") return Colour(Color.Navy)(f);
                Later(f, f.Close);
                return true;
            });
            Assert.Empty(seen);
            // The radio buttons and button15 are expected to leave a navy gradient foreground over
            // a solid brush background.
            Assert.Equal(new object[] { "Right", "Gradient Color :", Color.Navy.ToArgb(), "Solid Brush", 30, true, DashStyle.Dot, 3 },
                new object[] { text.stringalign, text.Forcolorstyle, text.forcolor1.ToArgb(), text.Backcolorstyle, text.RotationAngle1, text._bordercheck, text.borderstyle, text.borderwidth });
        }

        [Fact]
        public void EmptyTextIsTakenOffTheCardWhenClicked()
        {
            var seen = OnNewCard(() =>
            {
                Side("toolStripButton_In_Left");
                UserControl2 text = Add("textToolStripMenuItem_Click");
                Select(text);
                M.textBox5.Text = "";
                Select(text);
                // Clicking a text whose content was emptied removes it from the side and resets
                // the pane title to Change.
                Assert.Null(text.Parent);
                Assert.Equal("Change", M.label6.Text);
            });
            Assert.Empty(seen);
        }

        [Fact]
        public void ShapePaneWritesBackToTheShape()
        {
            UserControl2 rect = null, arc = null, art = null, filled = null;
            string file = Picture("fill.png", 60, 40, ImageFormat.Png);
            var seen = OnNewCard(() =>
            {
                Side("toolStripButton_In_Rite");
                rect = Add("rectangleToolStripMenuItem3_Click");
                Select(rect);
                // The rectangle gets fill style DiagonalCross, and button21 leads to the colour
                // dialog answered with purple.
                C<ComboBox>("comboBox11").SelectedItem = "Fill Style :";
                C<ComboBox>("comboBox12").SelectedItem = "DiagonalCross";
                Ui.Call(M, "button21_Click", M, EventArgs.Empty);
                C<NumericUpDown>("numericUpDown16").Value = 128;
                C<NumericUpDown>("numericUpDown17").Value = 45;
                C<CheckBox>("checkBox10").Checked = true;
                C<NumericUpDown>("numericUpDown7").Value = 5;
                C<ComboBox>("comboBox16").SelectedItem = "Dot";
                arc = Add("arcToolStripMenuItem1_Click");
                Select(arc);
                C<NumericUpDown>("numericUpDown3").Value = 90;
                C<NumericUpDown>("numericUpDown4").Value = 180;
                art = Add("wordArtToolStripMenuItem_Click");
                Select(art);
                Bitmap before = Draw(Shown);
                // Typing the word art text must change its drawing on the side at once.
                C<TextBox>("textBox21").Text = "Joy";
                Assert.True(Changed(before, Draw(Shown), art.Bounds) > 20);
                filled = Add("diamondToolStripMenuItem_Click");
                Select(filled);
                // button23 leads to the open-file dialog, which gets the test picture; the diamond
                // is then expected to use the Image : fill with that path.
                Ui.Call(M, "button23_Click", M, EventArgs.Empty);
            }, f => OpenFile(file)(f) || Colour(Color.Purple)(f));
            File.Delete(file);
            Assert.Empty(seen);
            Assert.Equal(new object[] { "Fill Style :", HatchStyle.DiagonalCross, Color.Purple.ToArgb(), 128, 45, true, 5, DashStyle.Dot },
                new object[] { rect.hatchstyle, rect.Hatch, rect.color1.ToArgb(), rect.transparency, rect.rotate, rect.toolbordercheck, rect.Borderwidth, rect.Dashstyle });
            Assert.Equal(new object[] { 90, 180, "Joy", "Image :", file, true },
                new object[] { arc.arcstartangle, arc.arcsweepangle, art.Wordtext, filled.hatchstyle, filled.imgpath, filled.img != null });
        }

        [Fact]
        public void ImageFromFileAddsAPictureAndRefusesOneOverOneMegabyte()
        {
            string small = Picture("small.png", 60, 40, ImageFormat.Png);
            // An uncompressed 800 x 600 BMP is over a megabyte at 24 or 32 bits per pixel (about
            // 1.4 or 1.9 MB), while the 60 x 40 PNG is small.
            string big = Picture("big.bmp", 800, 600, ImageFormat.Bmp);
            string file = small;
            var seen = OnNewCard(() =>
            {
                Side("toolStripButton_In_Left");
                UserControl2 pic = Add("addImageToolStripMenuItem_Click");
                Assert.Equal("UserControl_picbox", pic.Name);
                Assert.Equal(small, pic._imgpath);
                Select(pic);
                Assert.Equal("Picture Property", M.label6.Text);
                // The callback reads file when the dialog opens, so changing it here sends the big
                // picture to the second dialog.
                file = big;
                int count = Shown.Controls.Count;
                Ui.Call(M, "toolStripButton13_Click", M, EventArgs.Empty);
                // The refused picture adds no control, and its refusal is the only message left.
                Assert.Equal(count, Shown.Controls.Count);
            }, f => OpenFile(file)(f));
            File.Delete(small);
            File.Delete(big);
            Assert.Equal(new[] { "Image Size is too large.\nYou can browse image maximum of 1MB" }, seen);
        }

        [Fact]
        public void PicturePaneAdjustsBrightnessGrayFlipAndBorder()
        {
            string file = Picture("pane.png", 60, 40, ImageFormat.Png);
            UserControl2 pic = null;
            var seen = OnNewCard(() =>
            {
                pic = Add("addImageToolStripMenuItem_Click");
                Select(pic);
                // The picture pane sets brightness 40, grey, flip and a border of width 4.
                C<NumericUpDown>("numericUpDown12").Value = 40;
                C<CheckBox>("checkBox4").Checked = true;
                C<CheckBox>("checkBox7").Checked = true;
                C<CheckBox>("checkBox9").Checked = true;
                C<NumericUpDown>("numericUpDown6").Value = 4;
            }, OpenFile(file));
            File.Delete(file);
            Assert.Empty(seen);
            var b = new Bitmap(pic.img);
            Color left = b.GetPixel(2, b.Height / 2), right = b.GetPixel(b.Width - 3, b.Height / 2);
            // Grey makes red, green and blue equal, the flip moves the dark half to the right, and
            // brightness lifts that half above 60.
            Assert.True(left.R == left.G && left.G == left.B, "gray");
            Assert.True(right.GetBrightness() < left.GetBrightness(), "flipped: the dark half is now on the right");
            Assert.True(right.R > 60, "brighter than dark red made gray (about 42)");
            Assert.Equal(new[] { 40, 4 }, new[] { pic.Brightness, pic.Borderwidth1 });
            Assert.True(pic.Picturebordercheck && pic.gray && pic.fliphorizontal);
        }

        [Fact]
        public void LibraryImageAddsAPictureFromTheLibraryFolder()
        {
            UserControl2 pic = null;
            var seen = OnNewCard(() =>
            {
                Side("toolStripButton_Back");
                pic = Add("libraryImageToolStripMenuItem_Click");
            }, f =>
            {
                if (!(f is libraryimages)) return false;
                Later(f, () =>
                {
                    // The first thumbnail in panel7 is clicked, and then button1 inserts it.
                    Control first = Ui.Field<Panel>(f, "panel7").Controls[0];
                    Ui.Call(f, "picture_Click", first, EventArgs.Empty);
                    Ui.Call(f, "button1_Click", f, EventArgs.Empty);
                });
                return true;
            });
            Assert.Empty(seen);
            Assert.Equal("UserControl_picbox", pic.Name);
            // The picture's path must lie under the library folder and the file must exist.
            Assert.StartsWith(libraryimages.libraryfolder(), pic._imgpath);
            Assert.True(File.Exists(pic._imgpath));
        }

        [Fact]
        public void BarcodeEditorOnDoubleClickGivesTheBarcodeItsEncodedPicture()
        {
            UserControl2 bar = null;
            Size size = Size.Empty;
            var seen = OnNewCard(() =>
            {
                Side("toolStripButton_In_Left");
                bar = Add("barcodeToolStripMenuItem_Click");
                size = bar.Size;
                // Double-clicking the barcode opens the barcode editor, which the callback fills
                // in before OK is pressed after the tick.
                Raise(bar, "DoubleClick", EventArgs.Empty);
            }, f =>
            {
                if (!(f is TestApp t)) return false;
                t.cbEncodeType.SelectedItem = "Code 128";
                t.txtData.Text = "JALSA-5";
                t.cbLabelLocation.SelectedItem = "TopLeft";
                t.cbRotateFlip.SelectedItem = "RotateNoneFlipY";
                t.numHeight.Value = 25;
                Later(f, () => Ui.Call(t, "btnOK_Click", t, EventArgs.Empty));
                return true;
            });
            Assert.Empty(seen);
            Assert.Equal(new[] { "Code 128", "JALSA-5", "TopLeft", "RotateNoneFlipY" }, new[] { bar.barencode, bar.text, bar.barlblloc, bar.barrotate });
            Assert.True(Dark(bar.img) > 500, "bars");
            // The expected picture is encoded directly with BarcodeLib at the same size and with
            // the same label settings.
            var plain = new Bitmap(new BarcodeLib.Barcode { IncludeLabel = true, LabelFont = bar.tfont, LabelPosition = BarcodeLib.LabelPositions.TOPLEFT }
                .Encode(BarcodeLib.TYPE.CODE128, "JALSA-5", Color.Black, Color.White, bar.img.Width, bar.img.Height));
            var flipped = new Bitmap(bar.img);
            // Rotating by 270 and then by 90 with a Y flip adds up to a full turn plus one Y flip.
            // That undoes the editor's RotateNoneFlipY, so the pixels must match the plain
            // encoding exactly.
            flipped.RotateFlip(RotateFlipType.Rotate270FlipNone);
            flipped.RotateFlip(RotateFlipType.Rotate90FlipY);
            Assert.Equal(0, Changed(plain, flipped, new Rectangle(0, 0, plain.Width, plain.Height)));
            // The barcode is expected to keep its width and end at half its old height.
            Assert.Equal(new Size(size.Width, size.Height / 2), bar.Size);
        }

        [Fact]
        public void BarcodeEditorFromPropertiesReportsDataTheEncodingRefusesAndKeepsTheBarcode()
        {
            UserControl2 bar = null;
            Image img = null;
            var seen = OnNewCard(() =>
            {
                bar = Add("barcodeToolStripMenuItem_Click");
                img = bar.img;
                Select(bar);
                // toolStripButton11 opens the selected element's editor through the properties
                // command.
                Ui.Call(M, "toolStripButton11_Click", M, EventArgs.Empty);
            }, f =>
            {
                if (!(f is TestApp t)) return false;
                Assert.Equal("UPC-A", t.cbEncodeType.Text);
                t.txtData.Text = "CARD";
                // The editor is closed by hand right after OK.
                Later(f, () => { Ui.Call(t, "btnOK_Click", t, EventArgs.Empty); t.Close(); });
                return true;
            });
            Assert.Single(seen);
            Assert.StartsWith("The data cannot be encoded as UPC-A.", seen[0]);
            // The refused data leaves the barcode's text and image as they were.
            Assert.Equal("038000356216", bar.text);
            Assert.Same(img, bar.img);
        }

        [Fact]
        public void SignatureEditorOnDoubleClickGivesTheSignItsDrawnPictureAndPropertiesReopensTheStrokes()
        {
            UserControl2 sign = null;
            int reopened = -1;
            var seen = OnNewCard(() =>
            {
                Side("toolStripButton_Back");
                sign = Add("PenciltoolStripMenuItem2_Click");
                Raise(sign, "MouseDoubleClick", Mouse(5, 5, 2));
                Select(sign);
                Ui.Call(M, "toolStripButton11_Click", M, EventArgs.Empty);
            }, f =>
            {
                // Forms other than the signature editor go to Colour and, if it is the colour
                // dialog, get maroon.
                if (!(f is Signature)) return Colour(Color.Maroon)(f);
                // Strokes already on the sign mean this is the reopening from the properties
                // command; the callback counts the editor's strokes and presses button4.
                if (sign.pencilshape.NumberOfShapes() > 0)
                {
                    reopened = Ui.Field<Shapes1>(f, "DrawingShapes").NumberOfShapes();
                    Later(f, () => Ui.Call(f, "button4_Click", f, EventArgs.Empty));
                    return true;
                }
                Later(f, () =>
                {
                    // Pressing button3 before anything is drawn gives the one expected message.
                    // Then button1, pen width 5 and a drag through three points follow, and
                    // button3 is pressed again.
                    Ui.Call(f, "button3_Click", f, EventArgs.Empty);
                    Ui.Call(f, "button1_Click", f, EventArgs.Empty);
                    Ui.Field<NumericUpDown>(f, "numericUpDown1").Value = 5;
                    Drag(Ui.Field<PictureBox>(f, "pictureBox1"), 20, 20, 120, 60, 200, 30);
                    Ui.Call(f, "button3_Click", f, EventArgs.Empty);
                });
                return true;
            });
            Assert.Equal(new[] { "Please draw the signature first." }, seen);
            // The drag is expected to leave three strokes, and the reopened editor must see the
            // same three.
            Assert.Equal(3, sign.pencilshape.NumberOfShapes());
            Assert.Equal(3, reopened);
            Assert.Equal(5, sign.Borderwidth);
            Assert.Equal(Color.Maroon.ToArgb(), sign.Color.ToArgb());
            Assert.True(Dark(sign.img) > 200, "strokes");
        }

        [Fact]
        public void GlyphGalleryMarksTheHoveredButtonAndAddsItsGlyphAsAStyleElementWithItsShadow()
        {
            var seen = OnNewCard(() =>
            {
                C<ComboBox>("comboBox1").SelectedItem = "Religious";
                Button glyph = C<FlowLayoutPanel>("flowLayoutPanel1").Controls.OfType<Button>().First();
                // Hovering marks the glyph button wheat, and leaving restores the system control
                // colour.
                Raise(glyph, "MouseEnter", EventArgs.Empty);
                Assert.Equal(Color.Wheat, glyph.BackColor);
                Raise(glyph, "MouseLeave", EventArgs.Empty);
                Assert.Equal(SystemColors.Control, glyph.BackColor);
                foreach (string side in new[] { "toolStripButton_Front", "toolStripButton_In_Left" })
                {
                    Side(side);
                    Bitmap before = Draw(Shown);
                    var old = Shown.Controls.Cast<Control>().ToList();
                    // Clicking a glyph adds one Wingdingsfont element that carries the button's
                    // text and the gallery's font name.
                    Raise(glyph, "MouseClick", Mouse(5, 5));
                    var c = (UserControl2)Shown.Controls.Cast<Control>().Except(old).Single();
                    Assert.Equal("Wingdingsfont", c.Name);
                    Assert.Equal(new[] { glyph.Text, "Ganpati SymboLys 01" }, new[] { c._wingfonttext, c._wingfontname });
                    Assert.True(Changed(before, Draw(Shown), c.Bounds) > 20, "glyph drawn on " + side);
                    Select(c);
                    before = Draw(Shown);
                    // Turning the shadow on with size 8 must change the drawing, and it is turned
                    // off again before the next side.
                    C<CheckBox>("checkBox11").Checked = true;
                    C<NumericUpDown>("numericUpDown19").Value = 8;
                    Assert.True(c.shadowcheck && c.dupshdw1 == 8);
                    Assert.True(Changed(before, Draw(Shown), c.Bounds) > 20, "shadow drawn on " + side);
                    C<CheckBox>("checkBox11").Checked = false;
                }
            });
            Assert.Empty(seen);
        }

        [Fact]
        public void MessageTemplateAddsTheChosenMessageAsATextOnFrontAndInsideRight()
        {
            var added = new List<UserControl2>();
            var seen = OnNewCard(() =>
            {
                foreach (string side in new[] { "toolStripButton_Front", "toolStripButton_In_Rite" })
                {
                    Side(side);
                    added.Add(Add("messagetoolStripButton4_Click"));
                }
            }, f =>
            {
                if (!(f is messagetemplate)) return false;
                // Index 1 picks the second message in the list, and the same text is expected on
                // both sides.
                Ui.Field<ListBox>(f, "listBox1").SelectedIndex = 1;
                Later(f, () => Ui.Call(f, "button1_Click", f, EventArgs.Empty));
                return true;
            });
            Assert.Empty(seen);
            Assert.All(added, t => Assert.Equal(new[] { "TextLabel", "With joy in our hearts\r\nwe invite you to share our wedding day" }, new[] { t.Name, t.text }));
        }

        [Fact]
        public void PropertiesCommandShowsOnlyThePaneOfTheSelectedElement()
        {
            var seen = OnNewCard(() =>
            {
                UserControl2 text = Add("textToolStripMenuItem_Click");
                Select(text);
                // A right click on the side opens its context menu, which is closed again at once;
                // the text pane stays visible.
                Raise(Child1.child, "MouseClick", new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0));
                Child1.child.contextMenuStrip2.Close();
                Assert.True(M.tabControl6.Visible);
                Ui.Call(M, "toolStripButton11_Click", M, EventArgs.Empty);
                Assert.Equal("Text Property", M.label6.Text);
                // The properties command then leaves only pane 2, the text pane, visible.
                Assert.Equal(new[] { 2 }, Enumerable.Range(0, 6).Where(i => Panes[i].Visible));
            });
            Assert.Empty(seen);
        }
    }
}
