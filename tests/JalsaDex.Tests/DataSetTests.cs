/*
 * Checks named value series stored as one text file each in a dataset folder beside the program,
 * by driving the main form's handlers through Ui.Run. Each dialog that opens during a run is
 * passed to a callback that fills it and queues a button press with Later, or answers a message
 * box with Answer. The tests create, reopen, import, delete and bind series to a text or a
 * barcode, and the last one compares each exported card pixel by pixel with a card drawn directly.
 * Every test removes the series files and exported images it created in a finally block.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalsaDex.Controls;
using Xunit;

namespace JalsaDex.Tests
{
    /// <summary>Data sets: series files under dataset\ beside the exe, bound to texts and barcodes, one card per row.</summary>
    public class DataSetTests
    {
        static string SeriesFile(string name) => Path.Combine(Application.StartupPath, "dataset", name);

        static void WriteSeries(string name, params string[] values)
        {
            // An empty run first, so the file is written only after Ui.Run has done whatever setup
            // it does.
            Ui.Run(() => { });
            File.WriteAllLines(SeriesFile(name), values);
        }

        /// <summary>Runs a button handler after the current timer tick, so the windows it opens are handled too.</summary>
        static bool Later(Form f, string handler, Action after = null)
        {
            // BeginInvoke only queues the handler and its follow-up, and returning true tells the
            // window callback the window was handled, so the callback returns before the handler
            // opens further windows.
            f.BeginInvoke(new Action(() => { Ui.Call(f, handler, null, EventArgs.Empty); after?.Invoke(); }));
            return true;
        }

        /// <summary>Presses a message box's button by its caption; false when it has none.</summary>
        static bool Answer(Form box, string caption)
        {
            // Buttons are matched by exact caption, so a box whose buttons carry other captions is
            // left alone and gives false.
            var button = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == caption);
            button?.PerformClick();
            return button != null;
        }

        /// <summary>A new blank card through File > New and the blank-format route, with one text element from the Text button.</summary>
        static TextLabel NewCardWithText()
        {
            // The new-label chooser takes the blank-format route, the blank-format dialog is
            // confirmed with button3, and any other window, such as a question about the current
            // card, is answered "No".
            Ui.Run(() => Ui.Call(MainForm.mainfrm, "newToolStripMenuItem_Click", null, EventArgs.Empty), f =>
                f is newlabel ? Later(f, "button_blank_frmt_Click") : f is blankformat ? Later(f, "button3_Click") : Answer(f, "No"));
            Ui.Run(() => Ui.Call(MainForm.mainfrm, "toolStripButton5_Click", null, EventArgs.Empty));
            // The text element just added is taken as the last TextLabel on the front panel.
            return Child1.child.Controls.OfType<TextLabel>().Last();
        }

        /// <summary>Create Data Set with this name and these values; returns what the program said.</summary>
        static System.Collections.Generic.List<string> Create(string name, string values)
        {
            // Windows other than the create dialog are reported as not handled, so message boxes
            // stay for Ui.Run to record.
            return Ui.Run(() => Ui.Call(MainForm.mainfrm, "toolStripMenuItem4_Click", null, EventArgs.Empty), f =>
            {
                if (!(f is CreatDataSet d)) return false;
                d.textBox1.Text = name;
                d.textBox2.Text = values;
                // A refused save leaves the dialog open: close it as the user would.
                return Later(f, "button2_Click", () => { if (f.Visible) f.Close(); });
            });
        }

        [Fact]
        public void CreateWritesTheSeriesAndManageOpensItAgain()
        {
            Ui.Run(() => File.Delete(SeriesFile("seriescreate")));
            try
            {
                // The blank line between the two values is expected to be dropped, so the file
                // holds only "Asha" and "Ravi".
                var said = Create("seriescreate", "Asha\r\n\r\nRavi\r\n");
                Assert.Contains("The batch processing series has been saved.", said);
                Assert.Equal(new[] { "Asha", "Ravi" }, File.ReadAllLines(SeriesFile("seriescreate")));

                string[] shown = null;
                // The manage dialog selects the series and opens it with button2, and the create
                // dialog that then opens is read and closed.
                Ui.Run(() => Ui.Call(MainForm.mainfrm, "Managedataset_Click", null, EventArgs.Empty), f =>
                {
                    if (f is CreatDataSet d) { shown = d.textBox2.Lines; d.Close(); return true; }
                    if (!(f is Manage_Data_set m)) return false;
                    var list = Ui.Field<ComboBox>(m, "comboBox1");
                    list.SelectedItem = "seriescreate";
                    // The selection only takes when the series is in the list, so the button is
                    // pressed only once SelectedIndex shows it was found.
                    return list.SelectedIndex >= 0 && Later(m, "button2_Click");
                });
                Assert.Equal(new[] { "Asha", "Ravi" }, shown);
            }
            finally { File.Delete(SeriesFile("seriescreate")); }
        }

        [Fact]
        public void AnEmptySeriesNameIsRefused()
        {
            // A name of only spaces counts as empty.
            var said = Create("  ", "Asha");
            Assert.Contains("Please enter the name of the batch processing series.", said);
            Assert.DoesNotContain("The batch processing series has been saved.", said);
        }

        [Fact]
        public void ExcelImportFillsTheValuesFromTheSheetsFirstColumn()
        {
            // The workbook sits in a Data folder beside the test assembly.
            string xlsx = Path.Combine(Path.GetDirectoryName(typeof(DataSetTests).Assembly.Location), "Data", "guests.xlsx");
            string[] values = null;
            Ui.Run(() => Ui.Call(MainForm.mainfrm, "createdatset"), f =>
            {
                if (!(f is CreatDataSet d)) return false;
                d.Import_Excel(xlsx);
                values = d.textBox2.Lines;
                d.Close();
                return true;
            });
            // The header cell "Name" is expected among the values, so the import keeps the first
            // row of the column.
            Assert.Equal(new[] { "Name", "Asha", "Ravi" }, values);
        }

        [Fact]
        public void DeleteIsRefusedWhileATextUsesTheSeriesAndDoneAfter()
        {
            WriteSeries("seriesused", "Asha");
            try
            {
                var text = NewCardWithText();
                text.barsource = "Series";
                text.bardataset = "seriesused";
                // Any window other than the manage dialog, such as the delete confirmation, is
                // answered "Yes".
                Func<Form, bool> delete = f =>
                {
                    if (!(f is Manage_Data_set m)) return Answer(f, "Yes");
                    Ui.Field<ComboBox>(m, "comboBox1").SelectedItem = "seriesused";
                    return Later(m, "button1_Click", () => m.Close());
                };
                // While the text draws its value from the series, deletion must be refused and the
                // file kept.
                var said = Ui.Run(() => Ui.Call(MainForm.mainfrm, "toolStripMenuItem5_Click", null, EventArgs.Empty), delete);
                Assert.Contains("Selected batch processing series cannot be deleted because it is currently in use.", said);
                Assert.True(File.Exists(SeriesFile("seriesused")));

                // With the text back on manual entry, the same steps must ask for confirmation and
                // then remove the file.
                text.barsource = "Manual";
                said = Ui.Run(() => Ui.Call(MainForm.mainfrm, "toolStripMenuItem5_Click", null, EventArgs.Empty), delete);
                Assert.Contains("Are you sure you want to delete ?", said);
                Assert.False(File.Exists(SeriesFile("seriesused")));
            }
            finally { File.Delete(SeriesFile("seriesused")); }
        }

        [Fact]
        public void ATextBoundToASeriesInTheTextPaneShowsItsFirstValue()
        {
            WriteSeries("seriesbind", "Asha", "Ravi");
            try
            {
                var text = NewCardWithText();
                var m = MainForm.mainfrm;
                Ui.Run(() =>
                {
                    // The click at (2, 2) selects the text, so the main form's text pane combos
                    // apply to it.
                    Child1.child.click(text, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                    m.comboBox9.SelectedItem = "Series";
                    m.comboBox8.SelectedItem = "seriesbind";
                });
                // Choosing the series in the pane must also copy its first value into the text.
                Assert.Equal(new object[] { "Series", "seriesbind", "Asha" }, new object[] { text.barsource, text.bardataset, text.text });
            }
            finally { File.Delete(SeriesFile("seriesbind")); }
        }

        [Fact]
        public void ABarcodeBoundToASeriesInItsEditorEncodesTheFirstValue()
        {
            WriteSeries("seriesbar", "A100", "A200");
            try
            {
                NewCardWithText();
                // The barcode element is found afterwards by its Name "barcode", the last such
                // control on the panel.
                Ui.Run(() => MainForm.mainfrm.toolshape("Barcode"));
                var bar = Child1.child.Controls.OfType<UserControl2>().Last(c => c.Name == "barcode");
                Ui.Run(() => Child1.child.barcodecontrol(bar), f =>
                {
                    if (!(f is TestApp t)) return false;
                    t.cbEncodeType.SelectedItem = "Code 128";
                    t.rbDataSet.Checked = true;
                    t.cbDataSet.SelectedItem = "seriesbar";
                    return Later(f, "btnOK_Click");
                });
                Assert.Equal(new object[] { "DataSet", "seriesbar", "A100" }, new object[] { bar.barsource, bar.bardataset, bar.text });
                Assert.NotNull(bar.img);
                // Two values in the series give a barcount of 2.
                Assert.Equal(2, bar.barcount);
            }
            finally { File.Delete(SeriesFile("seriesbar")); }
        }

        [Fact]
        public void ExportGivesOneCardPerValueOfTheBoundSeries()
        {
            string[] values = { "Asha", "Ravi", "Meera" };
            WriteSeries("seriesrows", values);
            string png = Path.Combine(Path.GetTempPath(), "seriescard.png");
            // The first card keeps the given name and later ones add _2 and _3 before the
            // extension, for example seriescard_2.png.
            string[] files = { png, Path.ChangeExtension(png, null) + "_2.png", Path.ChangeExtension(png, null) + "_3.png" };
            try
            {
                var text = NewCardWithText();
                text.barsource = "Series";
                text.bardataset = "seriesrows";
                var side = Export_Side.Front;
                var said = Ui.Run(() => Ui.Call(MainForm.mainfrm, "Export_IMAGE_Or_PDF"), f =>
                {
                    if (!(f is ExportCard e)) return false;
                    Ui.Field<ComboBox>(e, "comboBox2").SelectedItem = "png";
                    Ui.Field<TextBox>(e, "textBox1").Text = png;
                    // The side the dialog offers by default is kept, so each expected card is
                    // drawn for the same side.
                    side = (Export_Side)Ui.Field<ComboBox>(e, "comboBox1").SelectedItem;
                    return Later(f, "button2_Click");
                });
                Assert.Contains("3 cards have been exported.", said);
                // Each card equals the card drawn, as the export draws it, with that value typed into the text.
                var m = MainForm.mainfrm;
                // Setting the text back to manual entry and typing each value in turn reproduces
                // the content of each exported card.
                text.barsource = "Manual";
                for (int i = 0; i < 3; i++)
                {
                    text.text = values[i];
                    Bitmap expected = null;
                    Ui.Run(() =>
                    {
                        // The card is drawn between Normalize_Panel and Denormalize_Panel, with
                        // PNG, antialiased text and 96 dpi.
                        Ui.Call(m, "Normalize_Panel");
                        expected = MyGetSet.GET_IMAGE(m.Get_MyCard_Orientation(), Ui.Field<Child1>(m, "C1"), Ui.Field<Child2>(m, "C2"), Ui.Field<Child3>(m, "C3"), Ui.Field<Child4>(m, "C4"), side, ImageFormat.Png, TextRenderingHint.AntiAlias, 96);
                        Ui.Call(m, "Denormalize_Panel");
                    });
                    using (expected)
                    using (var card = new Bitmap(files[i]))
                        Assert.True(Same(expected, card), "card " + (i + 1) + " should show " + values[i]);
                }
            }
            finally
            {
                File.Delete(SeriesFile("seriesrows"));
                foreach (var f in files) File.Delete(f);
            }
        }

        /// <summary>
        /// An exact match is required: a different size or any single different pixel gives false.
        /// </summary>
        static bool Same(Bitmap a, Bitmap b)
        {
            if (a.Size != b.Size) return false;
            for (int y = 0; y < a.Height; y++)
                for (int x = 0; x < a.Width; x++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
            return true;
        }
    }
}
