/*
 * Offers a fixed list of invitation messages, copies the chosen one into an editable box and, on
 * Insert or a double-click, hands that box's text to the main form's sides or text pane. The
 * caller sets msgflag or textfturestatus on the shared mesgfrm instance before showing it, and can
 * read rettempstatus afterwards to learn whether a message was handed back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Ready-made invitation messages. The chosen message (editable in textBox1) is added to the
    /// side shown as a text element (retmessagetemplate) when msgflag is set, or appended to the
    /// text pane's text (MainForm.rettemp) when textfturestatus is set.
    /// </summary>
    public class messagetemplate : Form
    {
        /// <summary>The messages offered; a line break separates their lines on the card.</summary>
        private static readonly string[] messages = new string[] {
                "Together with their families\r\nrequest the pleasure of your company\r\nat the celebration of their marriage",
                "With joy in our hearts\r\nwe invite you to share our wedding day",
                "Two hearts, one love.\r\nPlease join us as we begin our life together",
                "The honour of your presence is requested\r\nat the marriage of",
                "Please join us for dinner and dancing\r\nto celebrate the wedding of",
                "Thank you for sharing our special day\r\nand for your kind wishes",
                "Save the date\r\nfor the wedding of",
                "Your presence is the only gift we wish for" };

        // Declared after messages: static fields are set in order and the constructor reads it.
        public static messagetemplate mesgfrm = new messagetemplate();

        /// <summary>Add the message to the card as a new text element.</summary>
        public bool msgflag = false;
        /// <summary>Append the message to the text pane of the selected text element.</summary>
        public bool textfturestatus = false;
        /// <summary>Set once a message has been handed back.</summary>
        public bool rettempstatus = false;

        public messagetemplate()
        {
            InitializeComponent();
            // The list shows each message on one line with " / " for its breaks, in the same order
            // as messages, so a list index is also an index into the array.
            foreach (string msg in messages)
            {
                listBox1.Items.Add(msg.Replace("\r\n", " / "));
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and the box then keeps its text;
            // otherwise the box gets the message with its real line breaks, not the " / " form
            // shown in the list.
            if (listBox1.SelectedIndex >= 0)
            {
                textBox1.Text = messages[listBox1.SelectedIndex];
            }
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            button1_Click(sender, e);
        }

        // Insert: the message goes to the side shown, or to the text pane.
        private void button1_Click(object sender, EventArgs e)
        {
            // Whitespace-only text is refused, but the text handed on is not trimmed.
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show(this, "Please select or type a message.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                MainForm m = MainForm.mainfrm;
                // msgflag is checked first, so with both flags set only the card gets the message;
                // with neither set nothing is handed on, yet rettempstatus is still set and the
                // dialog closes with OK.
                if (msgflag)
                {
                    if (m.panel1.Controls.Contains(Child1.child))
                    {
                        Child1.child.retmessagetemplate(textBox1.Text);
                    }
                    if (m.panel1.Controls.Contains(Child2.child2))
                    {
                        Child2.child2.retmessagetemplate(textBox1.Text);
                    }
                    if (m.panel1.Controls.Contains(Child3.child3))
                    {
                        Child3.child3.retmessagetemplate(textBox1.Text);
                    }
                    if (m.panel1.Controls.Contains(Child4.child4))
                    {
                        Child4.child4.retmessagetemplate(textBox1.Text);
                    }
                }
                else if (textfturestatus)
                {
                    // rettemp receives the TextBox itself rather than its text.
                    m.rettemp(textBox1);
                }
                // Reached only if every call above succeeded; nothing in this class sets it back
                // to false, so after one success it stays true for later openings of the shared
                // instance.
                rettempstatus = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Also reached after the error message, so OK alone does not mean the message was
            // handed on.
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

        private ListBox listBox1;
        private TextBox textBox1;
        private Label label1;
        private Label label2;
        private Button button1;
        private Button button2;

        /// Required designer variable.
        private IContainer components = null;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.listBox1 = new ListBox();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(400, 18);
            this.label1.Text = "Choose a message :";
            // 
            // listBox1
            // 
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.Location = new Point(12, 30);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(420, 134);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.DoubleClick += new EventHandler(this.listBox1_DoubleClick);
            // 
            // label2
            // 
            this.label2.Location = new Point(12, 172);
            this.label2.Name = "label2";
            this.label2.Size = new Size(400, 18);
            this.label2.Text = "Message (you can edit it) :";
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.Location = new Point(12, 192);
            this.textBox1.MaxLength = 450;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new Size(420, 80);
            this.textBox1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new Point(266, 282);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 28);
            this.button1.TabIndex = 2;
            this.button1.Text = "Insert";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(352, 282);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 28);
            this.button2.TabIndex = 3;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // messagetemplate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(444, 320);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "messagetemplate";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Message Templates";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
