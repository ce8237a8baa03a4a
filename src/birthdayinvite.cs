/*
 * Collects the wording of a wedding invitation and writes it into the card. OK trims the fields,
 * builds each family line with its relation, adds the prefix "Table No" to the table, and takes
 * the font from the shared Setting form and the colour from this form. It then drops a hidden
 * UserControl2 for each non-empty text into panel5. Everything is passed to weddingdetails on
 * Child2, Child3 or Child4, or to replacetemplate on Child1. Which side receives it depends on
 * templateflag and MyCard_Side, which callers set on the shared brdyinvite instance; the main form
 * is then marked dirty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    /// <summary>
    /// "Fill Invitation Detail": the names, families, message, venue, date, time and table of the
    /// invitation. OK writes them into the card's text elements by their identification
    /// (replacetemplate on the front, weddingdetails on the other sides), adding the ones the card
    /// lacks; Setting gives their font, the Colour button their colour.
    /// Fields: textBox8 / textBox6 the two names (radioButton1..4 say which is the groom), textBox1
    /// groom's parents (fms), textBox5 groom's grandparents (gfms), textBox4 bride's parents (fmd),
    /// textBox9 bride's grandparents (gfmd), each with its relation (comboBox5, 8, 6, 9) and on/off
    /// pair (radioButton5/6, 7/8, 10/11, 12/13); textBox2 message, textBox12 to, textBox7 venue,
    /// textBox3 additional, textBox13 table, textBox14 date, textBox15 time, textBox10/11 card
    /// height and width.
    /// </summary>
    public class birthdayinvite : Form
    {
        /// <summary>
        /// Created once and reused, so the fields, flags and chosen colour carry over from one
        /// showing to the next.
        /// </summary>
        public static birthdayinvite brdyinvite = new birthdayinvite();

        /// <summary>Set while the callers clear or refill the fields.</summary>
        public bool cleartext = false;
        /// <summary>Set when a colour was chosen: the filled texts take it.</summary>
        public bool colorchange = false;
        /// <summary>Filling the template just chosen in the template dialog (front side).</summary>
        public bool templateflag = false;
        /// <summary>Filling the card in use from the tool bar (side MyCard_Side).</summary>
        public bool weddingflag = false;
        /// <summary>The side the details go to when weddingflag is set.</summary>
        public Export_Side MyCard_Side = Export_Side.Front;

        /// <summary>
        /// Filled by OK for other code to read: the date, the time, the raw table text, the two
        /// names, and in txt to txt3 the relation texts of comboBox5, 6, 8 and 9.
        /// </summary>
        public string birthdate = "", time = "", txt = "", txt1 = "", txt2 = "", txt3 = "", bride = "", groom = "", table = "";

        /// <summary>
        /// Starts black to match pictureBox1, and changes only when the colour dialog returns OK.
        /// </summary>
        private Color textcolor = Color.Black;

        public birthdayinvite()
        {
            // enterdata needs the relation boxes that InitializeComponent creates, so it runs
            // second.
            InitializeComponent();
            enterdata();
        }

        /// <summary>Fills the relation lists of the four family lines.</summary>
        public void enterdata()
        {
            // Each list is cleared first so a second call does not add the items again, and index
            // 0 resets the choice. The groom's lines start on S/o and Grand S/o, the bride's on
            // D/o and Grand D/o.
            comboBox5.Items.Clear();
            comboBox5.Items.AddRange(new object[] { "S/o", "D/o" });
            comboBox5.SelectedIndex = 0;
            comboBox8.Items.Clear();
            comboBox8.Items.AddRange(new object[] { "Grand S/o", "Grand D/o" });
            comboBox8.SelectedIndex = 0;
            comboBox6.Items.Clear();
            comboBox6.Items.AddRange(new object[] { "D/o", "S/o" });
            comboBox6.SelectedIndex = 0;
            comboBox9.Items.Clear();
            comboBox9.Items.AddRange(new object[] { "Grand D/o", "Grand S/o" });
            comboBox9.SelectedIndex = 0;
        }

        /// <summary>
        /// One family line: the relation and the name, or "" when the line is off or empty. A
        /// relation typed in the box is not doubled; the box keeps the name alone.
        /// </summary>
        private static string familyline(RadioButton on, ComboBox relation, TextBox name)
        {
            // The Yes state is read before name.Text is written, because that write can raise
            // family_TextChanged, which checks Yes for a non-empty name. Traced with Yes off and
            // "s/o Name" in the box: the box becomes "Name" and Yes turns on, yet this call still
            // returns "".
            bool yes = on.Checked;
            string s = name.Text.Trim();
            // The match ignores case, and at most one leading relation is removed. Example: "GRAND
            // D/O Name" matches Grand D/o and leaves "Name".
            foreach (string prefix in new string[] { "Grand S/o", "Grand D/o", "S/o", "D/o" })
            {
                if (s.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                {
                    s = s.Substring(prefix.Length).Trim();
                    break;
                }
            }
            name.Text = s;
            if (!yes || s == "")
            {
                return "";
            }
            // The relation comes from the list, so with S/o chosen and "Name" in the box the line
            // reads "S/o Name".
            return relation.Text + " " + s;
        }

        /// <summary>A label on panel5 tells the side where a new text with this identification goes.</summary>
        private void preview(string identification, string text)
        {
            // Empty texts add no control, so panel5 gets one UserControl2 for each filled value
            // and identification.
            if (text != "")
            {
                UserControl2 u = new UserControl2();
                u.text = text;
                u.identification = identification;
                panel5.Controls.Add(u);
            }
        }

        // OK: the details go into the card.
        private void button1_Click(object sender, EventArgs e)
        {
            // Only the thirteen wording boxes count; the card height and width boxes are not
            // checked. If all thirteen are blank, a message shows and the form stays open.
            bool any = false;
            foreach (TextBox t in new TextBox[] { textBox1, textBox2, textBox3, textBox4, textBox5, textBox6, textBox7, textBox8, textBox9, textBox12, textBox13, textBox14, textBox15 })
            {
                if (t.Text.Trim() != "")
                {
                    any = true;
                }
            }
            if (!any)
            {
                MessageBox.Show(this, "Please fill in the invitation details.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                string msg = textBox2.Text.Trim();
                // With radioButton1 checked, the first name box is the groom and the second the
                // bride; otherwise the two swap.
                groom = (radioButton1.Checked ? textBox8 : textBox6).Text.Trim();
                bride = (radioButton1.Checked ? textBox6 : textBox8).Text.Trim();
                // Each call also writes the name, without its relation, back into its box.
                string fm = familyline(radioButton5, comboBox5, textBox1);
                string gfgm = familyline(radioButton7, comboBox8, textBox5);
                string fm2 = familyline(radioButton10, comboBox6, textBox4);
                string gfgm2 = familyline(radioButton12, comboBox9, textBox9);
                txt = comboBox5.Text;
                txt1 = comboBox6.Text;
                txt2 = comboBox8.Text;
                txt3 = comboBox9.Text;
                string venue = textBox7.Text.Trim();
                string additional = textBox3.Text.Trim();
                string to = textBox12.Text.Trim();
                birthdate = textBox14.Text.Trim();
                time = textBox15.Text.Trim();
                table = textBox13.Text.Trim();
                string tableno = table;
                // A table value that already contains "table no" in any case is kept as it is,
                // while "5" becomes "Table No 5". The raw value stays in table.
                if (tableno != "" && tableno.IndexOf("table no", StringComparison.OrdinalIgnoreCase) == -1)
                {
                    tableno = "Table No " + tableno;
                }
                // A non-empty textBox1 on the Setting form is taken to mean a font was chosen;
                // otherwise the texts use Arial 12.
                Font font = Setting.set.textBox1.Text != "" ? Setting.set.fontDialog1.Font : new Font("Arial", 12f);
                double d1, d2;
                // Size text that does not parse leaves d1 or d2 at zero instead of throwing.
                double.TryParse(textBox10.Text, out d1);
                double.TryParse(textBox11.Text, out d2);

                // Controls from an earlier OK are removed first, so panel5 holds only this run's
                // texts.
                panel5.Controls.Clear();
                preview("message", msg);
                preview("groom", groom);
                preview("bride", bride);
                // Each parents line is added under both fms and fmd, and below it each
                // grandparents line under both gfms and gfmd; blank lines add nothing.
                foreach (string line in new string[] { fm, fm2 })
                {
                    preview("fms", line);
                    preview("fmd", line);
                }
                foreach (string line in new string[] { gfgm, gfgm2 })
                {
                    preview("gfms", line);
                    preview("gfmd", line);
                }
                preview("address", venue);
                preview("additional", additional);
                preview("to", to);
                preview("tableno", tableno);
                preview("date", birthdate);
                preview("time", time);

                // templateflag takes precedence, so a template just chosen is filled on the front.
                // Otherwise MyCard_Side picks Child2 for Inner_Left, Child3 for Inner_Right,
                // Child4 for Back, and Child1 for Front or any other value.
                Export_Side side = templateflag ? Export_Side.Front : MyCard_Side;
                if (side == Export_Side.Inner_Left)
                {
                    Child2.child2.weddingdetails(msg, groom, fm, gfgm, bride, fm2, gfgm2, venue, additional, birthdate, time, font, d1, d2, to, tableno, textcolor);
                    // Invalidate makes the side repaint with its new texts; each branch below does
                    // the same for its own side.
                    Child2.child2.Invalidate();
                }
                else if (side == Export_Side.Inner_Right)
                {
                    Child3.child3.weddingdetails(msg, groom, fm, gfgm, bride, fm2, gfgm2, venue, additional, birthdate, time, font, d1, d2, to, tableno, textcolor);
                    Child3.child3.Invalidate();
                }
                else if (side == Export_Side.Back)
                {
                    Child4.child4.weddingdetails(msg, groom, fm, gfgm, bride, fm2, gfgm2, venue, additional, birthdate, time, font, d1, d2, to, tableno, textcolor);
                    Child4.child4.Invalidate();
                }
                else
                {
                    Child1.child.replacetemplate(msg, groom, fm, gfgm, bride, fm2, gfgm2, venue, additional, birthdate, time, font, d1, d2, to, tableno, textcolor);
                    Child1.child.Invalidate();
                }
                // Set only after a side has been filled; an exception skips it.
                MainForm.mainfrm.Dirty = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Also reached after a caught error, so the form closes with OK in both cases.
            DialogResult = DialogResult.OK;
        }

        // Cancel: the card stays as it is.
        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        // Skip (template route): the template keeps its sample texts.
        private void button4_Click(object sender, EventArgs e)
        {
            // Gives the caller the same Cancel result as button2, and this form changes nothing on
            // the card.
            DialogResult = DialogResult.Cancel;
        }

        // Clear: empties every field.
        private void button5_Click(object sender, EventArgs e)
        {
            // Only the wording boxes are emptied; the size boxes, Yes/No pairs, relation lists,
            // font and colour keep their values.
            foreach (TextBox t in new TextBox[] { textBox1, textBox2, textBox3, textBox4, textBox5, textBox6, textBox7, textBox8, textBox9, textBox12, textBox13, textBox14, textBox15 })
            {
                t.Clear();
            }
        }

        // Font...
        private void button6_Click(object sender, EventArgs e)
        {
            // The font lives on the shared Setting form, and OK reads it from there rather than
            // from this form.
            Setting.set.ShowDialog(this);
        }

        // Colour...
        private void button7_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current colour, and Cancel keeps it. pictureBox1 shows the
            // new pick, and colorchange records that one was made.
            colorDialog1.Color = textcolor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textcolor = colorDialog1.Color;
                pictureBox1.BackColor = textcolor;
                colorchange = true;
            }
        }

        // Mono does not always uncheck the other radio button of a pair while the form is hidden
        // (the callers set them then), so each pair is kept exclusive here.
        private void radio_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking a sibling raises this handler again for that button, but its Checked is
            // then false, so nothing loops. Each pair panel holds just its two buttons, so the
            // other button of the pair is the one cleared.
            RadioButton r = (RadioButton)sender;
            if (r.Checked)
            {
                foreach (Control c in r.Parent.Controls)
                {
                    if (c is RadioButton && c != r)
                    {
                        ((RadioButton)c).Checked = false;
                    }
                }
            }
        }

        // The two name boxes always name one groom and one bride.
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Groom for the first name checks Bride for the second. radioButton4's
            // handler then sets radioButton1, which is already checked; no further event is
            // raised, so the pair settles.
            if (radioButton1.Checked)
            {
                radioButton4.Checked = true;
            }
        }

        /// <summary>
        /// Bride for the first name checks Groom for the second, and radioButton3's handler does
        /// the reverse.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                radioButton3.Checked = true;
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked)
            {
                radioButton2.Checked = true;
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked)
            {
                radioButton1.Checked = true;
            }
        }

        // Typing a family name turns its line on.
        private void family_TextChanged(object sender, EventArgs e)
        {
            // Clearing a box does not switch its line off; only non-empty text turns Yes on.
            if (((TextBox)sender).Text.Trim() == "")
            {
                return;
            }
            if (sender == textBox1)
            {
                radioButton5.Checked = true;
            }
            if (sender == textBox5)
            {
                radioButton7.Checked = true;
            }
            if (sender == textBox4)
            {
                radioButton10.Checked = true;
            }
            if (sender == textBox9)
            {
                radioButton12.Checked = true;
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

        /// <summary>
        /// These public fields let callers fill or clear the form on brdyinvite before showing it.
        /// </summary>
        public TextBox textBox1;
        public TextBox textBox2;
        public TextBox textBox3;
        public TextBox textBox4;
        public TextBox textBox5;
        public TextBox textBox6;
        public TextBox textBox7;
        public TextBox textBox8;
        public TextBox textBox9;
        public TextBox textBox10;
        public TextBox textBox11;
        public TextBox textBox12;
        public TextBox textBox13;
        public TextBox textBox14;
        public TextBox textBox15;
        public RadioButton radioButton1;
        public RadioButton radioButton3;
        public RadioButton radioButton4;
        public RadioButton radioButton5;
        public RadioButton radioButton7;
        public RadioButton radioButton10;
        public RadioButton radioButton12;
        public ComboBox comboBox5;
        public ComboBox comboBox6;
        public ComboBox comboBox8;
        public ComboBox comboBox9;
        public CheckBox checkBox1;
        public Panel panel5;
        public PictureBox pictureBox1;
        public Button button4;
        public Button button5;
        private RadioButton radioButton2;
        private RadioButton radioButton6;
        private RadioButton radioButton8;
        private RadioButton radioButton11;
        private RadioButton radioButton13;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel6;
        private Panel panel7;
        private Button button1;
        private Button button2;
        private Button button6;
        private Button button7;
        private ColorDialog colorDialog1;

        /// Required designer variable.
        private IContainer components = null;

        private static Label caption(string text, int x, int y, int width)
        {
            Label l = new Label();
            // Moved down 3 pixels so the caption lines up with a box placed at the same y.
            l.Location = new Point(x, y + 3);
            l.Size = new Size(width, 18);
            l.Text = text;
            return l;
        }

        private static TextBox field(string name, int x, int y, int width, int height)
        {
            TextBox t = new TextBox();
            t.Location = new Point(x, y);
            t.Name = name;
            t.Size = new Size(width, height);
            // A box taller than 24 becomes multi-line with a vertical scroll bar: textBox2 and
            // textBox7, at 40 high, do; the 20-high boxes do not.
            if (height > 24)
            {
                t.Multiline = true;
                t.ScrollBars = ScrollBars.Vertical;
            }
            return t;
        }

        private static RadioButton radio(string name, string text, int x, bool check)
        {
            RadioButton r = new RadioButton();
            r.Checked = check;
            r.Location = new Point(x, 0);
            // The width fits the text, 62 for Groom and Bride and 48 for Yes and No. Only the
            // checked button starts as a tab stop.
            r.Size = new Size(text.Length > 3 ? 62 : 48, 22);
            r.Name = name;
            r.TabStop = check;
            r.Text = text;
            r.UseVisualStyleBackColor = true;
            return r;
        }

        private Panel pair(string name, RadioButton a, RadioButton b, int x, int y)
        {
            // Both buttons get radio_CheckedChanged, and the panel is as wide as b's right edge:
            // Yes/No pairs are 98 wide, Groom/Bride pairs 126.
            a.CheckedChanged += new EventHandler(this.radio_CheckedChanged);
            b.CheckedChanged += new EventHandler(this.radio_CheckedChanged);
            Panel p = new Panel();
            p.Controls.Add(a);
            p.Controls.Add(b);
            p.Location = new Point(x, y);
            p.Name = name;
            p.Size = new Size(b.Right, 22);
            return p;
        }

        private static ComboBox relation(string name, int x, int y)
        {
            ComboBox c = new ComboBox();
            // DropDownList limits the relation text to the items that enterdata adds.
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            c.Location = new Point(x, y);
            c.Name = name;
            c.Size = new Size(85, 21);
            return c;
        }

        /// <summary>
        /// The pair panels are built before the Groom/Bride handlers are attached, so
        /// radio_CheckedChanged runs first for those buttons. textBox10 and textBox11 are
        /// read-only, and panel5 starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.textBox8 = field("textBox8", 110, 22, 300, 20);
            this.textBox6 = field("textBox6", 110, 50, 300, 20);
            this.radioButton1 = radio("radioButton1", "Groom", 0, true);
            this.radioButton2 = radio("radioButton2", "Bride", 64, false);
            this.radioButton3 = radio("radioButton3", "Groom", 0, false);
            this.radioButton4 = radio("radioButton4", "Bride", 64, true);
            this.panel1 = pair("panel1", this.radioButton1, this.radioButton2, 420, 21);
            this.panel2 = pair("panel2", this.radioButton3, this.radioButton4, 420, 49);
            this.radioButton5 = radio("radioButton5", "Yes", 0, false);
            this.radioButton6 = radio("radioButton6", "No", 50, true);
            this.radioButton7 = radio("radioButton7", "Yes", 0, false);
            this.radioButton8 = radio("radioButton8", "No", 50, true);
            this.radioButton10 = radio("radioButton10", "Yes", 0, false);
            this.radioButton11 = radio("radioButton11", "No", 50, true);
            this.radioButton12 = radio("radioButton12", "Yes", 0, false);
            this.radioButton13 = radio("radioButton13", "No", 50, true);
            this.panel3 = pair("panel3", this.radioButton5, this.radioButton6, 140, 21);
            this.panel4 = pair("panel4", this.radioButton7, this.radioButton8, 140, 49);
            this.panel6 = pair("panel6", this.radioButton10, this.radioButton11, 140, 77);
            this.panel7 = pair("panel7", this.radioButton12, this.radioButton13, 140, 105);
            this.comboBox5 = relation("comboBox5", 250, 22);
            this.comboBox8 = relation("comboBox8", 250, 50);
            this.comboBox6 = relation("comboBox6", 250, 78);
            this.comboBox9 = relation("comboBox9", 250, 106);
            this.textBox1 = field("textBox1", 340, 22, 250, 20);
            this.textBox5 = field("textBox5", 340, 50, 250, 20);
            this.textBox4 = field("textBox4", 340, 78, 250, 20);
            this.textBox9 = field("textBox9", 340, 106, 250, 20);
            this.textBox2 = field("textBox2", 110, 20, 480, 40);
            this.textBox12 = field("textBox12", 110, 66, 480, 20);
            this.textBox7 = field("textBox7", 110, 92, 480, 40);
            this.textBox14 = field("textBox14", 110, 138, 150, 20);
            this.textBox15 = field("textBox15", 340, 138, 100, 20);
            this.textBox13 = field("textBox13", 520, 138, 70, 20);
            this.textBox3 = field("textBox3", 110, 164, 480, 20);
            this.textBox10 = field("textBox10", 110, 22, 50, 20);
            this.textBox11 = field("textBox11", 230, 22, 50, 20);
            this.checkBox1 = new CheckBox();
            this.button6 = new Button();
            this.button7 = new Button();
            this.pictureBox1 = new PictureBox();
            this.panel5 = new Panel();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button4 = new Button();
            this.button5 = new Button();
            this.colorDialog1 = new ColorDialog();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1: the couple
            // 
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
            this.groupBox1.Controls.Add(caption("First name :", 10, 22, 95));
            this.groupBox1.Controls.Add(this.textBox8);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(caption("Second name :", 10, 50, 95));
            this.groupBox1.Controls.Add(this.textBox6);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Location = new Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(600, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Couple";
            // 
            // groupBox2: the families
            // 
            this.textBox1.TextChanged += new EventHandler(this.family_TextChanged);
            this.textBox5.TextChanged += new EventHandler(this.family_TextChanged);
            this.textBox4.TextChanged += new EventHandler(this.family_TextChanged);
            this.textBox9.TextChanged += new EventHandler(this.family_TextChanged);
            this.groupBox2.Controls.Add(caption("Groom's parents :", 10, 22, 130));
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.comboBox5);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(caption("Groom's grandparents :", 10, 50, 130));
            this.groupBox2.Controls.Add(this.panel4);
            this.groupBox2.Controls.Add(this.comboBox8);
            this.groupBox2.Controls.Add(this.textBox5);
            this.groupBox2.Controls.Add(caption("Bride's parents :", 10, 78, 130));
            this.groupBox2.Controls.Add(this.panel6);
            this.groupBox2.Controls.Add(this.comboBox6);
            this.groupBox2.Controls.Add(this.textBox4);
            this.groupBox2.Controls.Add(caption("Bride's grandparents :", 10, 106, 130));
            this.groupBox2.Controls.Add(this.panel7);
            this.groupBox2.Controls.Add(this.comboBox9);
            this.groupBox2.Controls.Add(this.textBox9);
            this.groupBox2.Location = new Point(12, 92);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(600, 136);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Families";
            // 
            // groupBox3: the invitation
            // 
            this.groupBox3.Controls.Add(caption("Message :", 10, 20, 95));
            this.groupBox3.Controls.Add(this.textBox2);
            this.groupBox3.Controls.Add(caption("To :", 10, 66, 95));
            this.groupBox3.Controls.Add(this.textBox12);
            this.groupBox3.Controls.Add(caption("Venue :", 10, 92, 95));
            this.groupBox3.Controls.Add(this.textBox7);
            this.groupBox3.Controls.Add(caption("Date :", 10, 138, 95));
            this.groupBox3.Controls.Add(this.textBox14);
            this.groupBox3.Controls.Add(caption("Time :", 280, 138, 55));
            this.groupBox3.Controls.Add(this.textBox15);
            this.groupBox3.Controls.Add(caption("Table :", 460, 138, 55));
            this.groupBox3.Controls.Add(this.textBox13);
            this.groupBox3.Controls.Add(caption("Additional :", 10, 164, 95));
            this.groupBox3.Controls.Add(this.textBox3);
            this.groupBox3.Location = new Point(12, 232);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(600, 194);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Invitation";
            // 
            // groupBox4: the card and the text style
            // 
            this.textBox10.ReadOnly = true;
            this.textBox10.TabStop = false;
            this.textBox11.ReadOnly = true;
            this.textBox11.TabStop = false;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(300, 24);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "Fit each text box to its text";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.button6.Location = new Point(10, 50);
            this.button6.Name = "button6";
            this.button6.Size = new Size(90, 24);
            this.button6.Text = "Font...";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            this.button7.Location = new Point(110, 50);
            this.button7.Name = "button7";
            this.button7.Size = new Size(90, 24);
            this.button7.Text = "Colour...";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            this.pictureBox1.BackColor = Color.Black;
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Location = new Point(208, 52);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(20, 20);
            this.pictureBox1.TabStop = false;
            this.panel5.Location = new Point(560, 50);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(20, 20);
            this.panel5.Visible = false;
            this.groupBox4.Controls.Add(caption("Card height :", 10, 22, 95));
            this.groupBox4.Controls.Add(this.textBox10);
            this.groupBox4.Controls.Add(caption("width :", 175, 22, 50));
            this.groupBox4.Controls.Add(this.textBox11);
            this.groupBox4.Controls.Add(this.checkBox1);
            this.groupBox4.Controls.Add(this.button6);
            this.groupBox4.Controls.Add(this.button7);
            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Controls.Add(this.panel5);
            this.groupBox4.Location = new Point(12, 430);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(600, 84);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Card and text style";
            // 
            // button5
            // 
            this.button5.Location = new Point(12, 524);
            this.button5.Name = "button5";
            this.button5.Size = new Size(80, 28);
            this.button5.TabIndex = 7;
            this.button5.Text = "Clear";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new Point(356, 524);
            this.button4.Name = "button4";
            this.button4.Size = new Size(80, 28);
            this.button4.TabIndex = 6;
            this.button4.Text = "Skip";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(444, 524);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 28);
            this.button1.TabIndex = 4;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(532, 524);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 28);
            this.button2.TabIndex = 5;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // birthdayinvite
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(624, 562);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "birthdayinvite";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fill Invitation Detail";
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
