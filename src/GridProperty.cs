/*
 * A dialog whose two inputs hold a grid colour and spacing until OK copies them onto each designer
 * side currently inside MainForm.mainfrm.panel1 and repaints it. It holds no link to a side: the
 * sides are found through their static instances when OK is pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Grid settings of the side shown: the colour (textBox1's BackColor; a click opens the colour
    /// dialog) and the spacing in pixels (numericUpDown1). OK writes both to that side.
    /// </summary>
    public class GridProperty : Form
    {
        /// <summary>
        /// One shared instance, whose public inputs keep their values between showings.
        /// </summary>
        public static GridProperty grid = new GridProperty();

        public GridProperty()
        {
            InitializeComponent();
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current colour, and cancelling it leaves textBox1 unchanged.
            colorDialog1.Color = textBox1.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.BackColor = colorDialog1.Color;
            }
        }

        // OK: the shown side takes the grid colour and size.
        private void button1_Click(object sender, EventArgs e)
        {
            MainForm m = MainForm.mainfrm;
            int size = (int)numericUpDown1.Value;
            if (m.panel1.Controls.Contains(Child1.child))
            {
                Child1.child.gridcolor = textBox1.BackColor;
                Child1.child.gridsize = size;
                Child1.child.Invalidate();
            }
            // Child2.child2 and Child4.child4 sit in a Child3 array, so their grid fields are set
            // through Child3; every side found in panel1 is updated, not only the first.
            foreach (Child3 side in new Child3[] { Child2.child2, Child3.child3, Child4.child4 })
            {
                if (m.panel1.Controls.Contains(side))
                {
                    side.gridcolor = textBox1.BackColor;
                    side.gridsize = size;
                    side.Invalidate();
                }
            }
            // Setting DialogResult closes a modal ShowDialog and returns OK to its caller.
            DialogResult = DialogResult.OK;
        }

        // Cancel
        private void button2_Click(object sender, EventArgs e)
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

        public TextBox textBox1;
        public NumericUpDown numericUpDown1;
        private Label label1;
        private Label label2;
        private Button button1;
        private Button button2;
        private ColorDialog colorDialog1;

        /// Required designer variable.
        private IContainer components = null;

        /// <summary>
        /// Spacing is bounded to 2..500 px and starts at 20; the colour box starts black and is
        /// read-only, so only the colour dialog changes it.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.button1 = new Button();
            this.button2 = new Button();
            this.colorDialog1 = new ColorDialog();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 18);
            this.label1.Text = "Grid colour :";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.Black;
            this.textBox1.Cursor = Cursors.Hand;
            this.textBox1.Location = new Point(120, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(50, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Click += new EventHandler(this.textBox1_Click);
            // 
            // label2
            // 
            this.label2.Location = new Point(20, 58);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 18);
            this.label2.Text = "Grid size (px) :";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(120, 55);
            this.numericUpDown1.Maximum = new decimal(500);
            this.numericUpDown1.Minimum = new decimal(2);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(60, 20);
            this.numericUpDown1.TabIndex = 1;
            this.numericUpDown1.Value = new decimal(20);
            // 
            // button1
            // 
            this.button1.Location = new Point(50, 95);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 26);
            this.button1.TabIndex = 2;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(135, 95);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 26);
            this.button2.TabIndex = 3;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // GridProperty
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(230, 135);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GridProperty";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Grid Properties";
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
