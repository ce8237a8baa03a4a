/*
 * Copies the text labels of the hosted pages into the birthday-invite editor, and builds the
 * template preview shown on the Templates form. displaydata reads each of Child1 to Child4 that is
 * currently inside MainForm.mainfrm.panel1 and sends each TextLabel's text to an editor box chosen
 * by its identification. The three style links, the colour handlers and the category checkbox each
 * end in the same sequence: remove the TextLabel controls from Child1.child, pass a template path
 * to temp.deserializetemplate, draw Child1.child to a bitmap, clear the main panel and show a 210
 * by 296 thumbnail in pictureBox1. Templates_Shown resets the form, lists every file under the
 * Templates folder in sorted order, lists the backgrounds, selects default filters and calls
 * indexchange. The fields texttype and id are shared by these handlers: texttype indexes listBox3
 * and id indexes listBox_ALL_PATH.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    public partial class Templates : Form
    {
        /// <summary>
        /// Reads the pages in the order Child1, Child2, Child3, Child4, and reads controls in
        /// collection order. When two labels map to the same editor box, the last one read sets its
        /// text and enabled state. A page that exists but is not hosted in panel1 is skipped.
        /// </summary>
        public void displaydata()
        {
            // This flag is raised before any editor box is written. It is lowered only after all
            // four pages have been read.
            birthdayinvite.brdyinvite.cleartext = true;
            // Holds the editable state for one label at a time. It is recomputed for each control
            // in every page loop.
            bool enabled = true;
            // Contains checks only the direct children of panel1, so a page nested deeper inside
            // another control would not be read here.
            if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
            {
                // The foreach casts every child control to Controls.UserControl2. Every control on
                // the page must therefore be of that type, or the cast throws InvalidCastException
                // before any later label is copied.
                foreach (Controls.UserControl2 con in Child1.child.Controls)
                {
                    // Reset for each control so that one Series label does not leave the labels
                    // after it locked.
                    enabled = true;
                    // Only controls named TextLabel carry text into the editor. Any other
                    // UserControl2 on the page is passed over.
                    if (con.Name == "TextLabel")
                    {
                        // A label whose barsource is Series gets a disabled editor box, so its
                        // text cannot be typed over. Any other barsource value leaves the box
                        // enabled.
                        if (con.barsource == "Series")
                        {
                            enabled = false;
                        }
                        // The checks are separate ifs rather than else-ifs. Since identification
                        // holds a single value, at most one branch runs for each label.
                        if (con.identification == "message")
                        {
                            // Trim removes leading and trailing white space from the copy sent to
                            // the editor. The label's own text is left as it was.
                            birthdayinvite.brdyinvite.textBox2.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox2.Enabled = enabled;
                        }
                        // bride and groom1 both write textBox6 but select different radio buttons,
                        // radioButton4 and radioButton3. groom and bride1 both write textBox8 and
                        // both select radioButton1.
                        if (con.identification == "bride")
                        {
                            birthdayinvite.brdyinvite.radioButton4.Checked = true;
                            birthdayinvite.brdyinvite.textBox6.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox6.Enabled = enabled;
                        }
                        if (con.identification == "groom")
                        {
                            birthdayinvite.brdyinvite.radioButton1.Checked = true;
                            birthdayinvite.brdyinvite.textBox8.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox8.Enabled = enabled;
                        }
                        // The to, address, additional, date and time branches copy text and
                        // enabled state only. They change no radio button.
                        if (con.identification == "to")
                        {
                            birthdayinvite.brdyinvite.textBox12.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox12.Enabled = enabled;
                        }
                        if (con.identification == "address")
                        {
                            birthdayinvite.brdyinvite.textBox7.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox7.Enabled = enabled;
                        }
                        if (con.identification == "bride1")
                        {
                            birthdayinvite.brdyinvite.radioButton1.Checked = true;
                            birthdayinvite.brdyinvite.textBox8.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox8.Enabled = enabled;
                        }
                        if (con.identification == "groom1")
                        {
                            birthdayinvite.brdyinvite.radioButton3.Checked = true;
                            birthdayinvite.brdyinvite.textBox6.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox6.Enabled = enabled;
                        }
                        if (con.identification == "additional")
                        {
                            birthdayinvite.brdyinvite.textBox3.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox3.Enabled = enabled;
                        }
                        // The prefix is cut from con.text itself, so the label on the page loses
                        // it too, not only the editor's copy. Replace removes every occurrence of
                        // the phrase, wherever it sits in the text.
                        if (con.identification == "fmd")
                        {
                            birthdayinvite.brdyinvite.radioButton10.Checked = true;
                            if (con.text.Contains("D/o"))
                            {
                                con.text = con.text.Replace("D/o", "");
                            }
                            // The box is switched on before its text is written and is then set to
                            // the label's final state. For a Series label it ends up disabled.
                            birthdayinvite.brdyinvite.textBox4.Enabled = true;
                            birthdayinvite.brdyinvite.textBox4.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox4.Enabled = enabled;
                        }
                        // Same pattern as fmd, with the S/o phrase and textBox1. Here the prefix
                        // is removed before the radio button is checked.
                        if (con.identification == "fms")
                        {
                            if (con.text.Contains("S/o"))
                            {
                                con.text = con.text.Replace("S/o", "");
                            }
                            birthdayinvite.brdyinvite.radioButton5.Checked = true;
                            birthdayinvite.brdyinvite.textBox1.Enabled = true;
                            birthdayinvite.brdyinvite.textBox1.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox1.Enabled = enabled;
                        }
                        // Example: a label reading "Table No 12" becomes " 12" after Replace, and
                        // Trim turns it into "12" in textBox13.
                        if (con.identification == "tableno")
                        {
                            if (con.text.Contains("Table No"))
                            {
                                con.text = con.text.Replace("Table No", "");
                            }
                            birthdayinvite.brdyinvite.textBox13.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox13.Enabled = enabled;
                        }
                        // Only the full phrase Grand D/o is removed in this branch. Text that
                        // holds D/o without Grand is copied unchanged to textBox9.
                        if (con.identification == "gfmd")
                        {
                            if (con.text.Contains("Grand D/o"))
                            {
                                con.text = con.text.Replace("Grand D/o", "");
                            }
                            birthdayinvite.brdyinvite.radioButton12.Checked = true;
                            birthdayinvite.brdyinvite.textBox9.Enabled = true;
                            birthdayinvite.brdyinvite.textBox9.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox9.Enabled = enabled;
                        }
                        // Grand S/o is stripped from the label. radioButton7 is selected and the
                        // remainder goes to textBox5.
                        if (con.identification == "gfms")
                        {
                            if (con.text.Contains("Grand S/o"))
                            {
                                con.text = con.text.Replace("Grand S/o", "");
                            }
                            birthdayinvite.brdyinvite.radioButton7.Checked = true;
                            birthdayinvite.brdyinvite.textBox5.Enabled = true;
                            birthdayinvite.brdyinvite.textBox5.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox5.Enabled = enabled;
                        }
                        if (con.identification == "date")
                        {
                            birthdayinvite.brdyinvite.textBox14.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox14.Enabled = enabled;
                        }
                        if (con.identification == "time")
                        {
                            birthdayinvite.brdyinvite.textBox15.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox15.Enabled = enabled;
                        }
                    }
                }
            }
            // The second page uses the same mapping. Any identification also found on the first
            // page overwrites what the first page wrote.
            if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
            {
                foreach (Controls.UserControl2 con in Child2.child2.Controls)
                {
                    enabled = true;
                    if (con.Name == "TextLabel")
                    {
                        if (con.barsource == "Series")
                        {
                            enabled = false;
                        }
                        if (con.identification == "message")
                        {
                            birthdayinvite.brdyinvite.textBox2.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox2.Enabled = enabled;
                        }
                        if (con.identification == "bride")
                        {
                            birthdayinvite.brdyinvite.radioButton4.Checked = true;
                            birthdayinvite.brdyinvite.textBox6.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox6.Enabled = enabled;
                        }
                        if (con.identification == "groom")
                        {
                            birthdayinvite.brdyinvite.radioButton1.Checked = true;
                            birthdayinvite.brdyinvite.textBox8.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox8.Enabled = enabled;
                        }
                        if (con.identification == "to")
                        {
                            birthdayinvite.brdyinvite.textBox12.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox12.Enabled = enabled;
                        }
                        if (con.identification == "address")
                        {
                            birthdayinvite.brdyinvite.textBox7.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox7.Enabled = enabled;
                        }
                        if (con.identification == "bride1")
                        {
                            birthdayinvite.brdyinvite.radioButton1.Checked = true;
                            birthdayinvite.brdyinvite.textBox8.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox8.Enabled = enabled;
                        }
                        if (con.identification == "groom1")
                        {
                            birthdayinvite.brdyinvite.radioButton3.Checked = true;
                            birthdayinvite.brdyinvite.textBox6.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox6.Enabled = enabled;
                        }
                        if (con.identification == "additional")
                        {
                            birthdayinvite.brdyinvite.textBox3.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox3.Enabled = enabled;
                        }
                        if (con.identification == "fmd")
                        {
                            birthdayinvite.brdyinvite.radioButton10.Checked = true;
                            if (con.text.Contains("D/o"))
                            {
                                con.text = con.text.Replace("D/o", "");
                            }
                            birthdayinvite.brdyinvite.textBox4.Enabled = true;
                            birthdayinvite.brdyinvite.textBox4.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox4.Enabled = enabled;
                        }
                        if (con.identification == "fms")
                        {
                            if (con.text.Contains("S/o"))
                            {
                                con.text = con.text.Replace("S/o", "");
                            }
                            birthdayinvite.brdyinvite.radioButton5.Checked = true;
                            birthdayinvite.brdyinvite.textBox1.Enabled = true;
                            birthdayinvite.brdyinvite.textBox1.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox1.Enabled = enabled;
                        }
                        if (con.identification == "tableno")
                        {
                            if (con.text.Contains("Table No"))
                            {
                                con.text = con.text.Replace("Table No", "");
                            }
                            birthdayinvite.brdyinvite.textBox13.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox13.Enabled = enabled;
                        }
                        if (con.identification == "gfmd")
                        {
                            if (con.text.Contains("Grand D/o"))
                            {
                                con.text = con.text.Replace("Grand D/o", "");
                            }
                            birthdayinvite.brdyinvite.radioButton12.Checked = true;
                            birthdayinvite.brdyinvite.textBox9.Enabled = true;
                            birthdayinvite.brdyinvite.textBox9.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox9.Enabled = enabled;
                        }
                        if (con.identification == "gfms")
                        {
                            if (con.text.Contains("Grand S/o"))
                            {
                                con.text = con.text.Replace("Grand S/o", "");
                            }
                            birthdayinvite.brdyinvite.radioButton7.Checked = true;
                            birthdayinvite.brdyinvite.textBox5.Enabled = true;
                            birthdayinvite.brdyinvite.textBox5.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox5.Enabled = enabled;
                        }
                        if (con.identification == "date")
                        {
                            birthdayinvite.brdyinvite.textBox14.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox14.Enabled = enabled;
                        }
                        if (con.identification == "time")
                        {
                            birthdayinvite.brdyinvite.textBox15.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox15.Enabled = enabled;
                        }
                    }
                }
            }
            // The third page uses the same mapping and overwrites matching boxes filled from pages
            // one and two.
            if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
            {
                foreach (Controls.UserControl2 con in Child3.child3.Controls)
                {
                    enabled = true;
                    if (con.Name == "TextLabel")
                    {
                        if (con.barsource == "Series")
                        {
                            enabled = false;
                        }
                        if (con.identification == "message")
                        {
                            birthdayinvite.brdyinvite.textBox2.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox2.Enabled = enabled;
                        }
                        if (con.identification == "bride")
                        {
                            birthdayinvite.brdyinvite.radioButton4.Checked = true;
                            birthdayinvite.brdyinvite.textBox6.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox6.Enabled = enabled;
                        }
                        if (con.identification == "groom")
                        {
                            birthdayinvite.brdyinvite.radioButton1.Checked = true;
                            birthdayinvite.brdyinvite.textBox8.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox8.Enabled = enabled;
                        }
                        if (con.identification == "to")
                        {
                            birthdayinvite.brdyinvite.textBox12.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox12.Enabled = enabled;
                        }
                        if (con.identification == "address")
                        {
                            birthdayinvite.brdyinvite.textBox7.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox7.Enabled = enabled;
                        }
                        if (con.identification == "bride1")
                        {
                            birthdayinvite.brdyinvite.radioButton1.Checked = true;
                            birthdayinvite.brdyinvite.textBox8.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox8.Enabled = enabled;
                        }
                        if (con.identification == "groom1")
                        {
                            birthdayinvite.brdyinvite.radioButton3.Checked = true;
                            birthdayinvite.brdyinvite.textBox6.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox6.Enabled = enabled;
                        }
                        if (con.identification == "additional")
                        {
                            birthdayinvite.brdyinvite.textBox3.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox3.Enabled = enabled;
                        }
                        if (con.identification == "fmd")
                        {
                            birthdayinvite.brdyinvite.radioButton10.Checked = true;
                            if (con.text.Contains("D/o"))
                            {
                                con.text = con.text.Replace("D/o", "");
                            }
                            birthdayinvite.brdyinvite.textBox4.Enabled = true;
                            birthdayinvite.brdyinvite.textBox4.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox4.Enabled = enabled;
                        }
                        if (con.identification == "fms")
                        {
                            if (con.text.Contains("S/o"))
                            {
                                con.text = con.text.Replace("S/o", "");
                            }
                            birthdayinvite.brdyinvite.radioButton5.Checked = true;
                            birthdayinvite.brdyinvite.textBox1.Enabled = true;
                            birthdayinvite.brdyinvite.textBox1.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox1.Enabled = enabled;
                        }
                        if (con.identification == "tableno")
                        {
                            if (con.text.Contains("Table No"))
                            {
                                con.text = con.text.Replace("Table No", "");
                            }
                            birthdayinvite.brdyinvite.textBox13.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox13.Enabled = enabled;
                        }
                        if (con.identification == "gfmd")
                        {
                            if (con.text.Contains("Grand D/o"))
                            {
                                con.text = con.text.Replace("Grand D/o", "");
                            }
                            birthdayinvite.brdyinvite.radioButton12.Checked = true;
                            birthdayinvite.brdyinvite.textBox9.Enabled = true;
                            birthdayinvite.brdyinvite.textBox9.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox9.Enabled = enabled;
                        }
                        if (con.identification == "gfms")
                        {
                            if (con.text.Contains("Grand S/o"))
                            {
                                con.text = con.text.Replace("Grand S/o", "");
                            }
                            birthdayinvite.brdyinvite.radioButton7.Checked = true;
                            birthdayinvite.brdyinvite.textBox5.Enabled = true;
                            birthdayinvite.brdyinvite.textBox5.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox5.Enabled = enabled;
                        }
                        if (con.identification == "date")
                        {
                            birthdayinvite.brdyinvite.textBox14.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox14.Enabled = enabled;
                        }
                        if (con.identification == "time")
                        {
                            birthdayinvite.brdyinvite.textBox15.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox15.Enabled = enabled;
                        }
                    }
                }
            }
            // The fourth page is read last, so its labels decide the final text and enabled state
            // of every box they map to.
            if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
            {
                foreach (Controls.UserControl2 con in Child4.child4.Controls)
                {
                    enabled = true;
                    if (con.Name == "TextLabel")
                    {
                        if (con.barsource == "Series")
                        {
                            enabled = false;
                        }
                        if (con.identification == "message")
                        {
                            birthdayinvite.brdyinvite.textBox2.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox2.Enabled = enabled;
                        }
                        if (con.identification == "bride")
                        {
                            birthdayinvite.brdyinvite.radioButton4.Checked = true;
                            birthdayinvite.brdyinvite.textBox6.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox6.Enabled = enabled;
                        }
                        if (con.identification == "groom")
                        {
                            birthdayinvite.brdyinvite.radioButton1.Checked = true;
                            birthdayinvite.brdyinvite.textBox8.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox8.Enabled = enabled;
                        }
                        if (con.identification == "to")
                        {
                            birthdayinvite.brdyinvite.textBox12.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox12.Enabled = enabled;
                        }
                        if (con.identification == "address")
                        {
                            birthdayinvite.brdyinvite.textBox7.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox7.Enabled = enabled;
                        }
                        if (con.identification == "bride1")
                        {
                            birthdayinvite.brdyinvite.radioButton1.Checked = true;
                            birthdayinvite.brdyinvite.textBox8.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox8.Enabled = enabled;
                        }
                        if (con.identification == "groom1")
                        {
                            birthdayinvite.brdyinvite.radioButton3.Checked = true;
                            birthdayinvite.brdyinvite.textBox6.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox6.Enabled = enabled;
                        }
                        if (con.identification == "additional")
                        {
                            birthdayinvite.brdyinvite.textBox3.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox3.Enabled = enabled;
                        }
                        if (con.identification == "fmd")
                        {
                            birthdayinvite.brdyinvite.radioButton10.Checked = true;
                            if (con.text.Contains("D/o"))
                            {
                                con.text = con.text.Replace("D/o", "");
                            }
                            birthdayinvite.brdyinvite.textBox4.Enabled = true;
                            birthdayinvite.brdyinvite.textBox4.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox4.Enabled = enabled;
                        }
                        if (con.identification == "fms")
                        {
                            if (con.text.Contains("S/o"))
                            {
                                con.text = con.text.Replace("S/o", "");
                            }
                            birthdayinvite.brdyinvite.radioButton5.Checked = true;
                            birthdayinvite.brdyinvite.textBox1.Enabled = true;
                            birthdayinvite.brdyinvite.textBox1.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox1.Enabled = enabled;
                        }
                        if (con.identification == "tableno")
                        {
                            if (con.text.Contains("Table No"))
                            {
                                con.text = con.text.Replace("Table No", "");
                            }
                            birthdayinvite.brdyinvite.textBox13.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox13.Enabled = enabled;
                        }
                        if (con.identification == "gfmd")
                        {
                            if (con.text.Contains("Grand D/o"))
                            {
                                con.text = con.text.Replace("Grand D/o", "");
                            }
                            birthdayinvite.brdyinvite.radioButton12.Checked = true;
                            birthdayinvite.brdyinvite.textBox9.Enabled = true;
                            birthdayinvite.brdyinvite.textBox9.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox9.Enabled = enabled;
                        }
                        if (con.identification == "gfms")
                        {
                            if (con.text.Contains("Grand S/o"))
                            {
                                con.text = con.text.Replace("Grand S/o", "");
                            }
                            birthdayinvite.brdyinvite.radioButton7.Checked = true;
                            birthdayinvite.brdyinvite.textBox5.Enabled = true;
                            birthdayinvite.brdyinvite.textBox5.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox5.Enabled = enabled;
                        }
                        if (con.identification == "date")
                        {
                            birthdayinvite.brdyinvite.textBox14.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox14.Enabled = enabled;
                        }
                        if (con.identification == "time")
                        {
                            birthdayinvite.brdyinvite.textBox15.Text = con.text.Trim();
                            birthdayinvite.brdyinvite.textBox15.Enabled = enabled;
                        }
                    }
                }
            }
            // Lowered only after every hosted page has been copied.
            birthdayinvite.brdyinvite.cleartext = false;
            // Height and width always come from Child1.child, even when only other pages were
            // hosted in panel1. ToString formats them with the current culture.
            birthdayinvite.brdyinvite.textBox10.Text = JalsaDex.Child1.child.ht.ToString();
            birthdayinvite.brdyinvite.textBox11.Text = JalsaDex.Child1.child.wd.ToString();
        }

        /// <summary>
        /// Switches the preview to text style 0. The clicked link turns gray and the other two turn
        /// blue. The page's TextLabel controls are removed, and the template at index 0 of listBox3
        /// is deserialized and drawn as a thumbnail.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            texttype = 0;
            linkLabel1.LinkColor = System.Drawing.Color.Gray;
            linkLabel2.LinkColor = System.Drawing.Color.Blue;
            linkLabel3.LinkColor = System.Drawing.Color.Blue;
            string TempPath = Path.GetTempPath();
            // TextLabel controls are gathered first and removed in a second loop, so the loop over
            // Controls does not change the collection it is walking.
            foreach (Controls.UserControl2 con in Child1.child.Controls)
            {
                if (con.Name == "TextLabel")
                {
                    removelist.Add(con);
                }
            }
            foreach (Controls.UserControl2 con in removelist)
            {
                Child1.child.Controls.Remove(con);
            }
            // listBox3 must hold an entry at index texttype. With fewer items, Items throws
            // ArgumentOutOfRangeException, and no handler in this method catches it.
            temp.deserializetemplate(listBox3.Items[texttype].ToString());
            {
                // The bitmap has the same pixel size as the page, so DrawToBitmap captures the
                // whole control at full size.
                System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(Child1.child.Width, Child1.child.Height);
                Child1.child.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height));
                // The snapshot is taken before panel1 is emptied. Clear removes the hosted
                // controls from the panel without disposing them.
                MainForm.mainfrm.panel1.Controls.Clear();
                // GetThumbnailImage returns a new image scaled to exactly 210 by 296 pixels,
                // whatever the page's proportions. The full-size bmp can therefore be disposed
                // once the thumbnail exists, while the thumbnail stays in pictureBox1.
                System.Drawing.Bitmap b = (System.Drawing.Bitmap)bmp.GetThumbnailImage(210, 296, null, IntPtr.Zero);
                pictureBox1.Image = b;
                bmp.Dispose();
            }
        }
        /// <summary>
        /// Same sequence as linkLabel1, with texttype 1. listBox3 needs at least two items.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            texttype = 1;
            string TempPath = Path.GetTempPath();
            linkLabel1.LinkColor = System.Drawing.Color.Blue;
            linkLabel3.LinkColor = System.Drawing.Color.Blue;
            linkLabel2.LinkColor = System.Drawing.Color.Gray;
            foreach (Controls.UserControl2 con in Child1.child.Controls)
            {
                if (con.Name == "TextLabel")
                {
                    removelist.Add(con);
                }
            }
            foreach (Controls.UserControl2 con in removelist)
            {
                Child1.child.Controls.Remove(con);
            }
            temp.deserializetemplate(listBox3.Items[texttype].ToString());
            {
                System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(Child1.child.Width, Child1.child.Height);
                Child1.child.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height));
                MainForm.mainfrm.panel1.Controls.Clear();
                System.Drawing.Bitmap b = (System.Drawing.Bitmap)bmp.GetThumbnailImage(210, 296, null, IntPtr.Zero);
                pictureBox1.Image = b;
                bmp.Dispose();
                bmp = null;
            }
        }

        /// <summary>
        /// Same sequence again with texttype 2. listBox3 needs at least three items, or the lookup
        /// throws.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            texttype = 2;
            string TempPath = Path.GetTempPath();
            linkLabel1.LinkColor = System.Drawing.Color.Blue;
            linkLabel2.LinkColor = System.Drawing.Color.Blue;
            linkLabel3.LinkColor = System.Drawing.Color.Gray;
            foreach (Controls.UserControl2 con in Child1.child.Controls)
            {
                if (con.Name == "TextLabel")
                {
                    removelist.Add(con);
                }
            }
            foreach (Controls.UserControl2 con in removelist)
            {
                Child1.child.Controls.Remove(con);
            }
            temp.deserializetemplate(listBox3.Items[texttype].ToString());
            {
                System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(Child1.child.Width, Child1.child.Height);
                Child1.child.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height));
                MainForm.mainfrm.panel1.Controls.Clear();
                System.Drawing.Bitmap b = (System.Drawing.Bitmap)bmp.GetThumbnailImage(210, 296, null, IntPtr.Zero);
                pictureBox1.Image = b;
                bmp.Dispose();
                bmp = null;
            }
        }
        private void panel8_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Runs each time the form is shown. It resets state and lists, fills the template and
        /// background file lists, picks the default filters and builds the first preview.
        /// </summary>
        private void Templates_Shown(object sender, EventArgs e)
        {
            // Example: a Software_Name of App and a filename of a.jdx give the title App(a.jdx),
            // with no space before the parenthesis.
            MainForm.mainfrm.Text = MainForm.Software_Name + "(" + Child1.child.filename + ")";
            // texttype and id go back to 0, so the first style in listBox3 and the first file in
            // listBox_ALL_PATH are where a new session starts.
            texttype = 0;
            id = 0;
            if (backflag)
                button_back.Visible = true;
            else
                button_back.Visible = false;
            // The picture, both sample panels and both path lists are emptied so that files from
            // an earlier showing are not listed twice.
            textBox4.BackColor = System.Drawing.Color.White;
            pictureBox1.Image = null;
            panel_bkgrnd.Controls.Clear();
            panel_Samples.Controls.Clear();
            listBox8.Items.Clear();
            listBox_ALL_PATH.Items.Clear();
            // AllDirectories includes files in every subfolder, with any extension. Sorting with
            // the invariant culture comparer gives an order that does not depend on the user's
            // locale, and id later indexes into this order. A missing Templates folder makes
            // GetFiles throw DirectoryNotFoundException.
            filePaths = Directory.GetFiles(Application.StartupPath + "\\Templates", "*.*", SearchOption.AllDirectories);
            Array.Sort(filePaths, StringComparer.InvariantCulture);
            foreach (string filePath in filePaths)
            {
                listBox_ALL_PATH.Items.Add(filePath);
            }
            // DoEvents lets pending window messages run before the progress form is created and
            // the longer work begins.
            Application.DoEvents();

            //----------------------- FOR TEMPLATES WITH CATEGORY EVENTS --------------------------

            email_processbar ps = new email_processbar();
            // TopMost and Refresh get the progress form painted at once. The work that follows
            // runs on the same UI thread, so the form would otherwise not paint until that work
            // finished.
            ps.TopMost = true;
            ps.Show();
            ps.Refresh();
            // The three filter lists are set to no selection, index -1, while processing is false.
            // The flag is set back to true before savefile runs.
            processing = false;
            listBox_Religion.SelectedIndex = -1;
            listBox_Gender.SelectedIndex = -1;
            listBox_Inv_Type.SelectedIndex = -1;
            processing = true;
            // savefile runs while the progress form is on screen, and the form is closed when the
            // call returns.
            savefile("", 0);
            ps.Close();

            //---------------------- FOR BACKGROUNDS ---------------------------------//
            string dir = Application.StartupPath + "\\Backgrounds";
            // GetFiles without a SearchOption searches only the Backgrounds folder itself, so jpg
            // files in its subfolders are not listed. Each entry in listBox8 is a full path.
            DirectoryInfo d = new DirectoryInfo(dir);
            FileInfo[] Files = d.GetFiles("*.jpg");
            foreach (FileInfo file in Files)
            {
                listBox8.Items.Add(file.FullName);
            }
            // The links are coloured to match texttype 0, which was set above.
            linkLabel1.LinkColor = System.Drawing.Color.Gray;
            linkLabel2.LinkColor = System.Drawing.Color.Blue;
            linkLabel3.LinkColor = System.Drawing.Color.Blue;
            // Setting SelectedIndex past the end of a list throws ArgumentOutOfRangeException.
            // listBox_Inv_Type needs at least eight items for index 7, and the other two lists
            // need at least one each.
            processing = false;
            listBox_Religion.SelectedIndex = 0;
            listBox_Gender.SelectedIndex = 0;
            listBox_Inv_Type.SelectedIndex = 7;
            processing = true;
            addbackground();
            addsolidcolors();
            // indexchange is called with the current texttype, before and after the title is set
            // again.
            indexchange(texttype);
            MainForm.mainfrm.Text = MainForm.Software_Name + "(" + Child1.child.filename + ")";
            indexchange(texttype);
        }

        private void Templates_Load(object sender, EventArgs e)
        {

        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {

        }

        private void Templates_QueryAccessibilityHelp(object sender, QueryAccessibilityHelpEventArgs e)
        {

        }

        private void panel_bkgrnd_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// Rebuilds the preview for the current texttype and id, or for the chosen full path when
        /// the category checkbox is ticked. The empty catch swallows every exception, so a failure
        /// ends the refresh without a message, and the page's text labels may already have been
        /// removed by then.
        /// </summary>
        public void Load_And_Refresh_Template_Again()
        {
            try
            {
                string TempPath = Path.GetTempPath();
                // Text labels are removed in two passes, as in the link handlers, so that Controls
                // is not changed while it is being enumerated.
                foreach (Controls.UserControl2 con in Child1.child.Controls)
                {
                    if (con.Name == "TextLabel")
                    {
                        removelist.Add(con);
                    }
                }
                foreach (Controls.UserControl2 con in removelist)
                {
                    Child1.child.Controls.Remove(con);
                }
                string temp_full_path;
                // This lookup runs on every call, whether or not the checkbox is ticked. id must
                // therefore be a valid index into listBox_ALL_PATH, or the method stops here with
                // no change to the preview.
                temp_full_path = listBox_ALL_PATH.Items[id].ToString();

                // If listBox3 is empty, the path stays empty unless the checkbox replaces it
                // below. Otherwise texttype must index an existing item.
                string temp_path = "";
                if (listBox3.Items.Count > 0)
                {
                    temp_path = listBox3.Items[texttype].ToString();
                }

                // When the box is ticked, the category and style lists are bypassed and the file
                // at id is used directly. Example: id 3 takes the fourth file of the list sorted
                // in Templates_Shown.
                if (checkBox_N_Category_Consider.Checked)
                {
                    temp_path = temp_full_path;
                }
                temp.deserializetemplate(temp_path);
                {
                    // Same render sequence as the link handlers: a full-size snapshot, clearing
                    // panel1, and a 210 by 296 thumbnail in pictureBox1.
                    System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(Child1.child.Width, Child1.child.Height);
                    Child1.child.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height));
                    MainForm.mainfrm.panel1.Controls.Clear();
                    System.Drawing.Bitmap b = (System.Drawing.Bitmap)bmp.GetThumbnailImage(210, 296, null, IntPtr.Zero);
                    pictureBox1.Image = b;
                    bmp.Dispose();
                }
            }
            catch { }
        }


        /// <summary>
        /// Stores the chosen sample text colour, shows it as the swatch textbox's background and
        /// rebuilds the preview. Colour changes therefore appear at once for the current template.
        /// </summary>
        public void Set_Template_Sample_Text_Color(Color sel_color)
        {
            textBoxtemp_clr.BackColor = sel_color;
            Sample_Txt_Clr_1 = sel_color;
            // FromArgb keeps the colour's red, green and blue and sets alpha to 200 of 255.
            // Example: Maroon (128, 0, 0) becomes a partly transparent (200, 128, 0, 0).
            Sample_Txt_Clr_2 = Color.FromArgb(200, sel_color);
            Load_And_Refresh_Template_Again();  // Refreshing Sample Templates
        }

        /// <summary>
        /// Preset for a light sample text colour. It applies Beige through the same path as a
        /// picked colour.
        /// </summary>
        private void linkLabel_Light_CLR_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Drawing.Color ls_clr = Color.Beige;
            Set_Template_Sample_Text_Color(ls_clr);
        }

        /// <summary>
        /// Preset for a dark sample text colour. It applies Maroon and refreshes the preview.
        /// </summary>
        private void linkLabel_Dark_Clr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Drawing.Color ls_clr = Color.Maroon;
            Set_Template_Sample_Text_Color(ls_clr);
        }


        private void panel_Samples_Paint(object sender, PaintEventArgs e)
        {
        }

        private void textBoxtemp_clr_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking the swatch box opens a colour picker. Only an OK result changes the sample
        /// colours, and the dialog is disposed whichever result comes back.
        /// </summary>
        private void textBoxtemp_clr_Click(object sender, EventArgs e)
        {
            ColorDialog MyDialog = new ColorDialog();
            DialogResult result = MyDialog.ShowDialog();
            // Update the text box color if the user clicks OK 
            if (result == DialogResult.OK)
            {
                System.Drawing.Color ls_clr = MyDialog.Color;
                Set_Template_Sample_Text_Color(ls_clr);
            }
            MyDialog.Dispose();
        }

        private void listBox_ALL_PATH_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ticking the box hides the text style options and disables the category panel, since the
        /// file at id is then used directly. Unticking restores both. Either way, the preview is
        /// rebuilt right after.
        /// </summary>
        private void checkBox_N_Category_Consider_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_N_Category_Consider.Checked)
            {
                panel_txt_style_option.Visible = false;
                panel_temp_category_type.Enabled = false;
            }
            else
            {
                panel_txt_style_option.Visible = true;
                panel_temp_category_type.Enabled = true;
            }
            Load_And_Refresh_Template_Again();
        }

        /// <summary>
        /// Releases the designer's components container when called from Dispose, then lets Form
        /// release the window and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
