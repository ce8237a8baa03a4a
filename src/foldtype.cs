/*
 * Second step of the new-card wizard, kept as one shared form that is shown modally each time.
 * cardside turns the checked radio buttons into a fold string. setsides applies such a string to
 * Child1.child and to the side buttons and View menu items of MainForm.mainfrm. Next opens the
 * background step modally and maps its result onto this form's DialogResult. Back sets Retry,
 * which the size step takes as a sign to stay open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Second step of the new-card wizard: the fold. A single card has the front only, a half
    /// fold has front and back, a quarter fold has all four sides; the fold direction (top or
    /// side) decides how the sides are laid out on export and print.
    /// </summary>
    public class foldtype : Form
    {
        /// <summary>
        /// Created once when the class is first used, so the radio choices carry over from one
        /// showing to the next.
        /// </summary>
        public static foldtype foldtypefrm = new foldtype();

        public foldtype()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The chosen fold as the front side's cardside text: Front, HalfSide, HalfTop, QuaterSide
        /// or QuaterTop.
        /// </summary>
        public string cardside()
        {
            // The direction comes only from radioButton7, so any state where it is unchecked
            // counts as a side fold. For example, Quarter with radioButton8 checked gives
            // "QuaterSide", and neither fold button checked gives "Front".
            if (radioButton2.Checked)
            {
                return radioButton7.Checked ? "HalfTop" : "HalfSide";
            }
            if (radioButton3.Checked)
            {
                return radioButton7.Checked ? "QuaterTop" : "QuaterSide";
            }
            return "Front";
        }

        /// <summary>
        /// Stores the fold on the front side and enables, shows and marks the side buttons and View
        /// menu items the fold has, as the template route does.
        /// </summary>
        public static void setsides(string side)
        {
            // four implies two. So "HalfTop" gives four=false and two=true, which shows Front and
            // Back only, and any other string acts like "Front".
            bool four = side == "QuaterSide" || side == "QuaterTop";
            bool two = four || side == "HalfSide" || side == "HalfTop";
            MainForm m = MainForm.mainfrm;
            Child1.child.cardside = side;

            m.toolStripButton_Front.Enabled = true;
            m.toolStripButton_In_Left.Enabled = four;
            m.toolStripButton_In_Rite.Enabled = four;
            m.toolStripButton_Back.Enabled = two;

            m.frontToolStripMenuItem.Enabled = true;
            m.insideLeftToolStripMenuItem.Enabled = four;
            m.insideRightToolStripMenuItem.Enabled = four;
            m.backToolStripMenuItem.Enabled = two;

            // Front is marked as the current side, because a new card opens on its front.
            m.toolStripButton_Front.BackColor = SystemColors.ActiveCaption;
            m.toolStripButton_In_Left.BackColor = Color.Transparent;
            m.toolStripButton_In_Rite.BackColor = Color.Transparent;
            m.toolStripButton_Back.BackColor = Color.Transparent;

            m.toolStripButton_Front.Visible = true;
            m.toolStripButton_In_Left.Visible = four;
            m.toolStripButton_In_Rite.Visible = four;
            m.toolStripButton_Back.Visible = two;
        }

        // The direction applies to folded cards only.
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // All three fold buttons share this handler, so the direction group is enabled for
            // Half and Quarter only.
            groupBox1.Enabled = !radioButton1.Checked;
        }

        // Mono does not always uncheck the other radio button of a group while the form is hidden
        // (the reset code sets them then), so the pair is kept exclusive here.
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton r = (RadioButton)sender;
            // Unchecking the partner raises this handler again with Checked false, so only the
            // checked button acts and the two cannot loop.
            if (r.Checked)
            {
                (r == radioButton7 ? radioButton8 : radioButton7).Checked = false;
            }
        }

        // Back: returns to the size step.
        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Retry;
        }

        // Next: opens the background step; its Finish or Cancel closes this step too.
        private void button2_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes this modal form. A Retry from the background step leaves
            // it unset, so this step stays open for another try.
            DialogResult r = backcolor.backfrm.ShowDialog(this);
            if (r == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
            }
            else if (r != DialogResult.Retry)
            {
                DialogResult = DialogResult.Cancel;
            }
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

        public RadioButton radioButton1;
        public RadioButton radioButton2;
        public RadioButton radioButton3;
        public RadioButton radioButton7;
        public RadioButton radioButton8;
        public GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Button button1;
        private Button button2;
        private Button button3;
        private Panel panel1;

        /// Required designer variable.
        private IContainer components = null;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.radioButton7 = new RadioButton();
            this.radioButton8 = new RadioButton();
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Verdana", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.FromArgb(0, 64, 64);
            this.label1.Location = new Point(20, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(400, 22);
            this.label1.Text = "Step 2 of 3: Fold type";
            // 
            // label2
            // 
            this.label2.Location = new Point(20, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(400, 18);
            this.label2.Text = "Choose how the card is folded.";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(40, 68);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Single card (front only)";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(40, 92);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Half fold (front and back)";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new Point(40, 116);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "Quarter fold (front, inside left, inside right and back)";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Checked = true;
            this.radioButton7.Location = new Point(20, 22);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.TabIndex = 0;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "Top fold (opens upwards)";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new Point(20, 46);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.TabIndex = 1;
            this.radioButton8.Text = "Side fold (opens like a book)";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.CheckedChanged += new EventHandler(this.radioButton7_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton7);
            this.groupBox1.Controls.Add(this.radioButton8);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new Point(40, 145);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(360, 75);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fold direction";
            // 
            // button1
            // 
            this.button1.Location = new Point(150, 12);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 28);
            this.button1.TabIndex = 5;
            this.button1.Text = "< Back";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(240, 12);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 28);
            this.button2.TabIndex = 4;
            this.button2.Text = "Next >";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(340, 12);
            this.button3.Name = "button3";
            this.button3.Size = new Size(80, 28);
            this.button3.TabIndex = 6;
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
            this.panel1.Location = new Point(0, 230);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(440, 52);
            // 
            // foldtype
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button3;
            this.ClientSize = new Size(440, 282);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "foldtype";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Card Wizard - Fold Type";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
