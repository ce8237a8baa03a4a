/*
 * Edits one barcode element on a card. The constructor fills the fixed lists and the data set
 * names. resettoolproperty loads the defaults, or toolproperty loads an element's values, and
 * retdata binds the element, its bounds and its current picture. Preview and OK both go through
 * EncodeOrReport, which checks the input and then calls Encode. OK then copies every setting into
 * the bound element, rescales it, repaints its parent and marks the main form dirty. MyControl,
 * MyBounds and LabelFont are the state shared across these steps, so retdata must run before OK
 * for the element to receive anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BarcodeLib;
using JalsaDex.Controls;

namespace JalsaDex
{
    /// <summary>
    /// Barcode editor for a barcode element: encoding, data (typed, or the first value of a data
    /// set), colours, label and its position, alignment, rotation and size in mm. OK encodes the
    /// data through BarcodeLib as MyGetSet.Value_Changer does and writes the picture and the
    /// settings back to the element; data the encoding refuses is reported and nothing changes.
    /// The last editor made is kept in test: the print code reads its chkGenerateLabel.
    /// </summary>
    public class TestApp : Form
    {
        /// <summary>The element's barencode strings, in the order of the TYPE values they map to.</summary>
        private static readonly string[] Encodings = { "UPC-A", "UPC-E", "UPC 2 Digit Ext.", "UPC 5 Digit Ext.", "EAN-13", "JAN-13", "EAN-8", "ITF-14", "Codabar", "PostNet", "Bookland/ISBN", "Code 11", "Code 39", "Code 39 Extended", "Code 93", "LOGMARS", "MSI", "Interleaved 2 of 5", "Standard 2 of 5", "Code 128", "Code 128-A", "Code 128-B", "Code 128-C", "Telepen", "FIM" };
        /// <summary>
        /// Parallel to Encodings: Encode picks the TYPE by cbEncodeType.SelectedIndex, and the
        /// constructor adds Encodings in this order. Both arrays must therefore keep the same
        /// length (25) and the same order.
        /// </summary>
        private static readonly TYPE[] Types = { TYPE.UPCA, TYPE.UPCE, TYPE.UPC_SUPPLEMENTAL_2DIGIT, TYPE.UPC_SUPPLEMENTAL_5DIGIT, TYPE.EAN13, TYPE.JAN13, TYPE.EAN8, TYPE.ITF14, TYPE.Codabar, TYPE.PostNet, TYPE.BOOKLAND, TYPE.CODE11, TYPE.CODE39, TYPE.CODE39Extended, TYPE.CODE93, TYPE.LOGMARS, TYPE.MSI_Mod10, TYPE.Interleaved2of5, TYPE.Standard2of5, TYPE.CODE128, TYPE.CODE128A, TYPE.CODE128B, TYPE.CODE128C, TYPE.TELEPEN, TYPE.FIM };
        /// <summary>
        /// Encode turns these strings into LabelPositions and AlignmentPositions with a
        /// case-insensitive Enum.Parse, so each entry must name a member of that enum.
        /// </summary>
        private static readonly string[] LabelLocations = { "BottomCenter", "BottomLeft", "BottomRight", "TopCenter", "TopLeft", "TopRight" };
        private static readonly string[] Alignments = { "Center", "Left", "Right" };

        /// <summary>Declared after the lists above, which its constructor reads.</summary>
        public static TestApp test = new TestApp();

        /// <summary>Pixels per millimetre at 96 dpi, as in MyGetSet.</summary>
        private const double PixelsPerMM = 3.779527559055118;

        /// <summary>
        /// Stays null until retdata runs; until then OK only closes the form with an OK result.
        /// </summary>
        private UserControl2 MyControl;
        private MainForm MyMainForm;
        /// <summary>
        /// The element's size in pixels when retdata ran, which is the base for the proportional
        /// resize on OK.
        /// </summary>
        private Rectangle MyBounds;
        /// <summary>
        /// Read by Encode and written to the element on OK. The font dialog and toolproperty
        /// replace it.
        /// </summary>
        private Font LabelFont = new Font("Ariel", 14, FontStyle.Regular);

        public TestApp()
        {
            // Every new instance overwrites the static field, so test always names the most
            // recently constructed editor.
            test = this;
            InitializeComponent();
            // The lists are filled before resettoolproperty, because it selects items by their
            // text and can only select items already in the list.
            cbEncodeType.Items.AddRange(Encodings);
            cbLabelLocation.Items.AddRange(LabelLocations);
            cbBarcodeAlign.Items.AddRange(Alignments);
            // Every RotateFlipType name is listed, so the Enum.Parse in Encode always finds the
            // rotation the user picks.
            cbRotateFlip.Items.AddRange(Enum.GetNames(typeof(RotateFlipType)));
            resettoolproperty();
            // If the dataset folder is missing or unreadable, the exception is swallowed and the
            // data set list stays empty.
            try
            {
                foreach (string file in Directory.GetFiles(Application.StartupPath + "\\dataset", "*.*", SearchOption.AllDirectories))
                {
                    // Splitting on both separators keeps only the file name. Files in subfolders
                    // are listed by name alone, so two files with the same name give two identical
                    // entries.
                    string[] parts = file.Split('\\', '/');
                    cbDataSet.Items.Add(parts[parts.Length - 1]);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>The element to edit, the main form and the element's bounds on the card (img, its
        /// current picture, is replaced on OK).</summary>
        public void retdata(Image img, MainForm m, UserControl2 ctl, int x, int y, int w, int h)
        {
            MyMainForm = m;
            MyControl = ctl;
            MyBounds = new Rectangle(x, y, w, h);
            pictureBox1.Image = img;
        }

        /// <summary>The settings a new barcode starts with (Child1.gettoolshape "Barcode").</summary>
        public void resettoolproperty()
        {
            cbEncodeType.SelectedItem = "UPC-A";
            txtData.Text = "038000356216";
            btnForeColor.BackColor = Color.Black;
            btnBackColor.BackColor = Color.White;
            chkGenerateLabel.Checked = true;
            chkTransparent.Checked = false;
            cbLabelLocation.SelectedItem = "BottomCenter";
            cbBarcodeAlign.SelectedItem = "Center";
            cbRotateFlip.SelectedItem = "RotateNoneFlipNone";
            numWidth.Value = 80;
            numHeight.Value = 50;
            LabelFont = new Font("Ariel", 14, FontStyle.Regular);
            // The designer defaults match these values (Black/White, 80 × 50 mm, Manual). Checking
            // rbManual raises source_Changed only if the button was not already checked.
            rbManual.Checked = true;
        }

        /// <summary>Loads the element's settings; an unknown value falls back to the default.</summary>
        public void toolproperty(UserControl2 ctl)
        {
            Select(cbEncodeType, ctl.barencode, "UPC-A");
            txtData.Text = ctl.text;
            btnForeColor.BackColor = ctl.color1;
            btnBackColor.BackColor = ctl.color2;
            chkGenerateLabel.Checked = ctl._bordercheck;
            chkTransparent.Checked = ctl.barchk;
            Select(cbLabelLocation, ctl.barlblloc, "BottomCenter");
            Select(cbBarcodeAlign, ctl.baralign, "Center");
            Select(cbRotateFlip, ctl.barrotate, "RotateNoneFlipNone");
            // NumericUpDown.Value throws outside Minimum..Maximum (5..500 mm), so stored sizes are
            // clamped first; for example a barsize of 0 × 600 loads as 5 × 500.
            numWidth.Value = Math.Max(numWidth.Minimum, Math.Min(numWidth.Maximum, ctl.barsize.Width));
            numHeight.Value = Math.Max(numHeight.Minimum, Math.Min(numHeight.Maximum, ctl.barsize.Height));
            // With no stored font, LabelFont keeps whatever font the form already holds from an
            // earlier load.
            if (ctl.duptxtfont != null)
            {
                LabelFont = ctl.duptxtfont;
            }
            // rbDataSet is checked before cbDataSet is selected so that the SelectedIndexChanged
            // handler sees the data set source. That handler then replaces the txtData value set
            // from ctl.text with the set's first value.
            if (ctl.barsource == "DataSet")
            {
                rbDataSet.Checked = true;
                cbDataSet.SelectedItem = ctl.bardataset;
            }
            else
            {
                rbManual.Checked = true;
            }
        }

        /// <summary>
        /// Matching is by string equality, so it is case-sensitive. If no item ends up selected,
        /// the fallback text is selected instead.
        /// </summary>
        private static void Select(ComboBox box, string value, string fallback)
        {
            box.SelectedItem = value;
            if (box.SelectedIndex < 0)
            {
                box.SelectedItem = fallback;
            }
        }

        /// <summary>
        /// Encodes the current settings the way MyGetSet.Value_Changer does: if the picture is
        /// too narrow it is widened 10 px at a time up to twice the card's width. Throws the
        /// encoder's last error when the data cannot be encoded.
        /// </summary>
        private Bitmap Encode()
        {
            Barcode barcode = new Barcode();
            barcode.LabelFont = LabelFont;
            // Empty or unknown combo text makes Enum.Parse throw; EncodeOrReport reports this like
            // a refused encoding.
            barcode.LabelPosition = (LabelPositions)Enum.Parse(typeof(LabelPositions), cbLabelLocation.Text, true);
            barcode.Alignment = (AlignmentPositions)Enum.Parse(typeof(AlignmentPositions), cbBarcodeAlign.Text, true);
            barcode.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), cbRotateFlip.Text, true);
            barcode.IncludeLabel = chkGenerateLabel.Checked;
            TYPE type = Types[cbEncodeType.SelectedIndex];
            // Converts millimetres to pixels, rounding to the nearest integer: 80 mm × 3.7795 =
            // 302.36, giving 302; 50 mm gives 189.
            int width = Convert.ToInt32((double)numWidth.Value * PixelsPerMM);
            int height = Convert.ToInt32((double)numHeight.Value * PixelsPerMM);
            // The limit is twice the parent's width but never below the start width. With no
            // parent the loop makes one attempt only. With width 302 and a parent 400 px wide, the
            // limit is 800 and the attempts run 302, 312 … 802: 51 tries, with the last one just
            // past the limit.
            int limit = Math.Max(width, (MyControl != null && MyControl.Parent != null ? MyControl.Parent.Width : width) * 2);
            while (true)
            {
                try
                {
                    Bitmap bitmap = (Bitmap)barcode.Encode(type, txtData.Text.Trim(), btnForeColor.BackColor, btnBackColor.BackColor, width, height);
                    if (chkTransparent.Checked)
                    {
                        // Every pixel that has the top-left pixel's colour becomes transparent, so
                        // this relies on that corner showing background.
                        bitmap.MakeTransparent(bitmap.GetPixel(0, 0));
                    }
                    return bitmap;
                }
                catch (Exception)
                {
                    if (width >= limit)
                    {
                        // A bare throw rethrows the last attempt's exception unchanged;
                        // EncodeOrReport shows its message.
                        throw;
                    }
                    width += 10;
                }
            }
        }

        /// <summary>Encodes into the preview, or reports why the data was refused.</summary>
        private Bitmap EncodeOrReport()
        {
            // A data set source with nothing selected is refused before any encoding.
            if (rbDataSet.Checked && cbDataSet.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a data set.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            // Whitespace-only data is refused here, matching the Trim that Encode and OK apply.
            if (txtData.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter the data to encode.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            try
            {
                Bitmap bitmap = Encode();
                // The preview changes only on success; a refused encoding leaves the previous
                // picture. The null returns tell btnOK_Click to stop.
                pictureBox1.Image = bitmap;
                return bitmap;
            }
            catch (Exception ex)
            {
                MessageBox.Show("The data cannot be encoded as " + cbEncodeType.Text + ".\r\n" + ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
        }

        private void btnEncode_Click(object sender, EventArgs e)
        {
            EncodeOrReport();
        }

        /// <summary>
        /// OK: encodes, then gives the element its picture and settings. A new size in mm changes
        /// the element's size on the card in the same proportion.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Bitmap bitmap = EncodeOrReport();
            if (bitmap == null)
            {
                return;
            }
            if (MyControl != null)
            {
                // The old mm size is captured before barsize is overwritten, because it is the
                // denominator of the resize below.
                Size oldSize = MyControl.barsize;
                MyControl.barencode = cbEncodeType.Text;
                MyControl.text = txtData.Text.Trim();
                MyControl.color1 = btnForeColor.BackColor;
                MyControl.color2 = btnBackColor.BackColor;
                MyControl._bordercheck = chkGenerateLabel.Checked;
                MyControl.barchk = chkTransparent.Checked;
                MyControl.barlblloc = cbLabelLocation.Text;
                MyControl.baralign = cbBarcodeAlign.Text;
                MyControl.barrotate = cbRotateFlip.Text;
                MyControl.barsize = new Size((int)numWidth.Value, (int)numHeight.Value);
                MyControl.duptxtfont = LabelFont;
                MyControl.tfont = LabelFont;
                MyControl.barsource = rbDataSet.Checked ? "DataSet" : "Manual";
                MyControl.bardataset = rbDataSet.Checked ? cbDataSet.Text : "";
                if (rbDataSet.Checked)
                {
                    dataset ds = new dataset();
                    ds.openfilename(cbDataSet.Text);
                    MyControl._bardata = dataset.datasetfrm.dataTable1;
                    // barcount is set to one less than the loaded grid's row count.
                    MyControl.barcount = ds.dataGridView1.Rows.Count - 1;
                    ds.Dispose();
                }
                MyControl.img = bitmap;
                MyControl.BackgroundImage = bitmap;
                // The positive check avoids dividing by zero. Each side is multiplied before the
                // integer division, e.g. bounds 300 × 190 px going from 80 × 50 mm to 40 × 50 mm
                // gives 300·40/80 = 150 by 190.
                if (oldSize.Width > 0 && oldSize.Height > 0 && oldSize != MyControl.barsize)
                {
                    MyControl.Size = new Size(MyBounds.Width * MyControl.barsize.Width / oldSize.Width, MyBounds.Height * MyControl.barsize.Height / oldSize.Height);
                }
                if (MyControl.Parent != null)
                {
                    // Invalidating the parent repaints the card with the new picture and size.
                    MyControl.Parent.Invalidate();
                }
                if (MyMainForm != null)
                {
                    MyMainForm.Dirty = true;
                }
            }
            // Setting DialogResult lets a ShowDialog caller tell OK apart from Cancel, which
            // closes without setting it and so returns Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            // Both colour buttons share this handler. Each button's BackColor is the stored colour
            // that Encode and OK read.
            Button button = (Button)sender;
            colorDialog1.Color = button.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                button.BackColor = colorDialog1.Color;
            }
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            // The chosen font shows only on the next Preview or OK.
            fontDialog1.Font = LabelFont;
            if (fontDialog1.ShowDialog(this) == DialogResult.OK)
            {
                LabelFont = fontDialog1.Font;
            }
        }

        /// <summary>A data set supplies the data: its first value is shown and cannot be typed over.</summary>
        private void source_Changed(object sender, EventArgs e)
        {
            // Wired to both radio buttons and to cbDataSet, so a source switch runs this twice.
            // Switching back to Manual leaves the data set's value in txtData, now editable.
            cbDataSet.Enabled = rbDataSet.Checked;
            txtData.ReadOnly = rbDataSet.Checked;
            if (rbDataSet.Checked && cbDataSet.SelectedIndex >= 0)
            {
                txtData.Text = MyGetSet.Get_First_Value_Of_Dataset(cbDataSet.Text);
            }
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
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        /// <summary>
        /// Public, so other code can read the editor's settings through TestApp.test.
        /// </summary>
        public ComboBox cbEncodeType;
        public TextBox txtData;
        public RadioButton rbManual;
        public RadioButton rbDataSet;
        public ComboBox cbDataSet;
        public Button btnForeColor;
        public Button btnBackColor;
        public CheckBox chkGenerateLabel;
        public CheckBox chkTransparent;
        public ComboBox cbLabelLocation;
        public ComboBox cbBarcodeAlign;
        public ComboBox cbRotateFlip;
        public NumericUpDown numWidth;
        public NumericUpDown numHeight;
        private Button btnFont;
        private Button btnEncode;
        private Button btnOK;
        private Button btnCancel;
        private PictureBox pictureBox1;
        private ColorDialog colorDialog1;
        private FontDialog fontDialog1;

        /// <summary>
        /// Besides layout, this wires source_Changed and btnColor_Click, sets the 5..500 mm size
        /// range that toolproperty clamps to, and makes btnCancel the CancelButton so Esc closes
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.cbEncodeType = new ComboBox();
            this.txtData = new TextBox();
            this.rbManual = new RadioButton();
            this.rbDataSet = new RadioButton();
            this.cbDataSet = new ComboBox();
            this.btnForeColor = new Button();
            this.btnBackColor = new Button();
            this.chkGenerateLabel = new CheckBox();
            this.chkTransparent = new CheckBox();
            this.cbLabelLocation = new ComboBox();
            this.cbBarcodeAlign = new ComboBox();
            this.cbRotateFlip = new ComboBox();
            this.numWidth = new NumericUpDown();
            this.numHeight = new NumericUpDown();
            this.btnFont = new Button();
            this.btnEncode = new Button();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.pictureBox1 = new PictureBox();
            this.colorDialog1 = new ColorDialog();
            this.fontDialog1 = new FontDialog();
            ((ISupportInitialize)(this.numWidth)).BeginInit();
            ((ISupportInitialize)(this.numHeight)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Encoding :";
            // 
            // cbEncodeType
            // 
            this.cbEncodeType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEncodeType.Location = new Point(110, 12);
            this.cbEncodeType.MaxDropDownItems = 15;
            this.cbEncodeType.Name = "cbEncodeType";
            this.cbEncodeType.Size = new Size(160, 21);
            this.cbEncodeType.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "Source :";
            // 
            // rbManual
            // 
            this.rbManual.Checked = true;
            this.rbManual.Location = new Point(110, 41);
            this.rbManual.Name = "rbManual";
            this.rbManual.Size = new Size(75, 20);
            this.rbManual.TabIndex = 1;
            this.rbManual.TabStop = true;
            this.rbManual.Text = "Manual";
            this.rbManual.CheckedChanged += new EventHandler(this.source_Changed);
            // 
            // rbDataSet
            // 
            this.rbDataSet.Location = new Point(190, 41);
            this.rbDataSet.Name = "rbDataSet";
            this.rbDataSet.Size = new Size(80, 20);
            this.rbDataSet.TabIndex = 2;
            this.rbDataSet.Text = "Data Set";
            this.rbDataSet.CheckedChanged += new EventHandler(this.source_Changed);
            // 
            // cbDataSet
            // 
            this.cbDataSet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDataSet.Enabled = false;
            this.cbDataSet.Location = new Point(275, 40);
            this.cbDataSet.Name = "cbDataSet";
            this.cbDataSet.Size = new Size(145, 21);
            this.cbDataSet.TabIndex = 3;
            this.cbDataSet.SelectedIndexChanged += new EventHandler(this.source_Changed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Text = "Data :";
            // 
            // txtData
            // 
            this.txtData.Location = new Point(110, 68);
            this.txtData.Name = "txtData";
            this.txtData.Size = new Size(310, 20);
            this.txtData.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Text = "Bar / Back colour :";
            // 
            // btnForeColor
            // 
            this.btnForeColor.BackColor = Color.Black;
            this.btnForeColor.Location = new Point(110, 94);
            this.btnForeColor.Name = "btnForeColor";
            this.btnForeColor.Size = new Size(40, 23);
            this.btnForeColor.TabIndex = 5;
            this.btnForeColor.UseVisualStyleBackColor = false;
            this.btnForeColor.Click += new EventHandler(this.btnColor_Click);
            // 
            // btnBackColor
            // 
            this.btnBackColor.BackColor = Color.White;
            this.btnBackColor.Location = new Point(156, 94);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new Size(40, 23);
            this.btnBackColor.TabIndex = 6;
            this.btnBackColor.UseVisualStyleBackColor = false;
            this.btnBackColor.Click += new EventHandler(this.btnColor_Click);
            // 
            // chkTransparent
            // 
            this.chkTransparent.AutoSize = true;
            this.chkTransparent.Location = new Point(210, 97);
            this.chkTransparent.Name = "chkTransparent";
            this.chkTransparent.TabIndex = 7;
            this.chkTransparent.Text = "Transparent background";
            // 
            // chkGenerateLabel
            // 
            this.chkGenerateLabel.AutoSize = true;
            this.chkGenerateLabel.Checked = true;
            this.chkGenerateLabel.Location = new Point(12, 127);
            this.chkGenerateLabel.Name = "chkGenerateLabel";
            this.chkGenerateLabel.TabIndex = 8;
            this.chkGenerateLabel.Text = "Generate label";
            // 
            // cbLabelLocation
            // 
            this.cbLabelLocation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLabelLocation.Location = new Point(110, 125);
            this.cbLabelLocation.Name = "cbLabelLocation";
            this.cbLabelLocation.Size = new Size(110, 21);
            this.cbLabelLocation.TabIndex = 9;
            // 
            // btnFont
            // 
            this.btnFont.Location = new Point(226, 124);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new Size(90, 23);
            this.btnFont.TabIndex = 10;
            this.btnFont.Text = "Label Font...";
            this.btnFont.Click += new EventHandler(this.btnFont_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 157);
            this.label5.Name = "label5";
            this.label5.Text = "Alignment :";
            // 
            // cbBarcodeAlign
            // 
            this.cbBarcodeAlign.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBarcodeAlign.Location = new Point(110, 154);
            this.cbBarcodeAlign.Name = "cbBarcodeAlign";
            this.cbBarcodeAlign.Size = new Size(110, 21);
            this.cbBarcodeAlign.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 185);
            this.label6.Name = "label6";
            this.label6.Text = "Rotation :";
            // 
            // cbRotateFlip
            // 
            this.cbRotateFlip.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRotateFlip.Location = new Point(110, 182);
            this.cbRotateFlip.Name = "cbRotateFlip";
            this.cbRotateFlip.Size = new Size(160, 21);
            this.cbRotateFlip.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 213);
            this.label7.Name = "label7";
            this.label7.Text = "Size (mm) :";
            // 
            // numWidth
            // 
            this.numWidth.Location = new Point(110, 211);
            this.numWidth.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numWidth.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numWidth.Name = "numWidth";
            this.numWidth.Size = new Size(55, 20);
            this.numWidth.TabIndex = 13;
            this.numWidth.Value = new decimal(new int[] { 80, 0, 0, 0 });
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(170, 213);
            this.label8.Name = "label8";
            this.label8.Text = "x";
            // 
            // numHeight
            // 
            this.numHeight.Location = new Point(185, 211);
            this.numHeight.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numHeight.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numHeight.Name = "numHeight";
            this.numHeight.Size = new Size(55, 20);
            this.numHeight.TabIndex = 14;
            this.numHeight.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(12, 243);
            this.label9.Name = "label9";
            this.label9.Text = "Preview :";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Location = new Point(110, 243);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(310, 150);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // btnEncode
            // 
            this.btnEncode.Location = new Point(183, 405);
            this.btnEncode.Name = "btnEncode";
            this.btnEncode.Size = new Size(75, 25);
            this.btnEncode.TabIndex = 15;
            this.btnEncode.Text = "Preview";
            this.btnEncode.Click += new EventHandler(this.btnEncode_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(264, 405);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(345, 405);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // TestApp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(432, 442);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbEncodeType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rbManual);
            this.Controls.Add(this.rbDataSet);
            this.Controls.Add(this.cbDataSet);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnForeColor);
            this.Controls.Add(this.btnBackColor);
            this.Controls.Add(this.chkTransparent);
            this.Controls.Add(this.chkGenerateLabel);
            this.Controls.Add(this.cbLabelLocation);
            this.Controls.Add(this.btnFont);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbBarcodeAlign);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbRotateFlip);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.numWidth);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.numHeight);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnEncode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestApp";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Barcode";
            ((ISupportInitialize)(this.numWidth)).EndInit();
            ((ISupportInitialize)(this.numHeight)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
