/*
 * Drives the running program's main form, through Ui.Run on its UI thread, to check design files:
 * new cards, saving and reopening, template selection, and the invitation and user-profile forms.
 * NewCard must run first in each test; it leaves a blank two-sided card with the Front shown, and
 * Add then places elements on the side passed to it. Modal windows are answered by handler
 * functions; Dialogs reads the static fields dialogFile and answer, which a test sets just before
 * the call that opens the window and resets afterwards. Differences reads two saved files record
 * by record and compares every property, with small tolerances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using JalsaDex.Controls;
using Xunit;

namespace JalsaDex.Tests
{
    /// <summary>Designs: save, open, templates from the tool strip, invitation details, user profile.</summary>
    public class DesignTests
    {
        static MainForm M => MainForm.mainfrm;

        /// <summary>
        /// For example, Tmp("design1.wdr") gives design_design1.wdr in the system temp folder.
        /// </summary>
        static string Tmp(string name) => Path.Combine(Path.GetTempPath(), "design_" + name);

        /// <summary>A blank two-sided card (Front and Back) through File > New and the blank format.</summary>
        static void NewCard()
        {
            // Cleared so that New does not first ask whether to save, which would add a message
            // box to the windows each test expects to see.
            M.Dirty = false;
            // The newlabel and blankformat dialogs this opens are only answered if the Run handler
            // passes them to NewCardDialogs; otherwise they are closed and the card is not made.
            Ui.Call(M, "newToolStripMenuItem_Click", M, EventArgs.Empty);
            Assert.True(M.toolStripButton_Back.Enabled);
            // Front is shown again so that Add(…, Child1.child) works on the side on screen.
            M.toolStripButton_Front.PerformClick();
        }

        /// <summary>The new-card dialogs; the buttons are pressed after the fixture's timer tick returns.</summary>
        static bool NewCardDialogs(Form f)
        {
            // BeginInvoke puts the click after the Ui timer's tick returns, so the modal dialog's
            // handler does not run nested inside that tick; returning true keeps Ui.Run from
            // closing the form.
            if (f is newlabel) { f.BeginInvoke(new Action(() => Ui.Call(f, "button_blank_frmt_Click", f, EventArgs.Empty))); return true; }
            if (f is blankformat b)
            {
                // This option gives the card with a Back side that NewCard asserts.
                Ui.Field<RadioButton>(b, "radioButton2").Checked = true;
                f.BeginInvoke(new Action(() => Ui.Call(b, "button3_Click", b, EventArgs.Empty)));
                return true;
            }
            return false;
        }

        /// <summary>The file Mono's open/save dialog is to take; null leaves the dialog to the fixture (cancel).</summary>
        static string dialogFile;
        /// <summary>The button a message box is answered with; null leaves it to the fixture (closed).</summary>
        static string answer;

        /// <summary>
        /// Checked in order: new-card dialogs, then a file dialog if dialogFile is set, then a
        /// message box if answer names one of its buttons; false lets Ui.Run close the form.
        /// </summary>
        static bool Dialogs(Form f)
        {
            if (NewCardDialogs(f)) return true;
            if (f.GetType().Name == "DialogForm" && dialogFile != null)
            {
                // Only a plain ComboBox with an editable drop-down qualifies, so subclasses and
                // the other combo boxes in the dialog are skipped.
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = dialogFile;
                // One lookup serves both dialogs, since the confirm button reads Open or Save.
                Button ok = f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save");
                f.BeginInvoke(new Action(ok.PerformClick));
                return true;
            }
            // The mnemonic ampersand is removed, so "&No" matches an answer of "No".
            Button button = answer == null ? null : f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer);
            if (button == null) return false;
            f.BeginInvoke(new Action(button.PerformClick));
            return true;
        }

        /// <summary>Runs act on the UI thread once ready holds (a form's Shown may still be running).</summary>
        static void When(Func<bool> ready, Action act)
        {
            var t = new Timer { Interval = 50 };
            // Stopped and disposed before act runs, so act runs once; while ready is false the
            // timer simply waits for the next 50 ms tick.
            t.Tick += (s, e) => { if (!ready()) return; t.Stop(); t.Dispose(); act(); };
            t.Start();
        }

        /// <summary>Adds an element with the tool of that name to the side shown; the newest is in front.</summary>
        static UserControl2 Add(string tool, Panel side, string text = null, string id = null)
        {
            M.toolshape(tool);
            // Relies on toolshape putting the new element at index 0 of that side's controls, so
            // side must be the side shown.
            var c = (UserControl2)side.Controls[0];
            if (text != null) c.Text1 = text;
            if (id != null) c.identification = id;
            return c;
        }

        /// <summary>
        /// Name, identification and text per element, sorted, so the order of controls does not
        /// matter; e.g. "TextLabel:groom:Adam;UserControl1::Text".
        /// </summary>
        static string Texts(Panel side) =>
            string.Join(";", side.Controls.Cast<UserControl2>().Select(c => c.Name + ":" + c.identification + ":" + c.Text1).OrderBy(s => s));

        /// <summary>The eight records of a design file: four element lists, then four side settings.</summary>
        static List<object>[] Records(string file)
        {
            using (var fs = File.OpenRead(file))
            {
                var bf = new BinaryFormatter();
                // Eight objects are read one after another from one stream, each taken as a list.
                return Enumerable.Range(0, 8).Select(i => ((IEnumerable)bf.Deserialize(fs)).Cast<object>().ToList()).ToArray();
            }
        }

        // Rebuilt on opening rather than kept: selection state, the side's display size, the line's
        // end points and 30 px height (set from its bounds when painted), the zoomed shadow copies.
        static readonly string[] Derived = { "controlstatus", "size", "linepoint1", "linepoint2", "dupshdwangle1", "dupshdwangle2" };

        /// <summary>The differences between two design files; pixel sizes may differ by the one pixel zooming rounds.</summary>
        static List<string> Differences(string file1, string file2)
        {
            var a = Records(file1);
            var b = Records(file2);
            var diffs = new List<string>();
            for (int i = 0; i < 8; i++)
            {
                // With unequal counts elements cannot be paired, so the list is reported once and
                // skipped.
                if (a[i].Count != b[i].Count) { diffs.Add("list " + i + ": " + a[i].Count + " / " + b[i].Count); continue; }
                for (int j = 0; j < a[i].Count; j++)
                {
                    // Elements are paired by position j, so a reopened design must save its
                    // elements in the same order.
                    foreach (var p in a[i][j].GetType().GetProperties())
                    {
                        if (Derived.Contains(p.Name) || (p.Name == "Height" && ((Classinputstore)a[i][j]).Name == "line")) continue;
                        object x = p.GetValue(a[i][j]), y = p.GetValue(b[i][j]);
                        // Images match by size; points and Width or Height may differ by 1 (120 vs
                        // 121 passes, 120 vs 122 does not); fonts by name, style and size within
                        // 1; tables by row count; shapes by their count; all else by Equals.
                        bool same = x is Image || y is Image ? (x as Image)?.Size == (y as Image)?.Size
                            : x is Point px && y is Point py ? Math.Abs(px.X - py.X) <= 1 && Math.Abs(px.Y - py.Y) <= 1
                            : x is int ix && y is int iy && (p.Name == "Width" || p.Name == "Height") ? Math.Abs(ix - iy) <= 1
                            : x is Font fx && y is Font fy ? fx.Name == fy.Name && fx.Style == fy.Style && Math.Abs(fx.Size - fy.Size) <= 1
                            : x is System.Data.DataTable tx && y is System.Data.DataTable ty ? tx.Rows.Count == ty.Rows.Count
                            : x is Shapes1 sx && y is Shapes1 sy ? sx.NumberOfShapes() == sy.NumberOfShapes()
                            : Equals(x, y);
                        // For example "0/3 Width: 120 / 123" for the fourth element of the first
                        // list.
                        if (!same) diffs.Add(i + "/" + j + " " + p.Name + ": " + x + " / " + y);
                    }
                }
            }
            return diffs;
        }

        [Fact]
        public void ADesignWithSeveralKindsOnTwoSidesSavedAndOpenedAgainComparesEqual()
        {
            // f1 is the first save, f2 the Save As through the file dialog, f3 a save after
            // reopening f2.
            string f1 = Tmp("design1.wdr"), f2 = Tmp("design2.wdr"), f3 = Tmp("design3.wdr");
            // File.Delete raises no error for a missing file, so leftovers from a failed run are
            // cleared.
            foreach (var f in new[] { f1, f2, f3 }) File.Delete(f);
            string front = null, back = null;
            try
            {
                var seen = Ui.Run(() =>
                {
                    NewCard();
                    Add("Text", Child1.child, "Front");
                    foreach (var tool in new[] { "Rectangle", "Ellipse", "Rounded Rectangle", "Triangle", "Star", "Arc", "Pie", "Diamond", "Custom Polygon", "Line", "WordArt", "Barcode", "Signature" })
                        Add(tool, Child1.child);
                    M.gridvw("Dotted Grid");
                    Child1.child.watermarktext = "design mark";
                    Child1.child.watermarkcheck = true;
                    M.toolStripButton_Back.PerformClick();
                    Add("Star", Child4.child4);
                    Add("Text", Child4.child4, "Back");
                    // Sets the Back to solid light blue and passes its current border colour,
                    // width and dash back in, so only the fill changes.
                    Child4.child4.getcolor(Color.LightBlue, Color.LightBlue, "Solid Color", 0, null, "", Child4.child4.chldbrdrclr, Child4.child4.chldbrdrwd, Child4.child4.chlddash, null);
                    front = Texts(Child1.child);
                    back = Texts(Child4.child4);
                    M.savefile2 = f1;
                    // dialogFile is still null here, so a file dialog would be cancelled; the
                    // count of three successes at the end shows this save writes to savefile2
                    // directly.
                    Ui.Call(M, "saveDesignLogAsToolStripMenuItem_Click", M, EventArgs.Empty);
                    // The program started with the design as its argument.
                    Program.argumnt = f1;
                    Child1.child.cardside = "Front";     // as a fresh start has it
                    // Opens the design named by Program.argumnt; the next assert checks the
                    // argument is cleared so it is used only once.
                    Ui.Call(M, "MainForm_Shown", M, EventArgs.Empty);
                    Assert.Equal("", Program.argumnt);
                    Assert.Equal(Card_Orientation.HalfTop, M.Get_MyCard_Orientation());
                    Assert.Equal(f1, M.savefile2);
                    Assert.Equal(front, Texts(Child1.child));
                    Assert.Equal(back, Texts(Child4.child4));
                    // The reopened card has a Back but no inside sides, as when it was saved.
                    Assert.True(M.toolStripButton_Back.Enabled && !M.toolStripButton_In_Left.Enabled);
                    // The grid was set on the Front only.
                    Assert.True(M.gridview && !M.gridview4);
                    Assert.Equal("design mark", Child1.child.watermarktext);
                    Assert.Equal(Color.LightBlue.ToArgb(), Child4.child4.clr.ToArgb());

                    // Save As, then File > Open of that copy, then Save again.
                    dialogFile = f2;
                    // This Save As shows the file dialog, which Dialogs fills with f2.
                    Ui.Call(M, "saveDesignlogAsToolStripMenuItem1_Click", M, EventArgs.Empty);
                    // Cleared so Open does not ask to save; dialogFile still holds f2, so Open
                    // reads f2.
                    M.Dirty = false;
                    Ui.Call(M, "openToolStripMenuItem_Click", M, EventArgs.Empty);
                    Assert.Equal(f2, M.savefile2);
                    Assert.Equal(front, Texts(Child1.child));
                    M.savefile2 = f3;
                    Ui.Call(M, "saveDesignLogAsToolStripMenuItem_Click", M, EventArgs.Empty);
                }, Dialogs);
                Assert.Equal(3, seen.Count(s => s == "File saved Successfully."));
                // Joined into one string so a failing assert lists every difference at once.
                Assert.Equal("", string.Join("\n", Differences(f1, f2)));
                Assert.Equal("", string.Join("\n", Differences(f1, f3)));
            }
            finally
            {
                // Reset so later tests cancel file dialogs again.
                dialogFile = null;
                foreach (var f in new[] { f1, f2, f3 }) File.Delete(f);
            }
        }

        [Fact]
        public void AChangedDesignAsksToBeSavedBeforeNewAndOpen()
        {
            string texts = null;
            var seen = Ui.Run(() =>
            {
                NewCard();
                Add("Text", Child1.child, "design keep");
                texts = Texts(Child1.child);
                // Adding the text marked the design changed, which is what makes New and Open ask
                // first.
                Assert.True(M.Dirty);
                // Cancel: nothing happens.
                Ui.Call(M, "newToolStripMenuItem_Click", M, EventArgs.Empty);
                Assert.Equal(texts, Texts(Child1.child));
                // No: the open dialog comes (and is cancelled).
                answer = "No";
                // Set again so Open asks the question whatever the cancelled New left in Dirty.
                M.Dirty = true;
                Ui.Call(M, "openToolStripMenuItem_Click", M, EventArgs.Empty);
                answer = null;
                Assert.Equal(texts, Texts(Child1.child));
            }, Dialogs);
            const string ask = "Do you want to save document before opening new document?";
            // The question is seen twice: once closed (New does nothing), once answered No (Open
            // shows its dialog, which is closed).
            Assert.Equal(new[] { "newlabel", "blankformat", ask, ask, "DialogForm" }, seen);
        }

        /// <summary>A type no design holds; counts how often reading a file makes one.</summary>
        [Serializable]
        public class NotInADesign
        {
            public static int Made;
            /// <summary>
            /// Runs each time the formatter finishes building an instance, so Made counts every one
            /// made.
            /// </summary>
            [System.Runtime.Serialization.OnDeserialized] void Count(System.Runtime.Serialization.StreamingContext c) => Made++;
        }

        [Fact]
        public void OpeningAFileThatIsNotADesignSaysSo()
        {
            string txt = Tmp("notes.txt"), bad = Tmp("notadesign.wdr"), other = Tmp("othertype.wdr");
            File.WriteAllText(txt, "not a design");
            File.WriteAllText(bad, "not a design");
            var list = new Template();
            ((IList)list).Add(new NotInADesign());
            // A valid serialized design list whose content is a foreign type, unlike bad, which is
            // plain text.
            using (var fs = File.Create(other)) new BinaryFormatter().Serialize(fs, list);
            NotInADesign.Made = 0;
            try
            {
                var seen = Ui.Run(() =>
                {
                    NewCard();
                    Add("Text", Child1.child, "design stays");
                    string texts = Texts(Child1.child);
                    // Not a .wdr: refused before anything is touched.
                    M.Dirty = false;
                    dialogFile = txt;
                    Ui.Call(M, "openToolStripMenuItem_Click", M, EventArgs.Empty);
                    Assert.Equal(texts, Texts(Child1.child));
                    // A .wdr that is no design: the window is left without a design.
                    M.Dirty = false;
                    dialogFile = bad;
                    Ui.Call(M, "openToolStripMenuItem_Click", M, EventArgs.Empty);
                    // After a failed read the Front side is no longer in the window.
                    Assert.False(M.panel1.Controls.Contains(Child1.child));
                    // A design list holding a type that no design holds: refused before that type is made.
                    dialogFile = other;
                    Ui.Call(M, "openToolStripMenuItem_Click", M, EventArgs.Empty);
                }, Dialogs);
                // The text file is refused with "Invalid File." from its extension; the other two
                // fail while reading, with "Invalid file".
                Assert.Equal(new[] { "newlabel", "blankformat", "DialogForm", "Invalid File.", "DialogForm", "Invalid file", "DialogForm", "Invalid file" }, seen);
                // Zero shows the foreign type was refused before any instance of it was made.
                Assert.Equal(0, NotInADesign.Made);
            }
            finally
            {
                dialogFile = null;
                File.Delete(txt);
                File.Delete(bad);
                File.Delete(other);
            }
        }

        [Fact]
        public void TemplatesFromTheToolStripCancelKeepsTheCardAndSelectPutsTheTemplateOnIt()
        {
            // A template of this issue's own, made by the program's save, in the default category
            // (Christian wedding cards) so the Templates form has a text style to offer.
            string dir = null, file = null;
            // Inserted at the front, so the deepest folder made comes first when they are removed.
            var made = new List<string>();
            try
            {
                bool select = false;
                string mine = null, template = null, back = null;
                Size ellipse = Size.Empty;
                var seen = Ui.Run(() =>
                {
                    // The loop appends Templates again, so the file lands in
                    // Templates/Templates/Christain/Wedding under the program folder.
                    dir = Path.Combine(Application.StartupPath, "Templates");
                    foreach (var part in new[] { "Templates", "Christain", "Wedding" })
                    {
                        dir = Path.Combine(dir, part);
                        if (!Directory.Exists(dir)) { Directory.CreateDirectory(dir); made.Insert(0, dir); }
                    }
                    file = Path.Combine(dir, "design_template.wdr");
                    NewCard();
                    Add("Text", Child1.child, "design template");
                    Add("Rectangle", Child1.child);
                    M.toolStripButton_Back.PerformClick();
                    // Kept to check that the template's Back ellipse keeps its saved size after
                    // selection.
                    ellipse = Add("Ellipse", Child4.child4).Size;
                    Add("Text", Child4.child4, "design template back");
                    back = Texts(Child4.child4);
                    M.toolStripButton_Front.PerformClick();
                    M.savefile2 = file;
                    Ui.Call(M, "saveDesignLogAsToolStripMenuItem_Click", M, EventArgs.Empty);
                    // Taken after saving; the Star added next makes the card differ from the
                    // template.
                    template = Texts(Child1.child);
                    Add("Star", Child1.child);

                    select = true;
                    // This opens Templates, after a question about saving changes that the handler
                    // answers No.
                    Ui.Call(M, "toolStripButton15_Click", M, EventArgs.Empty);
                    Assert.False(Templates.temp.Visible);
                    Assert.Equal(template, Texts(Child1.child));
                    Assert.Equal(back, Texts(Child4.child4));
                    // The ellipse keeps the name UserControl1 and the size it was saved with.
                    Assert.Equal(ellipse, Child4.child4.Controls.Cast<UserControl2>().Single(c => c.Name == "UserControl1").Size);

                    Add("Star", Child1.child);
                    mine = Texts(Child1.child);
                    select = false;
                    // With select false the handler presses Cancel, and the card keeps the Star
                    // just added.
                    Ui.Call(M, "toolStripButton15_Click", M, EventArgs.Empty);
                    Assert.Equal(mine, Texts(Child1.child));
                }, f =>
                {
                    // answer is set only while this one form is handled, so no other message box
                    // gets a No.
                    if (!(f is Templates t)) { answer = "No"; bool done = Dialogs(f); answer = null; return done; }
                    // label4 gets its text once the form has finished loading; the buttons are
                    // pressed only after that.
                    When(() => t.label4.Text != "", () =>
                    {
                        // Show Original Template: the template's own texts, not the first text style of
                        // its category (shipped templates are there too); Cancel sets it back.
                        Ui.Field<CheckBox>(t, "checkBox_N_Category_Consider").Checked = select;
                        if (!select) { Ui.Call(t, "button2_Click", t, EventArgs.Empty); return; }
                        // The same index is used into the picture boxes, so the path list and pic
                        // are taken to run in parallel.
                        int i = Ui.Field<ListBox>(t, "listBox_ALL_PATH").Items.Cast<string>().ToList().FindIndex(p => p.EndsWith("design_template.wdr"));
                        // The picture box is passed as sender, as a click on that thumbnail would
                        // pass it.
                        Ui.Call(t, "buttonAdd_Click", Ui.Field<PictureBox[]>(t, "pic")[i], EventArgs.Empty);
                        Ui.Call(t, "button1_Click", t, EventArgs.Empty);
                    });
                    // True keeps Ui.Run from closing Templates while When waits.
                    return true;
                });
                Assert.Contains("Do you want to save changes before opening new document?", seen);
            }
            finally
            {
                if (file != null) File.Delete(file);
                // Only empty folders are removed, deepest first, so folders holding other
                // templates stay.
                foreach (var d in made) if (!Directory.EnumerateFileSystemEntries(d).Any()) Directory.Delete(d);
            }
        }

        [Fact]
        public void InvitationDetailsLandInTheTextsOfTheirIdentification()
        {
            var shown = new List<string>();
            var seen = Ui.Run(() =>
            {
                NewCard();
                Add("Text", Child1.child, "Groom", "groom");
                Add("Text", Child1.child, "Date", "date");
                Add("Text", Child1.child, "Time", "time");
                Add("Rectangle", Child1.child);
                // This opens the birthdayinvite form, which Setting follows once on the first
                // pass.
                Ui.Call(M, "toolStripButton17_Click", M, EventArgs.Empty);
                // Filled where the card had the text, added where not, dropped when left empty.
                Assert.Equal("TextLabel:address:Rose Garden;TextLabel:bride:Eve;TextLabel:date:1 May 2025;TextLabel:groom:Adam;"
                    + "TextLabel:tableno:Table No 5;UserControlrec::Text", Texts(Child1.child));
                // The font chosen in Setting applies to every text on the Front.
                Assert.All(Child1.child.Controls.OfType<TextLabel>(), t => Assert.Equal("DejaVu Serif", t.tfont.Name));
                // From the Back side the details make new texts there.
                M.toolStripButton_Back.PerformClick();
                Ui.Call(M, "toolStripButton17_Click", M, EventArgs.Empty);
                // The Back had no texts, so each filled detail is added; time stays out because it
                // was cleared, and 5 becomes "Table No 5".
                Assert.Equal("TextLabel:address:Rose Garden;TextLabel:bride:Eve;TextLabel:date:1 May 2025;TextLabel:groom:Adam;TextLabel:tableno:Table No 5",
                    Texts(Child4.child4));
            }, f =>
            {
                if (f is Setting set)
                {
                    // The font of the front's details: the Font... step of Setting.
                    set.fontDialog1.Font = new Font("DejaVu Serif", 14f);
                    set.textBox1.Text = "DejaVu Serif";
                    f.BeginInvoke(new Action(() => Ui.Call(set, "button3_Click", set, EventArgs.Empty)));
                    return true;
                }
                if (!(f is birthdayinvite b)) return NewCardDialogs(f);
                // Records groom, date and time as the form opened: "Groom,Date,Time" on the Front,
                // ",," on the Back.
                shown.Add(b.textBox8.Text + "," + b.textBox14.Text + "," + b.textBox15.Text);
                // Clearing time checks that an empty detail is dropped from the card.
                b.textBox15.Clear();
                b.textBox8.Text = "Adam";
                b.textBox6.Text = "Eve";
                b.textBox14.Text = "1 May 2025";
                b.textBox7.Text = "Rose Garden";
                b.textBox13.Text = "5";
                f.BeginInvoke(new Action(() =>
                {
                    // Only on the first pass does button6 open Setting before button1 applies the
                    // details.
                    if (shown.Count == 1) Ui.Call(b, "button6_Click", b, EventArgs.Empty);
                    Ui.Call(b, "button1_Click", b, EventArgs.Empty);
                }));
                return true;
            });
            Assert.Equal(new[] { "newlabel", "blankformat", "birthdayinvite", "Setting", "birthdayinvite" }, seen);
            // The form opens with the texts the side has.
            Assert.Equal(new[] { "Groom,Date,Time", ",," }, shown);
        }

        [Fact]
        public void UserProfileCopiesTheEditedFrontTextsBackAndAddsNewOnes()
        {
            string listed = null;
            var seen = Ui.Run(() =>
            {
                NewCard();
                Add("Text", Child1.child, "Adam", "groom");
                Add("Ellipse", Child1.child);
                Ui.Call(M, "toolStripButton16_Click_2", M, EventArgs.Empty);
                Assert.Equal("TextLabel:groom:Adam Smith;TextLabel:note:Welcome;UserControl1::Text", Texts(Child1.child));
            }, f =>
            {
                if (!(f is ShowUserProfile u)) return NewCardDialogs(f);
                f.BeginInvoke(new Action(() =>
                {
                    // Lists the identifications of the Front's texts; the test expects only
                    // "groom", so the ellipse is not listed.
                    var list = Ui.Field<ListBox>(u, "listBox1");
                    listed = string.Join(";", list.Items.Cast<object>());
                    list.SelectedIndex = 0;
                    Ui.Field<TextBox>(u, "textBox1").Text = "Adam Smith";
                    Ui.Field<TextBox>(u, "textBox2").Text = "note";
                    // The final assert expects this to change the selected groom text to "Adam
                    // Smith".
                    Ui.Call(u, "button1_Click", u, EventArgs.Empty);
                    Ui.Field<TextBox>(u, "textBox1").Text = "Welcome";
                    // This adds a new text, "Welcome", which the final assert expects under the
                    // identification "note" from textBox2.
                    Ui.Field<Button>(u, "button2").PerformClick();
                }));
                return true;
            });
            Assert.Equal(new[] { "newlabel", "blankformat", "ShowUserProfile" }, seen);
            Assert.Equal("groom", listed);
        }
    }
}
