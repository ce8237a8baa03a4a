/*
 * Sets the background of a new card as the last wizard step. The user picks one of four fills,
 * each on its own panel that its option button enables. Finish reads the fold from foldtype and
 * makes the card through labelnamesize.newcard with the size from the first step. applyback then
 * passes the fill to getcolor on Child1 and, depending on the fold, on Child2, Child3 and Child4,
 * and the card is shown. All state lives on the static backfrm instance, so the loaded image and
 * the choices carry over between runs of the wizard.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Last step of the new-card wizard: the background of every side the fold has, as a solid
    /// colour (panel3), a gradient with its angle (panel4), an image with its fill mode (panel5)
    /// or a hatch style with its two colours (panel6). Finish builds the card from the three
    /// wizard steps.
    /// </summary>
    public class backcolor : Form
    {
        /// <summary>
        /// One shared instance serves every run of the wizard, so fields such as backimage keep
        /// their values for as long as it lives.
        /// </summary>
        public static backcolor backfrm = new backcolor();

        /// <summary>
        /// Stays null until a file loads; a file that fails to load leaves the previous image in
        /// place.
        /// </summary>
        private Image backimage = null;

        public backcolor()
        {
            InitializeComponent();
            // The hatch names are passed unchanged to getcolor as the filler text; selecting index
            // 0 afterwards means comboBox2.Text is never empty.
            comboBox2.Items.AddRange(new object[] {
                "MinHorizontalVertical", "ForwardDiagonal", "BackwardDiagonal", "Cross", "DiagonalCross",
                "Percent05", "Percent10", "Percent20", "Percent25", "Percent30", "Percent40", "Percent50",
                "Percent60", "Percent70", "Percent75", "Percent80", "Percent90", "LightDownwardDiagonal",
                "LightUpwardDiagonal", "DarkDownwardDiagonal", "DarkUpwardDiagonal", "WideDownwardDiagonal",
                "WideUpwardDiagonal", "Lightvertical", "LightHorizontal", "NarrowVertical", "NarrowHorizontal",
                "DarkVertical", "DarkHorizontal", "DashedDownwardDiagonal", "DashedUpwardDiagonal",
                "DashedHorizontal", "DashedVertical", "SmallConfetti", "LargeConfetti", "ZigZag", "Wave",
                "DiagonalBrick", "HorizontalBrick", "WeavePlaid", "Divot", "DottedGrid", "DottedDiamond",
                "Shingle", "Trellis", "Sphere", "SmallGrid", "SmallCheckerBoard", "LargeCheckerBoard",
                "OutlinedDiamond", "SolidDiamond" });
            comboBox2.SelectedIndex = 0;
        }

        /// <summary>
        /// Gives every side of the fold the chosen background through its getcolor.
        /// </summary>
        public void applyback(string side)
        {
            // Solid colour from textBox1 is the fallback: it is used when radioButton1 is checked,
            // and also when Image is checked but no file has loaded, because the image branch then
            // does not match.
            string ctype = "Solid Color";
            Color c = textBox1.BackColor;
            Color cg = textBox1.BackColor;
            int angle = 0;
            Image img = null;
            string filler = "";
            if (radioButton2.Checked)
            {
                ctype = "Gradient";
                c = textBox2.BackColor;
                cg = textBox3.BackColor;
                // The up-down allows 0 to 360, so the cast to int keeps the whole angle.
                angle = (int)numericUpDown1.Value;
            }
            else if (radioButton3.Checked && backimage != null)
            {
                ctype = "Image";
                // For an image both colours are white, and the fill mode from comboBox1, such as
                // Tile, travels in filler.
                c = Color.White;
                cg = Color.White;
                img = backimage;
                filler = comboBox1.Text;
            }
            else if (radioButton4.Checked)
            {
                ctype = "Style";
                c = textBox5.BackColor;
                cg = textBox6.BackColor;
                filler = comboBox2.Text;
            }

            // The fold name chooses the sides: QuaterSide or QuaterTop paint all four, HalfSide or
            // HalfTop paint Child1 and Child4, and any other name paints Child1 alone. Example:
            // HalfTop gives four false and two true.
            bool four = side == "QuaterSide" || side == "QuaterTop";
            bool two = four || side == "HalfSide" || side == "HalfTop";
            // The file name goes to imgtext only when an image is in use; otherwise imgtext is
            // cleared so no earlier path remains.
            Child1.child.imgtext = img != null ? textBox4.Text : "";
            // Child1's current border colour, width, dash and shape are passed back along with the
            // new fill.
            Child1.child.getcolor(c, cg, ctype, angle, img, filler, Child1.child.chldbrdrclr, Child1.child.chldbrdrwd, Child1.child.chlddash, Child1.child.gtshpe);
            if (four)
            {
                setside(Child2.child2, c, cg, ctype, angle, img, filler);
                setside(Child3.child3, c, cg, ctype, angle, img, filler);
            }
            if (two)
            {
                setside(Child4.child4, c, cg, ctype, angle, img, filler);
            }
        }

        /// <summary>
        /// Makes the same call as for Child1 on one other side, with that side's own border values.
        /// </summary>
        private void setside(Child3 s, Color c, Color cg, string ctype, int angle, Image img, string filler)
        {
            s.imgtext = img != null ? textBox4.Text : "";
            s.getcolor(c, cg, ctype, angle, img, filler, s.chldbrdrclr, s.chldbrdrwd, s.chlddash, img);
        }

        // Each option enables its own panel only.
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // One panel is enabled at a time, because the four buttons share the form as their
            // parent and so are mutually exclusive.
            panel3.Enabled = radioButton1.Checked;
            panel4.Enabled = radioButton2.Checked;
            panel5.Enabled = radioButton3.Checked;
            panel6.Enabled = radioButton4.Checked;
            // When hatch is chosen and the fore and back swatches match, the fore swatch is reset
            // to black.
            if (radioButton4.Checked && textBox5.BackColor == textBox6.BackColor)
            {
                textBox5.BackColor = Color.Black;
            }
        }

        // The colour swatches open the colour dialog.
        private void swatch_Click(object sender, EventArgs e)
        {
            // Shared by all five swatches; the sender's back colour is both the dialog's starting
            // value and where the pick is stored, so Cancel leaves it as it was.
            TextBox t = (TextBox)sender;
            colorDialog1.Color = t.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                t.BackColor = colorDialog1.Color;
            }
        }

        // Browse for the background image.
        private void button4_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Image Files(*.png;*.jpg;*.jpeg;*.gif;*.bmp)|*.png;*.jpg;*.jpeg;*.gif;*.bmp";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // The image is read from a copy so the file is not kept locked.
                    backimage = Image.FromStream(new MemoryStream(File.ReadAllBytes(dlg.FileName)));
                    textBox4.Text = dlg.FileName;
                }
                catch (Exception)
                {
                    MessageBox.Show(this, "Invalid Image File.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Reached whether the user picked a file, cancelled, or the load failed, because the
            // failure is caught above.
            dlg.Dispose();
        }

        // Back: returns to the fold step.
        private void button1_Click(object sender, EventArgs e)
        {
            // Retry is the result the caller receives for Back; the choices stay on backfrm for
            // the next time the form is shown.
            DialogResult = DialogResult.Retry;
        }

        // Finish: builds the card of the chosen size, fold and background and shows it.
        private void button2_Click(object sender, EventArgs e)
        {
            // Image needs both a loaded image and a file name. Without them Finish returns before
            // setting DialogResult, so the form stays open.
            if (radioButton3.Checked && (backimage == null || textBox4.Text.Trim() == ""))
            {
                MessageBox.Show(this, "Please select a background image.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // The fold comes from the second step's form and decides both the new card and
                // which sides applyback paints.
                string side = foldtype.foldtypefrm.cardside();
                // The size entered in the first step: deciheight/deciwidth give the card in use once one exists.
                labelnamesize.newcard(labelnamesize.lblsizefrm.numericUpDown1.Value, labelnamesize.lblsizefrm.numericUpDown2.Value, side);
                // applyback follows newcard and showcard comes last, so the background is set on
                // the sides before the card is shown.
                applyback(side);
                labelnamesize.showcard();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Also reached after a caught error, so the wizard closes with OK in either case.
            DialogResult = DialogResult.OK;
        }

        // Cancel
        private void button3_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The option buttons, lists and panels are public for other forms; the swatches and the
        /// file name box are private and reach the card through applyback.
        /// </summary>
        public RadioButton radioButton1;
        public RadioButton radioButton2;
        public RadioButton radioButton3;
        public RadioButton radioButton4;
        public ComboBox comboBox1;
        public ComboBox comboBox2;
        public Panel panel3;
        public Panel panel4;
        public Panel panel5;
        public Panel panel6;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox6;
        private NumericUpDown numericUpDown1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private Panel panel1;
        private ColorDialog colorDialog1;

        /// Required designer variable.
        private IContainer components = null;

        /// <summary>
        /// Builds a colour swatch: a read-only box whose BackColor holds the chosen colour, white
        /// at start, with the hand cursor to show it can be clicked.
        /// </summary>
        private static TextBox swatch(string name, int x, int y)
        {
            TextBox t = new TextBox();
            t.BackColor = Color.White;
            t.Cursor = Cursors.Hand;
            t.Location = new Point(x, y);
            t.Name = name;
            t.ReadOnly = true;
            t.Size = new Size(40, 20);
            return t;
        }

        private static Label caption(string name, string text, int x, int y)
        {
            Label l = new Label();
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(90, 18);
            l.Text = text;
            return l;
        }

        /// <summary>
        /// Solid colour starts checked, so panel3 starts enabled and panels 4 to 6 start disabled;
        /// textBox5 starts black while textBox6 stays white.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.panel3 = new Panel();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.panel6 = new Panel();
            this.textBox1 = swatch("textBox1", 100, 4);
            this.textBox2 = swatch("textBox2", 100, 4);
            this.textBox3 = swatch("textBox3", 250, 4);
            this.textBox4 = new TextBox();
            this.textBox5 = swatch("textBox5", 100, 32);
            this.textBox6 = swatch("textBox6", 250, 32);
            this.numericUpDown1 = new NumericUpDown();
            this.comboBox1 = new ComboBox();
            this.comboBox2 = new ComboBox();
            this.label2 = caption("label2", "Colour :", 10, 7);
            this.label3 = caption("label3", "From :", 10, 7);
            this.label4 = caption("label4", "To :", 160, 7);
            this.label5 = caption("label5", "Angle :", 10, 35);
            this.label6 = caption("label6", "Fill mode :", 10, 35);
            this.label7 = caption("label7", "Style :", 10, 7);
            this.label8 = caption("label8", "Fore colour :", 10, 35);
            this.label9 = caption("label9", "Back colour :", 160, 35);
            this.button4 = new Button();
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.colorDialog1 = new ColorDialog();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Verdana", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.FromArgb(0, 64, 64);
            this.label1.Location = new Point(20, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(400, 22);
            this.label1.Text = "Step 3 of 3: Background";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(20, 42);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Solid colour";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // panel3: solid colour
            // 
            this.textBox1.Click += new EventHandler(this.swatch_Click);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Location = new Point(40, 64);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(380, 30);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(20, 98);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "Gradient";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // panel4: gradient
            // 
            this.textBox2.Click += new EventHandler(this.swatch_Click);
            this.textBox3.Click += new EventHandler(this.swatch_Click);
            this.numericUpDown1.Location = new Point(100, 32);
            this.numericUpDown1.Maximum = new decimal(360);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(60, 20);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.textBox2);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.textBox3);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.numericUpDown1);
            this.panel4.Enabled = false;
            this.panel4.Location = new Point(40, 120);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(380, 58);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new Point(20, 182);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Text = "Image";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // panel5: image
            // 
            this.textBox4.Location = new Point(10, 4);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new Size(270, 20);
            this.button4.Location = new Point(290, 2);
            this.button4.Name = "button4";
            this.button4.Size = new Size(80, 24);
            this.button4.Text = "Browse...";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "Stretch", "Tile", "TileFlipX", "TileFlipY", "TileFlipXY", "Clamp" });
            this.comboBox1.Location = new Point(100, 32);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(120, 21);
            this.comboBox1.SelectedIndex = 0;
            this.panel5.Controls.Add(this.textBox4);
            this.panel5.Controls.Add(this.button4);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.comboBox1);
            this.panel5.Enabled = false;
            this.panel5.Location = new Point(40, 204);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(380, 58);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new Point(20, 266);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Text = "Hatch style";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // panel6: hatch style
            // 
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new Point(100, 4);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(200, 21);
            this.textBox5.BackColor = Color.Black;
            this.textBox5.Click += new EventHandler(this.swatch_Click);
            this.textBox6.Click += new EventHandler(this.swatch_Click);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.comboBox2);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.textBox5);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.textBox6);
            this.panel6.Enabled = false;
            this.panel6.Location = new Point(40, 288);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(380, 58);
            // 
            // button1
            // 
            this.button1.Location = new Point(150, 12);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 28);
            this.button1.Text = "< Back";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(240, 12);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 28);
            this.button2.Text = "Finish";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(340, 12);
            this.button3.Name = "button3";
            this.button3.Size = new Size(80, 28);
            this.button3.Text = "Cancel";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 360);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(440, 52);
            // 
            // backcolor
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button3;
            this.ClientSize = new Size(440, 412);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "backcolor";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Card Wizard - Background";
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
