/*
 * Shows one of four side copies inside panel5 and lets the user edit the text labels on it and add
 * new ones. Load picks the copy named by WhichSide, moves it into panel5 and lists its identified
 * TextLabel controls in listBox1. Picking an entry, or clicking its label on the preview, loads
 * that label's Text1 into textBox1, and every change typed there is written straight back to the
 * label. The loading flag keeps that fill-in from counting as an edit. On close the copy is taken
 * out of panel5 again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    /// <summary>
    /// Edits the texts of one side on a scaled preview. The caller hands over side copies already
    /// shrunk to fit panel5 and names the side in WhichSide; the copy is shown in panel5 and its
    /// text labels are listed. Edits go straight into the copy, and new labels are added to it
    /// with an identification. On OK the caller copies the texts back by identification.
    /// </summary>
    public class ShowUserProfile : Form
    {
        /// <summary>
        /// Set by the caller before the form loads; only the field that WhichSide names is used.
        /// </summary>
        public Child1 MySide1;
        public Child2 MySide2;
        public Child3 MySide3;
        public Child4 MySide4;

        public Export_Side WhichSide
        {
            get { return _WhichSide; }
            set { _WhichSide = value; }
        }
        /// <summary>
        /// Front is the default, and any value other than Inner_Left, Inner_Right or Back selects
        /// MySide1.
        /// </summary>
        private Export_Side _WhichSide = Export_Side.Front;

        /// <summary>The side copy shown in panel5.</summary>
        private Panel side;

        /// <summary>Set while the list selection fills the text box, so that is not an edit.</summary>
        private bool loading = false;

        public ShowUserProfile()
        {
            InitializeComponent();
        }

        private void ShowUserProfile_Load(object sender, EventArgs e)
        {
            if (WhichSide == Export_Side.Inner_Left)
                side = MySide2;
            else if (WhichSide == Export_Side.Inner_Right)
                side = MySide3;
            else if (WhichSide == Export_Side.Back)
                side = MySide4;
            else
                side = MySide1;
            // With no copy the list stays empty, textBox1 stays disabled and Add Text does
            // nothing.
            if (side == null)
            {
                return;
            }
            // Adding the copy to panel5 takes it out of whatever container held it before.
            side.Location = new Point(5, 5);
            panel5.Controls.Add(side);
            // Only texts with an identification are listed: the caller matches texts by it, so
            // an edit to any other text could not be carried back.
            foreach (Control item in side.Controls)
            {
                // Controls are matched by their Name and then cast to UserControl2; a blank or
                // whitespace identification is skipped.
                if (item.Name == "TextLabel" && ((UserControl2)item).identification != null && ((UserControl2)item).identification.Trim().Length > 0)
                {
                    AddToList((UserControl2)item);
                }
            }
            if (listBox1.Items.Count > 0)
            {
                // Selecting the first entry raises SelectedIndexChanged, which fills textBox1 and
                // enables it.
                listBox1.SelectedIndex = 0;
            }
        }

        private void AddToList(UserControl2 item)
        {
            // The click handler is attached only here, so only labels in the list react to clicks
            // on the preview.
            item.MouseClick += new MouseEventHandler(label_MouseClick);
            listBox1.Items.Add(new ListItem(item));
        }

        /// <summary>Clicking a text on the preview selects it in the list.</summary>
        private void label_MouseClick(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                if (((ListItem)listBox1.Items[i]).Item == sender)
                {
                    listBox1.SelectedIndex = i;
                }
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem selected = listBox1.SelectedItem as ListItem;
            // loading is true only while textBox1 is filled, so the TextChanged this raises
            // returns early instead of writing the same text back.
            loading = true;
            textBox1.Text = selected == null ? "" : selected.Item.Text1;
            // With nothing selected the box is disabled, because an edit would have no label to go
            // to.
            textBox1.Enabled = selected != null;
            loading = false;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            ListItem selected = listBox1.SelectedItem as ListItem;
            if (loading || selected == null)
            {
                return;
            }
            // Each keystroke changes the side copy at once; this form keeps no earlier text to
            // restore.
            selected.Item.Text1 = textBox1.Text;
            side.Invalidate();
        }

        /// <summary>
        /// Adds a new text label to the shown side. It needs an identification that no text on
        /// the side has yet, because the caller matches texts by identification.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The identification is trimmed, so " A " and "A" count as the same.
            string id = textBox2.Text.Trim();
            if (side == null)
            {
                return;
            }
            if (id.Length == 0)
            {
                MessageBox.Show("Please enter an identification for the new text.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            foreach (Control item in side.Controls)
            {
                // The comparison is exact and case-sensitive, and covers every UserControl2 on the
                // side, listed or not.
                if (item is UserControl2 && ((UserControl2)item).identification == id)
                {
                    MessageBox.Show("A text with this identification already exists.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            TextLabel label = new TextLabel();
            label.identification = id;
            label.Text1 = id;
            // The new label goes a third of the way across and halfway down; for example, a
            // 450×300 side puts it at (150, 150).
            label.Location = new Point(side.Width / 3, side.Height / 2);
            side.Controls.Add(label);
            AddToList(label);
            // Selecting the new last entry loads its text, the identification, into textBox1. The
            // box is then focused with all its text selected, so typing replaces it.
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
            textBox2.Clear();
            textBox1.Focus();
            textBox1.SelectAll();
            side.Invalidate();
        }

        /// <summary>
        /// The side copy belongs to the caller, which still reads it after this form closes and
        /// disposes it itself, so it is taken out of panel5 before the form is disposed.
        /// </summary>
        private void ShowUserProfile_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (side != null)
            {
                panel5.Controls.Remove(side);
            }
        }

        /// <summary>A list entry showing a label's identification.</summary>
        private class ListItem
        {
            public UserControl2 Item;

            public ListItem(UserControl2 item)
            {
                Item = item;
            }

            public override string ToString()
            {
                // The list box shows ToString, so its entries read as identifications.
                return Item.identification;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        public Panel panel5;
        private ListBox listBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button button1;
        private Button button2;
        private Button button3;

        private void InitializeComponent()
        {
            this.panel5 = new Panel();
            this.listBox1 = new ListBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BackColor = Color.Gainsboro;
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Location = new Point(12, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(525, 400);
            this.panel5.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(550, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Texts on this side :";
            // 
            // listBox1
            // 
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.Location = new Point(550, 30);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(250, 160);
            this.listBox1.TabIndex = 2;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(550, 200);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Text :";
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.Enabled = false;
            this.textBox1.Location = new Point(550, 218);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new Size(250, 90);
            this.textBox1.TabIndex = 4;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(550, 320);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Identification of a new text :";
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(550, 338);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(165, 20);
            this.textBox2.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.Location = new Point(721, 336);
            this.button1.Name = "button1";
            this.button1.Size = new Size(79, 24);
            this.button1.TabIndex = 7;
            this.button1.Text = "Add Text";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = DialogResult.OK;
            this.button2.Location = new Point(644, 387);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.TabIndex = 8;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.DialogResult = DialogResult.Cancel;
            this.button3.Location = new Point(725, 387);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 25);
            this.button3.TabIndex = 9;
            this.button3.Text = "Cancel";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // ShowUserProfile
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button3;
            this.ClientSize = new Size(812, 424);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowUserProfile";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit Texts";
            this.Load += new EventHandler(this.ShowUserProfile_Load);
            this.FormClosed += new FormClosedEventHandler(this.ShowUserProfile_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
