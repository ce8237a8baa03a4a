/*
 * Start dialog for a new card design, offering three routes: templates, the wizard and a blank
 * format. Each route button checks its hidden radio button and runs the Next handler, which closes
 * this form and opens the chosen dialog modally, owned by this form. A single shared instance,
 * nwlblfrm, is reused: closing only hides it. Both closing paths reset buttons on MainForm.mainfrm
 * and call its enableControls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    public class newlabel : Form
    {
        public static newlabel nwlblfrm = new newlabel();

        public bool buttonvisible = true;

        public newlabel()
        {
            InitializeComponent();
        }

        private void newlabel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A modeless close is cancelled and the form only hidden, so the shared nwlblfrm is
            // not disposed; a modal close only hides it anyway and ends ShowDialog.
            e.Cancel = !Modal;
            // The Front, In_Left, In_Rite and Back toolbar buttons are disabled unless
            // birthdayinvite.brdyinvite.weddingflag is true.
            if (birthdayinvite.brdyinvite.weddingflag == false)
            {
                MainForm.mainfrm.toolStripButton_Front.Enabled = false;
                MainForm.mainfrm.toolStripButton_In_Left.Enabled = false;
                MainForm.mainfrm.toolStripButton_In_Rite.Enabled = false;
                MainForm.mainfrm.toolStripButton_Back.Enabled = false;
            }
            MainForm.mainfrm.enableControls();
            if (!Modal)
                Hide();
        }

        /// <summary>
        /// The checks are separate ifs, not else-ifs; the route buttons clear the other radio
        /// buttons first, so only one branch runs. Close comes before each ShowDialog, so this form
        /// is hidden while the chosen dialog is open.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (radioButton_wzd.Checked == true)
            {
                Close();
                labelnamesize.lblsizefrm.Owner = this;
                labelnamesize.lblsizefrm.ShowDialog();
            }
            if (radioButton_blnk_fmt.Checked == true)
            {
                Close();
                blankformat.blankfrm.blnkfrmtflag = true;
                blankformat.blankfrm.Owner = this;
                blankformat.blankfrm.button3.Text = "Finish";
                blankformat.blankfrm.ShowDialog();
            }
            if (radioButton_template.Checked == true)
            {
                Close();
                // Resets the template dialog's fields before every showing, since the same shared
                // instance is reused.
                Templates.temp.textBox1.Clear();
                Templates.temp.tabControl1.SelectedIndex = 0;
                Templates.temp.textBox4.BackColor = Color.White;
                Templates.temp.textBox2.Text = Convert.ToString(130);
                Templates.temp.textBox3.Text = Convert.ToString(150);
                Templates.temp.Owner = this;
                Templates.temp.backflag = true;
                Templates.temp.statusflag = false;
                Templates.temp.ShowDialog();
            }
            // Back in the dialogs above shows this form again, but under Mono the modal loop this
            // handler runs in still ends (Close above): it is shown modally again after that loop.
            if (Visible)
            {
                showagain();
            }
            // Appends the percent sign to the main zoom box if it is missing, so 100 becomes 100%.
            if (MainForm.mainfrm.tZoom.Text.Contains("%") == false)
            {
                MainForm.mainfrm.tZoom.Text = MainForm.mainfrm.tZoom.Text + "%";
            }
        }

        // Shows this form modally again as soon as its current modal loop has ended.
        private void showagain()
        {
            // Polls every 10 ms; while the old modal loop is still running, Modal is true and the
            // tick does nothing.
            Timer t = new Timer();
            t.Interval = 10;
            t.Tick += (s, e) =>
            {
                if (Modal)
                {
                    return;
                }
                // Disposing stops the timer, so the form is reopened only once. Hide is needed
                // because ShowDialog throws on a form that is already visible; ShowDialog then
                // blocks inside this tick until the new dialog closes.
                t.Dispose();
                Hide();
                ShowDialog();
            };
            t.Start();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Cancel hides this form, hides panel1 on the main form and disables the same four
            // toolbar buttons as a close does, but without checking weddingflag.
            Close();
            try
            {
                MainForm.mainfrm.panel1.Visible = false;
                MainForm.mainfrm.toolStripButton_Front.Enabled = false;
                MainForm.mainfrm.toolStripButton_In_Left.Enabled = false;
                MainForm.mainfrm.toolStripButton_In_Rite.Enabled = false;
                MainForm.mainfrm.toolStripButton_Back.Enabled = false;
                MainForm.mainfrm.enableControls();
            }
            catch (Exception ex)
            {
                // Errors from the main form calls are shown to the user rather than thrown.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void newlabel_Load(object sender, EventArgs e)
        {
            // The buy-now button starts hidden and is shown in demo mode on both Load and Shown.
            if (MainForm.Demo == true)
                button_buy_now.Visible = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Any failure to open the link is ignored.
            try { System.Diagnostics.Process.Start(Program.Direct_Buy_NOW_Link); }
            catch (Exception) { }
        }

        private void newlabel_Shown(object sender, EventArgs e)
        {
            if (MainForm.Demo == true)
                button_buy_now.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
            base.Dispose(disposing);
        }

        public RadioButton radioButton_template;
        public RadioButton radioButton_blnk_fmt;
        public RadioButton radioButton_wzd;
        private PictureBox pictureBox1;
        private Panel panel1;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private Button button4;
        public Button button3;
        private Label label3;
        private Button button_buy_now;
        private Panel panel5;
        private Button button_template;
        private Button button_wizard;
        private Button button_blank_frmt;

        /// Required designer variable.
        private IContainer components = null;

        /// <summary>
        /// The three radio buttons and the Next button start hidden, with the template option
        /// checked, so the three image buttons are the only visible way to pick a route.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager Resource = new ComponentResourceManager(typeof(newlabel));
            this.radioButton_wzd = new RadioButton();
            this.radioButton_template = new RadioButton();
            this.radioButton_blnk_fmt = new RadioButton();
            this.label3 = new Label();
            this.panel5 = new Panel();
            this.button_blank_frmt = new Button();
            this.button_wizard = new Button();
            this.button_template = new Button();
            this.pictureBox1 = new PictureBox();
            this.panel2 = new Panel();
            this.button_buy_now = new Button();
            this.button4 = new Button();
            this.button3 = new Button();
            this.panel1 = new Panel();
            this.panel4 = new Panel();
            this.panel3 = new Panel();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton_wzd
            // 
            this.radioButton_wzd.AutoSize = true;
            this.radioButton_wzd.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_wzd.ForeColor = Color.FromArgb(0, 64, 64);
            this.radioButton_wzd.Location = new System.Drawing.Point(204, 357);
            this.radioButton_wzd.Name = "radioButton_wzd";
            this.radioButton_wzd.Size = new System.Drawing.Size(281, 22);
            this.radioButton_wzd.TabIndex = 0;
            this.radioButton_wzd.Text = "Design Wedding Card using Wizard";
            this.radioButton_wzd.UseVisualStyleBackColor = true;
            this.radioButton_wzd.Visible = false;
            this.radioButton_wzd.CheckedChanged += new EventHandler(this.radioButton_wzd_CheckedChanged);
            // 
            // radioButton_template
            // 
            this.radioButton_template.AutoSize = true;
            this.radioButton_template.Checked = true;
            this.radioButton_template.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_template.ForeColor = Color.FromArgb(0, 64, 64);
            this.radioButton_template.Location = new System.Drawing.Point(204, 331);
            this.radioButton_template.Name = "radioButton_template";
            this.radioButton_template.Size = new System.Drawing.Size(261, 22);
            this.radioButton_template.TabIndex = 2;
            this.radioButton_template.TabStop = true;
            this.radioButton_template.Text = "Start Designing using Templates";
            this.radioButton_template.UseVisualStyleBackColor = true;
            this.radioButton_template.Visible = false;
            this.radioButton_template.CheckedChanged += new EventHandler(this.radioButton_template_CheckedChanged);
            // 
            // radioButton_blnk_fmt
            // 
            this.radioButton_blnk_fmt.AutoSize = true;
            this.radioButton_blnk_fmt.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_blnk_fmt.ForeColor = Color.FromArgb(0, 64, 64);
            this.radioButton_blnk_fmt.Location = new System.Drawing.Point(204, 381);
            this.radioButton_blnk_fmt.Name = "radioButton_blnk_fmt";
            this.radioButton_blnk_fmt.Size = new System.Drawing.Size(330, 22);
            this.radioButton_blnk_fmt.TabIndex = 1;
            this.radioButton_blnk_fmt.Text = "Design Wedding Card using Blank Format";
            this.radioButton_blnk_fmt.UseVisualStyleBackColor = true;
            this.radioButton_blnk_fmt.Visible = false;
            this.radioButton_blnk_fmt.CheckedChanged += new EventHandler(this.radioButton_blnk_fmt_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(231, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(346, 43);
            this.label3.TabIndex = 8;
            this.label3.Text = "Select one of the following option to create \r\n\'New Card Design\'";
            // 
            // panel5
            // 
            this.panel5.AutoSize = true;
            this.panel5.Controls.Add((Control)this.pictureBox1);
            this.panel5.Dock = DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 69);
            this.panel5.Margin = new Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(192, 351);
            this.panel5.TabIndex = 9;
            // 
            // button_blank_frmt
            // 
            this.button_blank_frmt.AutoSize = true;
            this.button_blank_frmt.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button_blank_frmt.ForeColor = Color.FromArgb(0, 64, 64);
            this.button_blank_frmt.Image = global::JalsaDex.Properties.Resources.blank_mode;
            this.button_blank_frmt.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_blank_frmt.Location = new System.Drawing.Point(231, 328);
            this.button_blank_frmt.Name = "button_blank_frmt";
            this.button_blank_frmt.Padding = new Padding(5, 0, 10, 0);
            this.button_blank_frmt.Size = new System.Drawing.Size(392, 61);
            this.button_blank_frmt.TabIndex = 12;
            this.button_blank_frmt.Text = "Design Wedding Card using Blank Format";
            this.button_blank_frmt.TextAlign = ContentAlignment.MiddleLeft;
            this.button_blank_frmt.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_blank_frmt.UseVisualStyleBackColor = true;
            this.button_blank_frmt.Click += new EventHandler(this.button_blank_frmt_Click);
            // 
            // button_wizard
            // 
            this.button_wizard.AutoSize = true;
            this.button_wizard.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button_wizard.ForeColor = Color.FromArgb(0, 64, 64);
            this.button_wizard.Image = global::JalsaDex.Properties.Resources.wiz_btn;
            this.button_wizard.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_wizard.Location = new System.Drawing.Point(231, 246);
            this.button_wizard.Name = "button_wizard";
            this.button_wizard.Padding = new Padding(5, 0, 10, 0);
            this.button_wizard.Size = new System.Drawing.Size(392, 61);
            this.button_wizard.TabIndex = 11;
            this.button_wizard.Text = "Design Wedding Card using Wizard";
            this.button_wizard.TextAlign = ContentAlignment.MiddleLeft;
            this.button_wizard.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_wizard.UseVisualStyleBackColor = true;
            this.button_wizard.Click += new EventHandler(this.button_wizard_Click);
            // 
            // button_template
            // 
            this.button_template.AutoSize = true;
            this.button_template.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button_template.ForeColor = Color.FromArgb(0, 64, 64);
            this.button_template.Image = global::JalsaDex.Properties.Resources.pre_def_temp;
            this.button_template.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_template.Location = new System.Drawing.Point(231, 164);
            this.button_template.Name = "button_template";
            this.button_template.Padding = new Padding(5, 0, 10, 0);
            this.button_template.Size = new System.Drawing.Size(392, 61);
            this.button_template.TabIndex = 10;
            this.button_template.Text = "Start Designing using Templates";
            this.button_template.TextAlign = ContentAlignment.MiddleLeft;
            this.button_template.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_template.UseVisualStyleBackColor = true;
            this.button_template.Click += new EventHandler(this.button_template_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Image = global::JalsaDex.Properties.Resources.wedding;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(192, 351);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.LightYellow;
            this.panel2.BackgroundImage = global::JalsaDex.Properties.Resources.tp;
            this.panel2.Controls.Add((Control)this.button_buy_now);
            this.panel2.Controls.Add((Control)this.button4);
            this.panel2.Controls.Add((Control)this.button3);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 420);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(665, 68);
            this.panel2.TabIndex = 8;
            // 
            // button_buy_now
            // 
            this.button_buy_now.AutoSize = true;
            this.button_buy_now.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button_buy_now.Image = global::JalsaDex.Properties.Resources.buynow;
            this.button_buy_now.ImageAlign = ContentAlignment.MiddleRight;
            this.button_buy_now.Location = new System.Drawing.Point(18, 19);
            this.button_buy_now.Name = "button_buy_now";
            this.button_buy_now.Size = new System.Drawing.Size(110, 35);
            this.button_buy_now.TabIndex = 7;
            this.button_buy_now.Text = "Buy Now";
            this.button_buy_now.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_buy_now.UseVisualStyleBackColor = true;
            this.button_buy_now.Visible = false;
            this.button_buy_now.Click += new EventHandler(this.button1_Click);
            // 
            // button4
            // 
            this.button4.BackColor = Color.LightYellow;
            this.button4.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(521, 19);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(110, 35);
            this.button4.TabIndex = 6;
            this.button4.Text = "Cancel";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.BackColor = Color.LightYellow;
            this.button3.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(394, 19);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 35);
            this.button3.TabIndex = 5;
            this.button3.Text = "Next";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Visible = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::JalsaDex.Properties.Resources.tp;
            this.panel1.Controls.Add((Control)this.panel4);
            this.panel1.Controls.Add((Control)this.panel3);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(665, 69);
            this.panel1.TabIndex = 7;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Transparent;
            this.panel4.BackgroundImage = global::JalsaDex.Properties.Resources.name1;
            this.panel4.BackgroundImageLayout = ImageLayout.None;
            this.panel4.Dock = DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(374, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(291, 69);
            this.panel4.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Transparent;
            this.panel3.BackgroundImage = global::JalsaDex.Properties.Resources.eltetix2;
            this.panel3.BackgroundImageLayout = ImageLayout.None;
            this.panel3.Dock = DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(175, 69);
            this.panel3.TabIndex = 0;
            // 
            // newlabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(665, 488);
            this.Controls.Add((Control)this.button_blank_frmt);
            this.Controls.Add((Control)this.button_wizard);
            this.Controls.Add((Control)this.button_template);
            this.Controls.Add((Control)this.panel5);
            this.Controls.Add((Control)this.label3);
            this.Controls.Add((Control)this.panel2);
            this.Controls.Add((Control)this.panel1);
            this.Controls.Add((Control)this.radioButton_blnk_fmt);
            this.Controls.Add((Control)this.radioButton_template);
            this.Controls.Add((Control)this.radioButton_wzd);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(Resource.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "newlabel";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "New Label Format";
            this.FormClosing += new FormClosingEventHandler(this.newlabel_FormClosing);
            this.Load += new EventHandler(this.newlabel_Load);
            this.Shown += new EventHandler(this.newlabel_Shown);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void button_template_Click(object sender, EventArgs e)
        {
            radioButton_template.Checked = true;
            radioButton_wzd.Checked = radioButton_blnk_fmt.Checked = false; // Mono does not always uncheck hidden siblings
            button3_Click(sender, e);
        }

        private delegate void sendfrmid(JalsaDex.newlabel n);

        private void button_wizard_Click(object sender, EventArgs e)
        {
            radioButton_wzd.Checked = true;
            radioButton_template.Checked = radioButton_blnk_fmt.Checked = false; // Mono does not always uncheck hidden siblings
            button3_Click(sender, e);
        }

        private void button_blank_frmt_Click(object sender, EventArgs e)
        {
            radioButton_blnk_fmt.Checked = true;
            radioButton_template.Checked = radioButton_wzd.Checked = false; // Mono does not always uncheck hidden siblings
            button3_Click(sender, e);
        }

        private void radioButton_template_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton_wzd_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton_blnk_fmt_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
