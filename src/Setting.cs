/*
 * A modal dialog for choosing the font of the invitation texts. The Font button opens fontDialog1
 * and writes the chosen font's name, size and style into the read-only textBox1, and Clear empties
 * it. Each time the form becomes visible it records the box's text, and Cancel puts that text
 * back. OK and Cancel close the form through DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Font of the texts the invitation details fill in. textBox1 names the chosen font; while it
    /// is empty, every template label keeps its own font. fontDialog1 holds the font itself.
    /// </summary>
    public class Setting : Form
    {
        /// <summary>
        /// One shared instance; textBox1 and fontDialog1 are public, so other code reads the chosen
        /// font from it.
        /// </summary>
        public static Setting set = new Setting();

        private string oldtext = "";

        public Setting()
        {
            InitializeComponent();
        }

        private void Setting_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // The snapshot is retaken on every showing, so Cancel returns to the text shown
                // when this dialog opened, not to the form's first state.
                oldtext = textBox1.Text;
            }
        }

        // Font...
        private void button1_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog(this) == DialogResult.OK)
            {
                Font f = fontDialog1.Font;
                // For example, Arial at 12 points, regular, gives "Arial,12,Regular".
                textBox1.Text = f.Name + "," + f.Size + "," + f.Style;
            }
        }

        // Clear: the template fonts are kept.
        private void button2_Click(object sender, EventArgs e)
        {
            textBox1.Clear();
        }

        // OK
        private void button3_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        // Cancel: the font named before the dialog opened stays.
        private void button4_Click(object sender, EventArgs e)
        {
            textBox1.Text = oldtext;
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
        public FontDialog fontDialog1;
        private Label label1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;

        /// Required designer variable.
        private IContainer components = null;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.fontDialog1 = new FontDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(330, 18);
            this.label1.Text = "Font of the invitation texts (empty: keep the template fonts) :";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(12, 35);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(220, 20);
            this.textBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new Point(240, 33);
            this.button1.Name = "button1";
            this.button1.Size = new Size(50, 24);
            this.button1.TabIndex = 0;
            this.button1.Text = "Font...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(294, 33);
            this.button2.Name = "button2";
            this.button2.Size = new Size(50, 24);
            this.button2.TabIndex = 1;
            this.button2.Text = "Clear";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(184, 70);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 26);
            this.button3.TabIndex = 2;
            this.button3.Text = "OK";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new Point(269, 70);
            this.button4.Name = "button4";
            this.button4.Size = new Size(75, 26);
            this.button4.TabIndex = 3;
            this.button4.Text = "Cancel";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // fontDialog1
            // 
            this.fontDialog1.Font = new Font("Arial", 12F, FontStyle.Regular);
            // 
            // Setting
            // 
            this.AcceptButton = this.button3;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button4;
            this.ClientSize = new Size(356, 106);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Text Font";
            this.VisibleChanged += new EventHandler(this.Setting_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
