using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// First step of the new-card wizard: the card height and width in mm. Next opens the fold
    /// step (foldtype) on top of this one; Back returns to the new-card dialog. deciheight and
    /// deciwidth keep the size of the card in use, which the size dialog (Property) shows.
    /// </summary>
    public class labelnamesize : Form
    {
        public static labelnamesize lblsizefrm = new labelnamesize();

        private decimal height = 100;
        private decimal width = 80;

        /// <summary>
        /// Card height in mm: the front side's size once a card exists (from any route or a
        /// loaded design), else the last size entered here.
        /// </summary>
        public decimal deciheight
        {
            get { return cardsize(Child1.child.ht, height); }
            set { height = value; }
        }

        /// <summary>Card width in mm, like deciheight.</summary>
        public decimal deciwidth
        {
            get { return cardsize(Child1.child.wd, width); }
            set { width = value; }
        }

        // Kept inside the size boxes' range, because callers put it into a NumericUpDown.
        private decimal cardsize(int side, decimal entered)
        {
            decimal d = side > 0 ? side : entered;
            return Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, d));
        }

        public labelnamesize()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks a height and width pair typed in a size dialog. An empty box is refused; the
        /// NumericUpDown range (10 to 600 mm) holds the limits.
        /// </summary>
        public static bool checksize(IWin32Window owner, NumericUpDown height, NumericUpDown width)
        {
            if (height.Text.Trim() == "" || width.Text.Trim() == "")
            {
                MessageBox.Show(owner, "Please enter the card height and width.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            decimal ht, wd;
            if (!decimal.TryParse(height.Text.Trim(), out ht) || !decimal.TryParse(width.Text.Trim(), out wd)
                || ht < height.Minimum || ht > height.Maximum || wd < width.Minimum || wd > width.Maximum)
            {
                MessageBox.Show(owner, "The card size must be between " + height.Minimum + " and " + height.Maximum + " mm.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts a card of the given size (mm) and fold ("Front", "HalfSide", "HalfTop",
        /// "QuaterSide" or "QuaterTop"): every side is sized (Change_Size, through each side's
        /// blankfrmtsize) and the side buttons of the fold are enabled.
        /// </summary>
        public static void newcard(decimal ht, decimal wd, string side)
        {
            // A template previewed before Back leaves its elements on the sides.
            Child1.child.Controls.Clear();
            Child2.child2.Controls.Clear();
            Child3.child3.Controls.Clear();
            Child4.child4.Controls.Clear();
            MainForm.mainfrm.Change_Size((int)wd, (int)ht);
            foldtype.setsides(side);
        }

        /// <summary>
        /// Shows the new card's front in the main window with the controls enabled, as the
        /// template route does.
        /// </summary>
        public static void showcard()
        {
            MainForm m = MainForm.mainfrm;
            m.savefile2 = "";
            Child1.child.filename = "Document1";
            m.Text = MainForm.Software_Name + "(Document1)";
            m._enable = true;
            m.enableControls();
            m.panel1.Visible = true;
            Child1.child.Show();
            m.toolStripButton_Front.PerformClick();
            if (!m.panel1.Controls.Contains(Child1.child))
            {
                m.panel1.Controls.Add(Child1.child);
                m.panel1.Controls.Add(m.hRuler1);
                m.panel1.Controls.Add(m.hRuler2);
            }
            m.panel1.Invalidate();
        }

        /// <summary>
        /// Leaves the main window without a design, as the template dialog's Cancel does.
        /// </summary>
        public static void cancelcard()
        {
            try
            {
                MainForm m = MainForm.mainfrm;
                m.dirty = false;
                m.panel1.Visible = false;
                m.toolStripButton_Front.Enabled = false;
                m.toolStripButton_In_Left.Enabled = false;
                m.toolStripButton_In_Rite.Enabled = false;
                m.toolStripButton_Back.Enabled = false;
                m.enableControls();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        // Back: returns to the new-card dialog.
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
            newlabel.nwlblfrm.TopMost = true;
            newlabel.nwlblfrm.Show();
        }

        // Next: keeps the size and opens the fold step. Finish there closes the whole wizard, Back
        // comes back here, Cancel cancels the wizard.
        private void button2_Click(object sender, EventArgs e)
        {
            if (!checksize(this, numericUpDown1, numericUpDown2))
            {
                return;
            }
            deciheight = numericUpDown1.Value;
            deciwidth = numericUpDown2.Value;
            DialogResult r = foldtype.foldtypefrm.ShowDialog(this);
            if (r == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
            }
            else if (r != DialogResult.Retry)
            {
                cancelcard();
                DialogResult = DialogResult.Cancel;
            }
        }

        // Cancel
        private void button3_Click(object sender, EventArgs e)
        {
            cancelcard();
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
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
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
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.numericUpDown2 = new NumericUpDown();
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown2)).BeginInit();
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
            this.label1.Text = "Step 1 of 3: Card size";
            // 
            // label2
            // 
            this.label2.Location = new Point(20, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(400, 30);
            this.label2.Text = "Enter the height and width of the card in millimetres.";
            // 
            // label3
            // 
            this.label3.Location = new Point(60, 92);
            this.label3.Name = "label3";
            this.label3.Size = new Size(90, 20);
            this.label3.Text = "Height (mm) :";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(160, 90);
            this.numericUpDown1.Maximum = new decimal(600);
            this.numericUpDown1.Minimum = new decimal(10);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(80, 20);
            this.numericUpDown1.TabIndex = 0;
            this.numericUpDown1.Value = new decimal(100);
            // 
            // label4
            // 
            this.label4.Location = new Point(60, 127);
            this.label4.Name = "label4";
            this.label4.Size = new Size(90, 20);
            this.label4.Text = "Width (mm) :";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new Point(160, 125);
            this.numericUpDown2.Maximum = new decimal(600);
            this.numericUpDown2.Minimum = new decimal(10);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new Size(80, 20);
            this.numericUpDown2.TabIndex = 1;
            this.numericUpDown2.Value = new decimal(80);
            // 
            // label5
            // 
            this.label5.ForeColor = Color.Gray;
            this.label5.Location = new Point(60, 160);
            this.label5.Name = "label5";
            this.label5.Size = new Size(300, 20);
            this.label5.Text = "From 10 to 600 mm.";
            // 
            // button1
            // 
            this.button1.Location = new Point(150, 12);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 28);
            this.button1.TabIndex = 3;
            this.button1.Text = "< Back";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(240, 12);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 28);
            this.button2.TabIndex = 2;
            this.button2.Text = "Next >";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(340, 12);
            this.button3.Name = "button3";
            this.button3.Size = new Size(80, 28);
            this.button3.TabIndex = 4;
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
            // labelnamesize
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button3;
            this.ClientSize = new Size(440, 282);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDown2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "labelnamesize";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Card Wizard - Size";
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
