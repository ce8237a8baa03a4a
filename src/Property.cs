/*
 * Edits the card's height and width in millimetres, each limited to 10..600, and holds the print
 * layout choices in radio buttons that other code reads through public fields. The single shared
 * pro instance keeps its values between showings. OK first checks the size, then resizes the
 * design only when a value differs from the stored size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Card properties: the card height (numericUpDown1) and width (numericUpDown2) in mm, and the
    /// print layout options read by the print code: radioButton1 places a four-sided card left to
    /// right, radioButton3 prints a divided card in portrait. OK resizes every side.
    /// </summary>
    public class Property : Form
    {
        /// <summary>
        /// Created once when the type is first used. ShowDialog hides a closed form rather than
        /// disposing it, so it can be shown again.
        /// </summary>
        public static Property pro = new Property();

        public Property()
        {
            InitializeComponent();
        }

        // OK: a changed size is applied to all sides (Change_Size), which marks an open design changed.
        private void button1_Click(object sender, EventArgs e)
        {
            // On a failed check the method returns without setting DialogResult, so the dialog
            // stays open for correction.
            if (!labelnamesize.checksize(this, numericUpDown1, numericUpDown2))
            {
                return;
            }
            try
            {
                if (numericUpDown1.Value != labelnamesize.lblsizefrm.deciheight || numericUpDown2.Value != labelnamesize.lblsizefrm.deciwidth)
                {
                    // Change_Size takes the width first (numericUpDown2), then the height
                    // (numericUpDown1). Invalidate(true) repaints panel1 and its child controls.
                    MainForm.mainfrm.Change_Size((int)numericUpDown2.Value, (int)numericUpDown1.Value);
                    MainForm.mainfrm.panel1.Invalidate(true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Also reached after a caught error, so the caller sees OK even when resizing failed.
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

        public NumericUpDown numericUpDown1;
        public NumericUpDown numericUpDown2;
        public RadioButton radioButton1;
        public RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton4;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label label1;
        private Label label2;
        private Button button1;
        private Button button2;

        /// Required designer variable.
        private IContainer components = null;

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.label2 = new Label();
            this.numericUpDown2 = new NumericUpDown();
            this.groupBox2 = new GroupBox();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.groupBox3 = new GroupBox();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.button1 = new Button();
            this.button2 = new Button();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(15, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(85, 18);
            this.label1.Text = "Height (mm) :";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(105, 25);
            this.numericUpDown1.Maximum = new decimal(600);
            this.numericUpDown1.Minimum = new decimal(10);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(70, 20);
            this.numericUpDown1.TabIndex = 0;
            this.numericUpDown1.Value = new decimal(100);
            // 
            // label2
            // 
            this.label2.Location = new Point(15, 57);
            this.label2.Name = "label2";
            this.label2.Size = new Size(85, 18);
            this.label2.Text = "Width (mm) :";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new Point(105, 55);
            this.numericUpDown2.Maximum = new decimal(600);
            this.numericUpDown2.Minimum = new decimal(10);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new Size(70, 20);
            this.numericUpDown2.TabIndex = 1;
            this.numericUpDown2.Value = new decimal(80);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numericUpDown1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numericUpDown2);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(300, 88);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Card size";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(15, 22);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Left to right";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(150, 22);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "Top to bottom";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Location = new Point(12, 106);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(300, 52);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Four-sided print order";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new Point(15, 22);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Portrait";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new Point(150, 22);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Text = "Landscape";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton3);
            this.groupBox3.Controls.Add(this.radioButton4);
            this.groupBox3.Location = new Point(12, 164);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(300, 52);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Divided card print";
            // 
            // button1
            // 
            this.button1.Location = new Point(146, 226);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 28);
            this.button1.TabIndex = 3;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(232, 226);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 28);
            this.button2.TabIndex = 4;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // Property
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(324, 264);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Property";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Card Properties";
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
