/*
 * Collects a blank card's size, fold and background colour, and builds that card when Finish is
 * pressed. The fold radio buttons decide which fold string cardside returns. That string goes to
 * labelnamesize.newcard, then picks which Child panels get a solid background before
 * labelnamesize.showcard runs. The chosen colour is stored only as textBox1's BackColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// The blank-format page of the new-card dialog: card size, fold, fold direction (groupBox4,
    /// for folded cards only) and a plain background colour on one page. With blnkfrmtflag set,
    /// button3 reads "Finish" and builds the blank card.
    /// </summary>
    public class blankformat : Form
    {
        /// <summary>
        /// Shared instance that other windows reach through the class name.
        /// </summary>
        public static blankformat blankfrm = new blankformat();

        /// <summary>
        /// When false, Finish only checks the size and closes with OK, without building a card.
        /// </summary>
        public bool blnkfrmtflag = false;

        public blankformat()
        {
            InitializeComponent();
        }

        /// <summary>The chosen fold; no choice means a single card, no direction means top fold.</summary>
        private string cardside()
        {
            // Example: Quarter fold with Side fold gives "QuaterSide". The direction buttons are
            // read even while disabled, but they are ignored for a single card.
            bool side = radioButton5.Checked;
            if (radioButton2.Checked)
            {
                return side ? "HalfSide" : "HalfTop";
            }
            if (radioButton3.Checked)
            {
                return side ? "QuaterSide" : "QuaterTop";
            }
            return "Front";
        }

        // The fold direction applies to folded cards only.
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            groupBox4.Enabled = radioButton2.Checked || radioButton3.Checked;
            // Selects Top fold whenever the direction box becomes enabled with nothing checked, so
            // the display matches the top fold that cardside assumes by default.
            if (groupBox4.Enabled && !radioButton4.Checked && !radioButton5.Checked)
            {
                radioButton4.Checked = true;
            }
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            // The colour swatch can only be clicked while Solid colour is chosen.
            panel1.Enabled = radioButton7.Checked;
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
            // Seeding the dialog with the current swatch colour means cancelling the dialog leaves
            // the choice unchanged.
            colorDialog1.Color = textBox1.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.BackColor = colorDialog1.Color;
            }
        }

        // Back: returns to the new-card dialog.
        private void button1_Click(object sender, EventArgs e)
        {
            // The new-card window is brought back on top after this one closes.
            Close();
            newlabel.nwlblfrm.TopMost = true;
            newlabel.nwlblfrm.Show();
        }

        // Cancel: leaves the window without a design.
        private void button2_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form also closes it.
            labelnamesize.cancelcard();
            DialogResult = DialogResult.Cancel;
        }

        // Finish: a blank card of this size and fold, white or in the chosen colour.
        private void button3_Click(object sender, EventArgs e)
        {
            // On a failed size check the handler returns before DialogResult is set, so the form
            // stays open.
            if (!labelnamesize.checksize(this, numericUpDown1, numericUpDown2))
            {
                return;
            }
            if (blnkfrmtflag)
            {
                try
                {
                    string side = cardside();
                    labelnamesize.newcard(numericUpDown1.Value, numericUpDown2.Value, side);
                    // Plain white is a solid white background too, so the card is painted at its size.
                    Color c = radioButton7.Checked ? textBox1.BackColor : Color.White;
                    Child1.child.getcolor(c, c, "Solid Color", 0, null, "", Child1.child.chldbrdrclr, Child1.child.chldbrdrwd, Child1.child.chlddash, Child1.child.gtshpe);
                    // Only quarter folds use Child2 and Child3; every fold uses Child4. Example:
                    // "HalfTop" paints Child1 and Child4, and "QuaterSide" paints all four.
                    if (side == "QuaterSide" || side == "QuaterTop")
                    {
                        Child2.child2.getcolor(c, c, "Solid Color", 0, null, "", Child2.child2.chldbrdrclr, Child2.child2.chldbrdrwd, Child2.child2.chlddash, null);
                        Child3.child3.getcolor(c, c, "Solid Color", 0, null, "", Child3.child3.chldbrdrclr, Child3.child3.chldbrdrwd, Child3.child3.chlddash, null);
                    }
                    if (side != "Front")
                    {
                        Child4.child4.getcolor(c, c, "Solid Color", 0, null, "", Child4.child4.chldbrdrclr, Child4.child4.chldbrdrwd, Child4.child4.chlddash, null);
                    }
                    labelnamesize.showcard();
                }
                catch (Exception ex)
                {
                    // The exception message is shown with a full stop added, and the dialog then
                    // still closes with OK.
                    MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            DialogResult = DialogResult.OK;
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
        /// Both sizes range from 10 to 600 mm. They default to 100 high and 80 wide.
        /// </summary>
        public NumericUpDown numericUpDown1;
        public NumericUpDown numericUpDown2;
        public Button button3;
        public GroupBox groupBox4;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private RadioButton radioButton7;
        private Panel panel1;
        private TextBox textBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Button button1;
        private Button button2;
        private Panel panel2;
        private ColorDialog colorDialog1;

        /// Required designer variable.
        private IContainer components = null;

        /// <summary>
        /// The three card-type buttons share one handler. groupBox4 and panel1 start disabled to
        /// match the default choices. Enter triggers Finish and Esc triggers Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.label3 = new Label();
            this.numericUpDown2 = new NumericUpDown();
            this.groupBox2 = new GroupBox();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.groupBox4 = new GroupBox();
            this.radioButton4 = new RadioButton();
            this.radioButton5 = new RadioButton();
            this.groupBox3 = new GroupBox();
            this.radioButton6 = new RadioButton();
            this.radioButton7 = new RadioButton();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.textBox1 = new TextBox();
            this.panel2 = new Panel();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.colorDialog1 = new ColorDialog();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Verdana", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.FromArgb(0, 64, 64);
            this.label1.Location = new Point(20, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(400, 22);
            this.label1.Text = "Blank card format";
            // 
            // label2
            // 
            this.label2.Location = new Point(15, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(85, 18);
            this.label2.Text = "Height (mm) :";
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
            // label3
            // 
            this.label3.Location = new Point(200, 27);
            this.label3.Name = "label3";
            this.label3.Size = new Size(85, 18);
            this.label3.Text = "Width (mm) :";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new Point(290, 25);
            this.numericUpDown2.Maximum = new decimal(600);
            this.numericUpDown2.Minimum = new decimal(10);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new Size(70, 20);
            this.numericUpDown2.TabIndex = 1;
            this.numericUpDown2.Value = new decimal(80);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numericUpDown1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.numericUpDown2);
            this.groupBox1.Location = new Point(20, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(400, 60);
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
            this.radioButton1.Text = "Single card (front only)";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(15, 45);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "Half fold (front and back)";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new Point(15, 68);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Text = "Quarter fold (four sides)";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Location = new Point(20, 110);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(220, 95);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Card type";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new Point(15, 22);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Top fold";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new Point(15, 45);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Text = "Side fold";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButton4);
            this.groupBox4.Controls.Add(this.radioButton5);
            this.groupBox4.Enabled = false;
            this.groupBox4.Location = new Point(250, 110);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(170, 95);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Fold direction";
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Checked = true;
            this.radioButton6.Location = new Point(15, 22);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "Plain white";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new Point(15, 45);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Text = "Solid colour";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new EventHandler(this.radioButton7_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Location = new Point(0, 5);
            this.label4.Name = "label4";
            this.label4.Size = new Size(55, 18);
            this.label4.Text = "Colour :";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.White;
            this.textBox1.Cursor = Cursors.Hand;
            this.textBox1.Location = new Point(60, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(40, 20);
            this.textBox1.Click += new EventHandler(this.textBox1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Enabled = false;
            this.panel1.Location = new Point(140, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(120, 28);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton6);
            this.groupBox3.Controls.Add(this.radioButton7);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Location = new Point(20, 212);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(400, 75);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Background";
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
            // button3
            // 
            this.button3.Location = new Point(240, 12);
            this.button3.Name = "button3";
            this.button3.Size = new Size(80, 28);
            this.button3.Text = "Finish";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(340, 12);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 28);
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 298);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(440, 52);
            // 
            // blankformat
            // 
            this.AcceptButton = this.button3;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(440, 350);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "blankformat";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Blank Format";
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
