/*
 * A dialog that turns the card being designed into image or PDF files. The load handler fills the
 * side list from Mycard_orentation, the format list comes from the Export_File_Formate names, and
 * the Export button passes the chosen side, format and resolution to Export. Export builds a table
 * of bound data-set values with Get_Binding_Table, loads each row into the sides with
 * MyGetSet.Value_Changer and asks MyGetSet.GET_IMAGE for a bitmap. Each bitmap goes either to
 * Add_Pdf_Page, for one PDF, or to Save_Image, for one file per card. The caller sets the four
 * side fields and the orientation before the form loads, because both the side list and the
 * binding table read them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using JalsaDex.Controls;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace JalsaDex
{
    /// <summary>
    /// Exports the card as an image file or a PDF. The user picks the sides (one side, or all
    /// sides laid out by the fold), the format, the resolution and the file. The picture comes
    /// from MyGetSet.GET_IMAGE. When elements are bound to data sets, one card is made per row:
    /// numbered image files, or one PDF page per card.
    /// </summary>
    public class ExportCard : Form
    {
        /// <summary>
        /// The designer sides, passed as they stand to GET_IMAGE and Value_Changer;
        /// Mycard_orentation decides which of them Get_Binding_Table scans.
        /// </summary>
        public Child1 MySide1;
        public Child2 MySide2;
        public Child3 MySide3;
        public Child4 MySide4;

        /// <summary>
        /// Fold of the card, which decides the sides offered and scanned; the default Front offers
        /// only the front side.
        /// </summary>
        public JalsaDex.Card_Orientation Mycard_orentation
        {
            get { return _Mycard_orentation; }
            set { _Mycard_orentation = value; }
        }
        private JalsaDex.Card_Orientation _Mycard_orentation = Card_Orientation.Front;

        public ExportCard()
        {
            InitializeComponent();
            // The format list holds the enum names verbatim, so SelectedFormat can parse
            // comboBox2.Text back into the enum; index 0 makes the first enum member the default
            // format.
            foreach (string name in Enum.GetNames(typeof(Export_File_Formate)))
            {
                comboBox2.Items.Add(name);
            }
            comboBox2.SelectedIndex = 0;
        }

        /// <summary>Offers the sides the fold has; "Both_Sides" lays them all out as GET_IMAGE does.</summary>
        private void ExportCard_Load(object sender, EventArgs e)
        {
            comboBox1.Items.Clear();
            if (Mycard_orentation != Card_Orientation.Front)
            {
                comboBox1.Items.Add(Export_Side.Both_Sides);
            }
            comboBox1.Items.Add(Export_Side.Front);
            if (Mycard_orentation == Card_Orientation.QuaterSide || Mycard_orentation == Card_Orientation.QuaterTop)
            {
                comboBox1.Items.Add(Export_Side.Inner_Left);
                comboBox1.Items.Add(Export_Side.Inner_Right);
            }
            if (Mycard_orentation != Card_Orientation.Front)
            {
                comboBox1.Items.Add(Export_Side.Back);
            }
            // Index 0 makes Both_Sides the default for any folded card; QuaterTop, for example,
            // lists Both_Sides, Front, Inner_Left, Inner_Right, Back.
            comboBox1.SelectedIndex = 0;
        }

        /// <summary>Shows Both_Sides, Inner_Left, ... with spaces.</summary>
        private void comboBox1_Format(object sender, ListControlConvertEventArgs e)
        {
            e.Value = e.ListItem.ToString().Replace('_', ' ');
        }

        private Export_File_Formate SelectedFormat
        {
            // Depends on comboBox2 holding exact enum names as added in the constructor; any other
            // text would make Enum.Parse throw.
            get { return (Export_File_Formate)Enum.Parse(typeof(Export_File_Formate), comboBox2.Text); }
        }

        private static string Extension(Export_File_Formate format)
        {
            // Every format maps to its lower-cased enum name except tiff, which becomes .tif; jpg
            // gives .jpg and Pdf gives .pdf.
            return format == Export_File_Formate.tiff ? ".tif" : "." + format.ToString().ToLower();
        }

        /// <summary>Browse: a save dialog for the chosen format.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string ext = Extension(SelectedFormat);
            SaveFileDialog dlg = new SaveFileDialog();
            // The filter label is the upper-cased format name, so jpg shows as "JPG File"
            // filtering *.jpg.
            dlg.Filter = comboBox2.Text.ToUpper() + " File|*" + ext;
            dlg.DefaultExt = ext;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.Text = dlg.FileName;
            }
        }

        /// <summary>A new format changes the extension of the file name already chosen.</summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only rewrites a name already typed or browsed, so the constructor's first selection
            // does nothing; ChangeExtension replaces the old extension, e.g. card.png becomes
            // card.tif when tiff is chosen.
            if (textBox1.Text.Trim().Length > 0)
            {
                textBox1.Text = Path.ChangeExtension(textBox1.Text.Trim(), Extension(SelectedFormat));
            }
        }

        /// <summary>Export: refuses a missing file name, then writes the card or cards.</summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string file = textBox1.Text.Trim();
            if (file.Length == 0)
            {
                MessageBox.Show("Please choose the file to export to.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Export_File_Formate format = SelectedFormat;
            // A name typed without an extension gets the format's one; a name with a different
            // extension is kept as typed.
            if (Path.GetExtension(file).Length == 0)
            {
                file += Extension(format);
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                // The numeric box limits dpi to 96..300. A count of 0 means Export has already
                // told the user the card could not be drawn, so the form stays open.
                int count = Export(file, format, (Export_Side)comboBox1.SelectedItem, (int)numericUpDown1.Value);
                if (count > 0)
                {
                    MessageBox.Show(count == 1 ? "The card has been exported." : count + " cards have been exported.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception from drawing or saving, such as an unwritable path, is shown and
                // the dialog stays open for another try.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes one card, or one per data-set row, and returns how many were written (0 when
        /// the card could not be drawn). Image files after the first card get _2, _3, ...
        /// </summary>
        public int Export(string file, Export_File_Formate format, Export_Side side, int dpi)
        {
            // A null table means no bound data and gives one card from the sides as they are;
            // otherwise there is one card per table row.
            DataTable table = Get_Binding_Table();
            int count = table == null ? 1 : table.Rows.Count;
            ImageFormat imageFormat = ToImageFormat(format);
            // For PDF every card becomes a page of this one document, saved only after the loop,
            // so a failure part way writes no PDF; image formats write each file inside the loop.
            PdfDocument pdf = format == Export_File_Formate.Pdf ? new PdfDocument() : null;
            for (int i = 0; i < count; i++)
            {
                if (table != null)
                {
                    // Loads row i of the table into the sides before that card's bitmap is drawn.
                    MyGetSet.Value_Changer(i, table, Mycard_orentation, MySide1, MySide2, MySide3, MySide4);
                }
                Bitmap bitmap = MyGetSet.GET_IMAGE(Mycard_orentation, MySide1, MySide2, MySide3, MySide4, side, imageFormat, TextRenderingHint.AntiAlias, dpi);
                if (bitmap == null)
                {
                    MessageBox.Show("The card could not be drawn.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Returns 0 even when earlier cards of a data-set run have already been
                    // written as image files.
                    return 0;
                }
                if (pdf != null)
                {
                    Add_Pdf_Page(pdf, bitmap);
                }
                else
                {
                    // The first card keeps the chosen name and later ones add _n beside it:
                    // card.png with three rows gives card.png, card_2.png and card_3.png in the
                    // same folder.
                    string name = i == 0 ? file : Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), Path.GetFileNameWithoutExtension(file) + "_" + (i + 1) + Path.GetExtension(file));
                    Save_Image(bitmap, name, format, imageFormat);
                }
                // Save_Image and Add_Pdf_Page have finished with the bitmap by now, so it is
                // released before the next card is drawn.
                bitmap.Dispose();
            }
            if (pdf != null)
            {
                pdf.Save(file);
                pdf.Close();
            }
            return count;
        }

        /// <summary>
        /// One column per data set that a text label ("Series") or barcode ("DataSet") uses on
        /// the sides of this fold, named after it, one row per value: the table Value_Changer
        /// reads. Null when nothing is bound or every bound set is empty.
        /// </summary>
        private DataTable Get_Binding_Table()
        {
            // Sides are picked by fold as ExportCard_Load offers them: the front alone, MySide4
            // for any folded card, and MySide2 and MySide3 only for quarter folds.
            List<Control> sides = new List<Control>();
            sides.Add(MySide1);
            if (Mycard_orentation != Card_Orientation.Front)
            {
                sides.Add(MySide4);
            }
            if (Mycard_orentation == Card_Orientation.QuaterSide || Mycard_orentation == Card_Orientation.QuaterTop)
            {
                sides.Add(MySide2);
                sides.Add(MySide3);
            }
            DataTable table = new DataTable();
            foreach (Control side in sides)
            {
                // Only the direct child controls of each side are examined.
                foreach (Control c in side.Controls)
                {
                    UserControl2 item = c as UserControl2;
                    // Skips anything that is not a Series text label or a DataSet barcode, an
                    // unnamed set, and a set that already has a column, so two elements using one
                    // set share one column.
                    if (item == null || !((item.Name == "TextLabel" && item.barsource == "Series") || (item.Name == "barcode" && item.barsource == "DataSet"))
                        || string.IsNullOrEmpty(item.bardataset) || table.Columns.Contains(item.bardataset))
                    {
                        continue;
                    }
                    table.Columns.Add(item.bardataset);
                    dataset ds = new dataset();
                    // The values are then read from the static dataset.datasetfrm.dataTable1,
                    // which this code expects openfilename to have filled, so the read must follow
                    // this call.
                    ds.openfilename(item.bardataset);
                    DataTable values = dataset.datasetfrm.dataTable1;
                    // Rows are added until the table is as long as the longest set, and a shorter
                    // set leaves DBNull in the extra rows: sets of 3 and 5 values give 5 rows, the
                    // last two empty in the first column.
                    while (table.Rows.Count < values.Rows.Count)
                    {
                        table.Rows.Add(table.NewRow());
                    }
                    for (int i = 0; i < values.Rows.Count; i++)
                    {
                        table.Rows[i][item.bardataset] = values.Rows[i]["Data Set Value"];
                    }
                    ds.Dispose();
                }
            }
            // Columns with no rows, when every bound set is empty, count as unbound and give a
            // single card.
            return table.Rows.Count > 0 ? table : null;
        }

        private static ImageFormat ToImageFormat(Export_File_Formate format)
        {
            // Pdf and png have no case and fall to PNG, which is also the encoding Add_Pdf_Page
            // uses.
            switch (format)
            {
                case Export_File_Formate.jpg: return ImageFormat.Jpeg;
                case Export_File_Formate.ico: return ImageFormat.Icon;
                case Export_File_Formate.tiff: return ImageFormat.Tiff;
                case Export_File_Formate.gif: return ImageFormat.Gif;
                case Export_File_Formate.bmp: return ImageFormat.Bmp;
                case Export_File_Formate.emf: return ImageFormat.Emf;
                case Export_File_Formate.wmf: return ImageFormat.Wmf;
                default: return ImageFormat.Png;
            }
        }

        /// <summary>
        /// GDI+ has no icon or metafile encoder: an icon is made from the picture scaled to at
        /// most 256 px, an EMF is recorded with the picture drawn into it, and WMF (which GDI+
        /// cannot write) is left to Image.Save, which stores PNG data under that name.
        /// </summary>
        private static void Save_Image(Bitmap bitmap, string file, Export_File_Formate format, ImageFormat imageFormat)
        {
            if (format == Export_File_Formate.ico)
            {
                // The scale is capped at 1 so small pictures are not enlarged: a 1000 x 600 card
                // gives 0.256 and a 256 x 153 icon, and Math.Max(1, ...) keeps a very thin side
                // above zero.
                float scale = Math.Min(1f, 256f / Math.Max(bitmap.Width, bitmap.Height));
                using (Bitmap small = new Bitmap(bitmap, Math.Max(1, (int)(bitmap.Width * scale)), Math.Max(1, (int)(bitmap.Height * scale))))
                using (Icon icon = Icon.FromHandle(small.GetHicon()))
                using (FileStream stream = File.Create(file))
                {
                    icon.Save(stream);
                }
                return;
            }
            if (format == Export_File_Formate.emf)
            {
                try
                {
                    // A Metafile needs a device context to record against; the Graphics of a 1 x 1
                    // bitmap supplies one, and the frame is set to the picture's size in pixels.
                    using (Bitmap reference = new Bitmap(1, 1))
                    using (Graphics refGraphics = Graphics.FromImage(reference))
                    {
                        IntPtr hdc = refGraphics.GetHdc();
                        Metafile metafile = new Metafile(file, hdc, new Rectangle(0, 0, bitmap.Width, bitmap.Height), MetafileFrameUnit.Pixel);
                        refGraphics.ReleaseHdc(hdc);
                        using (Graphics g = Graphics.FromImage(metafile))
                        {
                            g.DrawImage(bitmap, 0, 0, bitmap.Width, bitmap.Height);
                        }
                        metafile.Dispose();
                    }
                    // An empty EMF file counts as a failure, like any exception, and control falls
                    // through to bitmap.Save with the EMF image format.
                    if (new FileInfo(file).Length > 0)
                    {
                        return;
                    }
                }
                catch (Exception)
                {
                }
            }
            bitmap.Save(file, imageFormat);
        }

        /// <summary>
        /// One page sized to the card at its resolution, with the same 10-point margin as
        /// MainForm.savepdf. PDFsharp's core build reads the picture from a PNG stream.
        /// </summary>
        private static void Add_Pdf_Page(PdfDocument pdf, Bitmap bitmap)
        {
            // Pixels become points through the bitmap's own resolution: 1250 px at 300 dpi is 300
            // points, and 960 px at 96 dpi is 720.
            double width = bitmap.Width * 72.0 / bitmap.HorizontalResolution;
            double height = bitmap.Height * 72.0 / bitmap.VerticalResolution;
            PdfPage page = pdf.AddPage();
            // The extra 20 points make the 10-point margin on both sides of the image.
            page.Width = XUnit.FromPoint(width + 20);
            page.Height = XUnit.FromPoint(height + 20);
            MemoryStream stream = new MemoryStream();
            bitmap.Save(stream, ImageFormat.Png);
            // Rewinds the stream so XImage reads the PNG from its start.
            stream.Position = 0;
            XImage image = XImage.FromStream(stream);
            XGraphics graphics = XGraphics.FromPdfPage(page);
            graphics.DrawImage(image, 10, 10, width, height);
            graphics.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private NumericUpDown numericUpDown1;
        public TextBox textBox1;
        private Button button1;
        private Button button2;
        private Button button3;

        /// <summary>
        /// The numeric box bounds the export resolution to 96..300 dpi, and AcceptButton and
        /// CancelButton map Enter to Export and Escape to Close.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.comboBox1 = new ComboBox();
            this.comboBox2 = new ComboBox();
            this.numericUpDown1 = new NumericUpDown();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Sides :";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new Point(100, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(150, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Format += new ListControlConvertEventHandler(this.comboBox1_Format);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 43);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Format :";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new Point(100, 40);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(150, 21);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 71);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Resolution (dpi) :";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(100, 68);
            this.numericUpDown1.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 96, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(70, 20);
            this.numericUpDown1.TabIndex = 5;
            this.numericUpDown1.Value = new decimal(new int[] { 96, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 99);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "File :";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(100, 96);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(250, 20);
            this.textBox1.TabIndex = 7;
            // 
            // button1
            // 
            this.button1.Location = new Point(356, 94);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 24);
            this.button1.TabIndex = 8;
            this.button1.Text = "Browse...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(275, 135);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.TabIndex = 9;
            this.button2.Text = "Export";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(356, 135);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 25);
            this.button3.TabIndex = 10;
            this.button3.Text = "Close";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // ExportCard
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button3;
            this.ClientSize = new Size(443, 172);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportCard";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Export Card";
            this.Load += new EventHandler(this.ExportCard_Load);
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
