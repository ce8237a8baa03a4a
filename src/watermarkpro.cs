/*
 * Edits the watermark of the side shown in the main form's panel1 through one shared dialog
 * instance, whose boxes keep their values between openings. Each opening reads the position and,
 * if its box is empty, the opacity from that side; edits to text, colour and font refresh a
 * read-only preview box. Apply writes the values without closing, OK writes them and closes, and
 * Cancel closes without writing. Font sizes are scaled by the main form's zoom box when written.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Watermark of the side shown. The caller fills the boxes from that side: checkBox1 (on/off),
    /// comboBox1 and textBox1 (the text; textBox1 previews it in the colour and font), textBox2
    /// (colour), textBox3 and fontDialog1 (font), textBox4 (opacity in percent, with button5
    /// "Apply", both usable while the watermark is on). OK or Apply writes the values to the side,
    /// whose OnPaint draws the text.
    /// </summary>
    public class watermarkpro : Form
    {
        public static watermarkpro water = new watermarkpro();

        public watermarkpro()
        {
            InitializeComponent();
        }

        /// <summary>The zoom shown in the zoom box, in percent (100 when unreadable).</summary>
        private static float zoom()
        {
            float z;
            // Text such as "150%" becomes 150; text that is not a number, or zero or less, falls
            // back to 100 so the font is never scaled to nothing.
            if (float.TryParse(MainForm.mainfrm.tZoom.Text.Replace("%", "").Trim(), out z) && z > 0)
            {
                return z;
            }
            return 100;
        }

        private static Font scaled(Font f)
        {
            // For example a 12 pt font at 150% becomes 18 pt; at 5% it would be 0.6 pt and is
            // raised to 1, as a font needs a positive size.
            float size = f.Size * zoom() / 100f;
            return new Font(f.Name, size > 1 ? size : 1, f.Style);
        }

        private int opacity()
        {
            int p;
            // An empty or non-numeric box counts as 100 percent; values are clamped to 0 to 100
            // and mapped to 0 to 255 with integer division, so 50 gives 127 and 100 gives 255.
            if (!int.TryParse(textBox4.Text.Trim(), out p))
            {
                p = 100;
            }
            p = Math.Max(0, Math.Min(100, p));
            return p * 255 / 100;
        }

        /// <summary>Writes the dialog's values to the side shown in panel1 and repaints it.</summary>
        private void apply()
        {
            MainForm m = MainForm.mainfrm;
            string text = comboBox1.Text.Trim();
            // With the box unchecked or the text empty the watermark is switched off and its text
            // cleared, whatever else is written.
            bool on = checkBox1.Checked && text != "";
            Font f = fontDialog1.Font;
            if (m.panel1.Controls.Contains(Child1.child))
            {
                Child1.child.watermarkcheck = on;
                Child1.child.watermarktext = on ? text : "";
                Child1.child.watermrkclr = textBox2.BackColor;
                // waterfont1 keeps the font as chosen, watermarkfont the copy scaled by zoom().
                Child1.child.waterfont1 = f;
                Child1.child.watermarkfont = scaled(f);
                Child1.child.watermarkposition = comboBox2.Text;
                Child1.child.watermarkopacity = opacity();
                // Invalidate makes the side repaint with the new values.
                Child1.child.Invalidate();
            }
            foreach (Child3 side in new Child3[] { Child2.child2, Child3.child3, Child4.child4 })
            {
                if (m.panel1.Controls.Contains(side))
                {
                    side.watermarkcheck = on;
                    side.watermarktext = on ? text : "";
                    side.watermrkclr = textBox2.BackColor;
                    side.waterfont1 = f;
                    side.watermarkfont = scaled(f);
                    side.watermarkposition = comboBox2.Text;
                    side.watermarkopacity = opacity();
                    side.Invalidate();
                }
            }
            m.Dirty = true;
        }

        // Each time the dialog opens, the position and an empty opacity box are read from the side
        // shown.
        private void watermarkpro_VisibleChanged(object sender, EventArgs e)
        {
            // The handler also runs when the dialog is hidden; only showing reads values back.
            if (!Visible)
            {
                return;
            }
            MainForm m = MainForm.mainfrm;
            string position = "Center";
            // Center and full opacity are the defaults when no side is in panel1; if several sides
            // were there, the last match in the order checked wins.
            int op = 255;
            if (m.panel1.Controls.Contains(Child1.child))
            {
                position = Child1.child.watermarkposition;
                op = Child1.child.watermarkopacity;
            }
            foreach (Child3 side in new Child3[] { Child2.child2, Child3.child3, Child4.child4 })
            {
                if (m.panel1.Controls.Contains(side))
                {
                    position = side.watermarkposition;
                    op = side.watermarkopacity;
                }
            }
            comboBox2.Text = position;
            if (textBox4.Text.Trim() == "")
            {
                // Converted back with integer division, so 255 shows as 100 and 127 as 49; a value
                // already in the box is kept.
                textBox4.Text = (op * 100 / 255).ToString();
            }
            preview();
        }

        private void preview()
        {
            textBox1.Text = comboBox1.Text;
            textBox1.ForeColor = textBox2.BackColor;
            try
            {
                // The preview uses a fixed 12 pt size so a large chosen size still fits the box;
                // if the font cannot be created, the previous preview font stays.
                textBox1.Font = new Font(fontDialog1.Font.Name, 12f, fontDialog1.Font.Style);
            }
            catch (Exception)
            {
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Opacity and Apply are usable only while the box is checked; setting Checked from
            // outside also raises this handler.
            textBox4.Enabled = checkBox1.Checked;
            button5.Enabled = checkBox1.Checked;
        }

        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            preview();
        }

        // The colour swatch opens the colour dialog.
        private void textBox2_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = textBox2.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox2.BackColor = colorDialog1.Color;
                preview();
            }
        }

        // Font...
        private void button1_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog(this) == DialogResult.OK)
            {
                Font f = fontDialog1.Font;
                // Shows the font as name, size and style, for example "Arial,14,Bold".
                textBox3.Text = f.Name + "," + f.Size + "," + f.Style;
                preview();
            }
        }

        // Only digits go into the opacity box.
        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace still pass, so the box can be edited; MaxLength
            // 3 allows up to 999, which opacity() clamps to 100.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        // Apply
        private void button5_Click(object sender, EventArgs e)
        {
            // Apply refuses empty text, and the dialog stays open whether or not it writes.
            if (comboBox1.Text.Trim() == "")
            {
                MessageBox.Show(this, "Please enter the watermark text.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            apply();
        }

        // OK
        private void button3_Click(object sender, EventArgs e)
        {
            // Empty text is refused only when the watermark is to be shown, so OK with the box
            // unchecked switches it off.
            if (checkBox1.Checked && comboBox1.Text.Trim() == "")
            {
                MessageBox.Show(this, "Please enter the watermark text.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            apply();
            DialogResult = DialogResult.OK;
        }

        // Cancel
        private void button4_Click(object sender, EventArgs e)
        {
            // Values already written by Apply stay on the side.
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

        public CheckBox checkBox1;
        public GroupBox groupBox1;
        public ComboBox comboBox1;
        public TextBox textBox1;
        public TextBox textBox2;
        public TextBox textBox3;
        public TextBox textBox4;
        public Button button5;
        public FontDialog fontDialog1;
        private ComboBox comboBox2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Button button1;
        private Button button3;
        private Button button4;
        private ColorDialog colorDialog1;

        /// Required designer variable.
        private IContainer components = null;

        private void InitializeComponent()
        {
            this.checkBox1 = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.comboBox1 = new ComboBox();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.textBox2 = new TextBox();
            this.label3 = new Label();
            this.textBox3 = new TextBox();
            this.button1 = new Button();
            this.label4 = new Label();
            this.comboBox2 = new ComboBox();
            this.label5 = new Label();
            this.textBox4 = new TextBox();
            this.label6 = new Label();
            this.button5 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.fontDialog1 = new FontDialog();
            this.colorDialog1 = new ColorDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(15, 12);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Show watermark on this side";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 18);
            this.label1.Text = "Text :";
            // 
            // comboBox1
            // 
            this.comboBox1.Items.AddRange(new object[] { "Sample", "Draft", "Save the Date", "Invitation", "Copy" });
            this.comboBox1.Location = new Point(90, 22);
            this.comboBox1.MaxLength = 100;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(250, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.TextChanged += new EventHandler(this.comboBox1_TextChanged);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.White;
            this.textBox1.Location = new Point(90, 50);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(250, 26);
            this.textBox1.TabStop = false;
            this.textBox1.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Location = new Point(12, 88);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 18);
            this.label2.Text = "Colour :";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = Color.Gray;
            this.textBox2.Cursor = Cursors.Hand;
            this.textBox2.Location = new Point(90, 85);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new Size(50, 20);
            this.textBox2.TabIndex = 1;
            this.textBox2.Click += new EventHandler(this.textBox2_Click);
            // 
            // label3
            // 
            this.label3.Location = new Point(12, 118);
            this.label3.Name = "label3";
            this.label3.Size = new Size(70, 18);
            this.label3.Text = "Font :";
            // 
            // textBox3
            // 
            this.textBox3.Location = new Point(90, 115);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new Size(170, 20);
            this.textBox3.TabStop = false;
            this.textBox3.Text = "Ariel,12,Regular";
            // 
            // button1
            // 
            this.button1.Location = new Point(265, 113);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 24);
            this.button1.TabIndex = 2;
            this.button1.Text = "Font...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label4
            // 
            this.label4.Location = new Point(12, 148);
            this.label4.Name = "label4";
            this.label4.Size = new Size(70, 18);
            this.label4.Text = "Position :";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] { "Top", "Center", "Bottom", "Diagonal X", "Diagonal Y" });
            this.comboBox2.Location = new Point(90, 145);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(120, 21);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.SelectedIndex = 1;
            // 
            // label5
            // 
            this.label5.Location = new Point(12, 178);
            this.label5.Name = "label5";
            this.label5.Size = new Size(75, 18);
            this.label5.Text = "Opacity (%) :";
            // 
            // textBox4
            // 
            this.textBox4.Enabled = false;
            this.textBox4.Location = new Point(90, 175);
            this.textBox4.MaxLength = 3;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(50, 20);
            this.textBox4.TabIndex = 4;
            this.textBox4.KeyPress += new KeyPressEventHandler(this.textBox4_KeyPress);
            // 
            // label6
            // 
            this.label6.ForeColor = Color.Gray;
            this.label6.Location = new Point(150, 178);
            this.label6.Name = "label6";
            this.label6.Size = new Size(190, 18);
            this.label6.Text = "0 = invisible, 100 = solid";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new Point(12, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(356, 210);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Watermark";
            // 
            // button5
            // 
            this.button5.Enabled = false;
            this.button5.Location = new Point(112, 258);
            this.button5.Name = "button5";
            this.button5.Size = new Size(80, 28);
            this.button5.TabIndex = 2;
            this.button5.Text = "Apply";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(200, 258);
            this.button3.Name = "button3";
            this.button3.Size = new Size(80, 28);
            this.button3.TabIndex = 3;
            this.button3.Text = "OK";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new Point(288, 258);
            this.button4.Name = "button4";
            this.button4.Size = new Size(80, 28);
            this.button4.TabIndex = 4;
            this.button4.Text = "Cancel";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // fontDialog1
            // 
            this.fontDialog1.Font = new Font("Arial", 12F, FontStyle.Regular);
            // 
            // watermarkpro
            // 
            this.AcceptButton = this.button3;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button4;
            this.ClientSize = new Size(380, 298);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "watermarkpro";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Watermark";
            this.VisibleChanged += new EventHandler(this.watermarkpro_VisibleChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
