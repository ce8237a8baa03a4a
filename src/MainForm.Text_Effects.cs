/*
 * Copies the text-effect panel's settings onto the selected control of each child canvas
 * (Child1.child to Child4.child2/3/4) that is currently inside panel1, and sizes that control to
 * fit its measured text. The settings are the text, alignment, font, shrink and auto-size options,
 * fore and back colour styles, rotation and border. Most panel handlers check effectchngeflag and
 * then call textproperty. textproperty writes the settings, scales the font by the zoom, calls
 * insertintolist and repaints. The shrink and auto-size checkboxes also call texteffect, which
 * runs txtsize for each present child. The shared state is fontDialog1's font and size limits, the
 * colour swatch text boxes' BackColor, and effectchngeflag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        public void rettemp(TextBox t)
        {
            try
            {
                string s = "";
                int i = t.Text.Length;
                // j is how many characters textBox5 can still take before reaching 450. With 400
                // characters already present, j is 50: a 50-character t is appended and brings the
                // total to exactly 450, while a 51-character t is refused with a message.
                int j = Math.Abs(450 - textBox5.Text.Length);

                if (i <= j)
                {
                    // The new text is added after the existing text, and the result replaces
                    // textBox5.Text in one assignment.
                    s = textBox5.Text + t.Text;
                    textBox5.Text = s;
                }
                else
                {
                    MessageBox.Show(this, "You can not enter text more than 450 characters.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception a)
            {
                // Any failure while appending is shown to the user as the exception message with a
                // full stop added, and textBox5 keeps its previous text.
                MessageBox.Show(this, a.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }          
        }

        public void setsize(float wd, float ht, int conht, UserControl2 con)
        {
            int dife = Math.Abs(con.Right - Child1.child.Right);
            // The width is wd rounded to an int. The height adds conht, the truncated text height
            // ht and a fixed margin of 20. For example, wd 285, ht 15.6 and conht 31 give
            // Size(285, 31 + 15 + 20 = 66).
            con.Size = new Size(Convert.ToInt32(wd), conht + (int)ht + 20);
        }
    

        void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox textbox = (TextBox)sender;

            // Ctrl+A selects the whole text of the box that raised the event, then moves focus
            // back to textBox5.
            if (e.Control && e.KeyCode == Keys.A)
            {
                textbox.SelectAll();

                // Marking the key handled stops it from being processed further once the selection
                // is made.
                e.Handled = true;

                textBox5.Focus();
            }

            // While text is being copied with Ctrl+C, all four paste entries are disabled and
            // copypastecontrol is cleared, so a later paste does not reuse the stored control
            // reference.
            if (e.Control && e.KeyCode == Keys.C)
            {
                pastecon.Enabled = false;
                PasteControl.Enabled = false;
                Child1.child.Paste.Enabled = false;
                Child1.child.pastetoolStripMenuItem1.Enabled = false;
                copypastecontrol = null;

            }
            // Ctrl+X gets the same treatment as Ctrl+C: the paste entries are turned off and the
            // stored control reference is dropped.
            if (e.Control && e.KeyCode == Keys.X)
            {
                pastecon.Enabled = false;
                PasteControl.Enabled = false;
                Child1.child.Paste.Enabled = false;
                Child1.child.pastetoolStripMenuItem1.Enabled = false;
                copypastecontrol = null;

            }
        }
       
        void textBox5_MouseEnter(object sender, EventArgs e)
        {
            // While the pointer is over the text box, the undo, redo, cut, copy and paste control
            // commands are disabled.
            undo.Enabled = false;
            Redo.Enabled = false;
            CutControl.Enabled = false;
            CopyControl.Enabled = false;
            PasteControl.Enabled = false;
        }
        
        void textBox5_MouseLeave(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// Sizes con to fit textBox5's text drawn in the panel's font, then stores the text in
        /// con.Text1. Blank or whitespace-only text leaves con untouched. The size depends on
        /// comboBox9 ("Series" or "Manual") and on whether shrink (checkBox2) or auto-size
        /// (checkBox3) is on. Any exception is shown in a message box.
        /// </summary>
        public void txtsize(UserControl2 con)
        {
            try
            {
                if (textBox5.Text.Trim() != "")
                {
                    Font tfont;
                    
                    // Shrink mode fixes the size at 8 points. Setting both the dialog's MinSize
                    // and MaxSize to 8 also limits what the font dialog will offer.
                    if (checkBox2.Checked)
                    {
                        fontDialog1.MaxSize = 8;
                        fontDialog1.MinSize = 8;
                        tfont = new Font(fontDialog1.Font.FontFamily, 8, fontDialog1.Font.Style);
           
                        // con.textfont gets its own 8-point Font instance, built from the same
                        // family and style as tfont.
                        con.textfont = new Font(fontDialog1.Font.FontFamily, 8, fontDialog1.Font.Style); 
                    }
                    else
                    {
                        // A value of 0 lifts the font dialog's size limits again. The text is then
                        // measured at whatever size the dialog's font has.
                        fontDialog1.MaxSize = 0;
                        fontDialog1.MinSize = 0;

                        tfont = new Font(fontDialog1.Font.FontFamily, fontDialog1.Font.Size, fontDialog1.Font.Style);
                        // In this branch con.textfont holds the same Font object as
                        // fontDialog1.Font, not a copy.
                        con.textfont = fontDialog1.Font; 
                    }

                    // The form's Graphics and the StringFormat are used only for measuring, and
                    // both are disposed after sizing.
                    Graphics gh = CreateGraphics();

                    StringFormat sf = new StringFormat();

                    sf.Alignment = StringAlignment.Center;

                    // Width and height come from measuring the whole text on one line with centre
                    // alignment. They feed both the "Series" sizing and the "Manual" width bands
                    // below.
                    float width = gh.MeasureString(textBox5.Text, tfont, new PointF(0, 0), sf).Width;

                    float height = gh.MeasureString(textBox5.Text, tfont, new Point(0, 0), sf).Height;


                    // With shrink or auto-size on, rotation is copied to con before its size is
                    // set.
                    if (checkBox2.Checked  || checkBox3.Checked)
                    {
                        con.RotationAngle1 = Convert.ToInt32(numericUpDown10.Value);

                        if (comboBox9.Text == "Series")
                        {
                            // "Series" fits the text tightly. For example, width 120.4 and height
                            // 15.2 round to Size(121, 17).
                            con.Size = new Size(Convert.ToInt32(width) + 1, Convert.ToInt32(height) + 2);
                        }

                        // "Manual" splits the one-line width into 380-pixel bands and treats each
                        // band as one more line of text. The control is given a fixed width of 285
                        // (up to 1900) or 380 (beyond that). Its height is the text height times
                        // the line count, passed to setsize.
                        if (comboBox9.Text == "Manual")
                        {
                            if (width > 380 && width < 760)
                            {
                                // For example, a width of 900 falls in the 760–1140 band. That
                                // gives setsize(285, h, 3h), and with h = 15 the control becomes
                                // 285 × (45 + 15 + 20) = 285 × 80.
                                setsize(285, height, Convert.ToInt32(height * 2),con);
                            }
                            else if (width < 380)
                            {
                                // Text narrower than 380 keeps its own width. With h = 15 the
                                // height becomes (15 + 30) + 15 + 20 = 80.
                                setsize(width, height, Convert.ToInt32(height + 30), con);
                            }
                            else if (width > 760 && width < 1140)
                            {
                                setsize(285, height, Convert.ToInt32(height * 3), con);
                            }
                            else if (width > 1140 && width < 1520)
                            {
                                setsize(285, height, Convert.ToInt32(height * 4), con);
                            }
                            else if (width > 1520 && width < 1900)
                            {
                                setsize(285, height, Convert.ToInt32(height * 5), con);
                            }
                            else if (width > 1900 && width < 2280)
                            {
                                // From 1900 onward the wrap width steps up from 285 to 380, and
                                // the line multiplier keeps growing by one per band.
                                setsize(380, height, Convert.ToInt32(height * 6), con);
                            }
                            else if (width > 2280 && width < 2660)
                            {
                                setsize(380, height, Convert.ToInt32(height * 7), con);
                            }
                            else if (width > 2660 && width < 3040)
                            {
                                setsize(380, height, Convert.ToInt32(height * 8), con);
                            }
                            else if (width > 3040 && width < 3420)
                            {
                                setsize(380, height, Convert.ToInt32(height * 9), con);
                            }
                            else if (width > 3420)
                            {
                                // Anything wider than 3420 is capped at ten lines' height.
                                setsize(380, height, Convert.ToInt32(height * 10), con);
                            }
                        }
                    }

                    // With neither shrink nor auto-size on, the width always stays at the measured
                    // text width plus 2 and only the height grows. In "Manual" mode the border
                    // width from numericUpDown11 is added to the height.
                    if (!checkBox2.Checked  && !checkBox3.Checked)
                    {
                        if (comboBox9.Text == "Series")
                        {
                            con.Size = new Size(Convert.ToInt32(width + 2), Convert.ToInt32(height + 5));

                            
                        }
                        if (comboBox9.Text == "Manual")
                        {
                            if (width > 380 && width < 760)
                            {
                                // For example, width 500, h 15 and border 2 give Size(502, 30 + 2)
                                // = Size(502, 32).
                                con.Size = new Size(Convert.ToInt32(width + 2), Convert.ToInt32(height * 2) + Convert.ToInt32(numericUpDown11.Value));
                            }
                            else if (width < 380)
                            {
                                // Narrow text gets one line plus 10 pixels of padding plus the
                                // border width.
                                con.Size = new Size(Convert.ToInt32(width + 2), Convert.ToInt32(height + 10) + Convert.ToInt32(numericUpDown11.Value));
                            }
                            else if (width > 760 && width < 1140)
                            {
                                con.Size = new Size(Convert.ToInt32(width + 2), Convert.ToInt32(height * 3) + Convert.ToInt32(numericUpDown11.Value));
                            }
                            else if (width > 1140 && width < 1520)
                            {
                                con.Size = new Size(Convert.ToInt32(width + 2), Convert.ToInt32(height * 4) + Convert.ToInt32(numericUpDown11.Value));
                            }
                            else if (width > 1520 && width < 1900)
                            {
                                con.Size = new Size(Convert.ToInt32(width + 2), Convert.ToInt32(height * 5) + Convert.ToInt32(numericUpDown11.Value));
                            }
                            else if (width > 1900 && width < 2280)
                            {
                                con.Size = new Size(Convert.ToInt32(width + 2), Convert.ToInt32(height * 6) + Convert.ToInt32(numericUpDown11.Value));
                            }
                            else if (width > 2280 && width < 2660)
                            {
                                con.Size = new Size(Convert.ToInt32(width + 2), Convert.ToInt32(height * 7) + Convert.ToInt32(numericUpDown11.Value));
                            }
                            else if (width > 2660 && width < 3040)
                            {
                                con.Size = new Size(Convert.ToInt32(width + 2), Convert.ToInt32(height * 8) + Convert.ToInt32(numericUpDown11.Value));
                            }
                            else if (width > 3040 && width < 3420)
                            {
                                con.Size = new Size(Convert.ToInt32(width + 2), Convert.ToInt32(height * 9) + Convert.ToInt32(numericUpDown11.Value));
                            }
                            else if (width > 3420)
                            {
                                // Beyond 3420 the height stops at ten times the text height,
                                // matching the cap in the other branch.
                                con.Size = new Size(Convert.ToInt32(width + 2), Convert.ToInt32(height * 10) + Convert.ToInt32(numericUpDown11.Value));
                            }
                        }
                    }

                    gh.Dispose();

                    sf.Dispose();


                    // The text is stored on con only after sizing, and only when the text was not
                    // blank.
                    con.Text1 = textBox5.Text;
                }
            }
            catch (Exception r)
            {
                // Errors from measuring or sizing are reported with the exception message, and con
                // keeps whatever size it had already been given.
                MessageBox.Show(this, r.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                
            }
        }

        /// <summary>
        /// Writes every text-effect setting from the panel into the selected control of each child
        /// canvas present in panel1, in the order Child1 to Child4. Each control's font is rescaled
        /// by the current zoom, the control is handed to insertintolist and its canvas is
        /// repainted. This method does not resize the control; txtsize does that. An exception
        /// stops the remaining updates and is discarded without a message.
        /// </summary>
        public void textproperty()
        {
            try
            {
                PickBox.picbox.Remove();

                double per;
                double per1;
                double per2;
                double per3;

                // Only canvases currently hosted in panel1 are updated, so more than one can
                // receive the same settings in one call.
                if (panel1.Controls.Contains(Child1.child))
                {
                    Child1.child.selectcontrol.barsource = comboBox9.Text;
                    
                    Child1.child.selectcontrol.bardataset = comboBox8.Text;
                    

                    Child1.child.selectcontrol.text = textBox5.Text;

                    Child1.child.selectcontrol.stringalign = comboBox7.Text;

                    Child1.child.selectcontrol.txtautochk = checkBox3.Checked;

                    Child1.child.selectcontrol.txtshrink = checkBox2.Checked;

                    // duptxtfont keeps the unscaled dialog font, while tfont is replaced by a
                    // zoom-scaled copy further down.
                    Child1.child.selectcontrol.duptxtfont = fontDialog1.Font;

                    Child1.child.selectcontrol.identification = textBox30.Text;

                    // Shrink mode forces tfont to 8 points. tfont is always reset here from the
                    // dialog font, so the zoom scaling below starts from the base size each time
                    // instead of compounding the previous zoom.
                    if (checkBox2.Checked)
                    {
                        Child1.child.selectcontrol.tfont = new Font(fontDialog1.Font.FontFamily, 8, fontDialog1.Font.Style);
                    }
                    else
                    {
                        Child1.child.selectcontrol.tfont = fontDialog1.Font;
                    }

                    // Solid fore colour uses textBox9's colour for both ends. Otherwise a gradient
                    // runs from textBox7 to textBox8 at the angle in numericUpDown8. The swatch
                    // text boxes carry the colours in their BackColor.
                    if (radioButton1.Checked)
                    {
                        Child1.child.selectcontrol.forcolor1 = textBox9.BackColor;

                        Child1.child.selectcontrol.forcolor2 = textBox9.BackColor;

                        Child1.child.selectcontrol.Forcolorstyle = "Solid Color";
                    }
                    else
                    {
                        Child1.child.selectcontrol.forcolor1 = textBox7.BackColor;

                        Child1.child.selectcontrol.forcolor2 = textBox8.BackColor;

                        Child1.child.selectcontrol.forangle = Convert.ToInt32(numericUpDown8.Value);

                        Child1.child.selectcontrol.Forcolorstyle = "Gradient Color :";
                    }
                    // The background has three modes: transparent, solid (textBox12) or gradient
                    // (textBox10 to textBox11 at numericUpDown9's angle). If none of the three
                    // radio buttons is checked, the background fields keep their previous values.
                    if (radioButton3.Checked)
                    {
                        Child1.child.selectcontrol.backcolor1 = Color.Transparent;

                        Child1.child.selectcontrol.backcolor2 = Color.Transparent;

                        Child1.child.selectcontrol.Backcolorstyle = "Set Transparent";
                    }
                    else if (radioButton4.Checked)
                    {
                        Child1.child.selectcontrol.backcolor1 = textBox12.BackColor;

                        Child1.child.selectcontrol.backcolor2 = textBox12.BackColor;

                        Child1.child.selectcontrol.Backcolorstyle = "Solid Brush";
                    }
                    else if (radioButton5.Checked)
                    {
                        Child1.child.selectcontrol.backcolor1 = textBox10.BackColor;

                        Child1.child.selectcontrol.backcolor2 = textBox11.BackColor;

                        Child1.child.selectcontrol.backangle = Convert.ToInt32(numericUpDown9.Value);

                        Child1.child.selectcontrol.Backcolorstyle = "Gradient";

                    }

                    Child1.child.selectcontrol.RotationAngle1 = Convert.ToInt32(numericUpDown10.Value);

                    Child1.child.selectcontrol._bordercheck = checkBox8.Checked;

                    Child1.child.selectcontrol.borderstyle = dash(comboBox10.Text);

                    Child1.child.selectcontrol.Bordercolor1 = textBox13.BackColor;

                    Child1.child.selectcontrol.borderwidth = Convert.ToInt32(numericUpDown11.Value);

                    // The zoom label text such as "150%" becomes 1.5: the percent sign is stripped
                    // and the number is divided by 100. The result goes through a string and
                    // float.Parse into per.
                    string s = (Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString();

                    per = float.Parse(s);

                    // The font size is scaled by the zoom and rounded to a whole point. For
                    // example, 10 pt at 150% gives 15. 9 pt at 150% gives 13.5, which
                    // Convert.ToInt32 rounds to the even 14.
                    Child1.child.selectcontrol.tfont = new Font(Child1.child.selectcontrol.tfont.FontFamily, Convert.ToInt32(Child1.child.selectcontrol.tfont.Size * per), Child1.child.selectcontrol.tfont.Style);

                    // The fully updated control is passed to insertintolist before its canvas is
                    // repainted.
                    insertintolist(Child1.child.selectcontrol);

                       
                      Child1.child.Invalidate();
                }

                // This block transfers the same settings for Child2.child2's selected control as
                // the Child1 block, including the same zoom scaling from the tZoom text.
                if (panel1.Controls.Contains(Child2.child2))
                {
                    Child2.child2.selectcontrol.barsource = comboBox9.Text;

                    Child2.child2.selectcontrol.bardataset = comboBox8.Text;

                    Child2.child2.selectcontrol.text = textBox5.Text;

                    Child2.child2.selectcontrol.stringalign = comboBox7.Text;

                    Child2.child2.selectcontrol.txtautochk = checkBox3.Checked;

                    Child2.child2.selectcontrol.txtshrink = checkBox2.Checked;

                    Child2.child2.selectcontrol.duptxtfont = fontDialog1.Font;

                    Child2.child2.selectcontrol.identification = textBox30.Text;


                    if (checkBox2.Checked)
                    {
                        Child2.child2.selectcontrol.tfont = new Font(fontDialog1.Font.FontFamily, 8, fontDialog1.Font.Style);
                    }
                    else
                    {
                        Child2.child2.selectcontrol.tfont = fontDialog1.Font;
                    }

                    if (radioButton1.Checked)
                    {
                        Child2.child2.selectcontrol.forcolor1 = textBox9.BackColor;

                        Child2.child2.selectcontrol.forcolor2 = textBox9.BackColor;

                        Child2.child2.selectcontrol.Forcolorstyle = "Solid Color";
                    }
                    else
                    {
                        Child2.child2.selectcontrol.forcolor1 = textBox7.BackColor;

                        Child2.child2.selectcontrol.forcolor2 = textBox8.BackColor;

                        Child2.child2.selectcontrol.forangle = Convert.ToInt32(numericUpDown8.Value);

                        Child2.child2.selectcontrol.Forcolorstyle = "Gradient Color :";
                    }
                    if (radioButton3.Checked)
                    {
                        Child2.child2.selectcontrol.backcolor1 = Color.Transparent;

                        Child2.child2.selectcontrol.backcolor2 = Color.Transparent;

                        Child2.child2.selectcontrol.Backcolorstyle = "Set Transparent";
                    }
                    else if (radioButton4.Checked)
                    {
                        Child2.child2.selectcontrol.backcolor1 = textBox12.BackColor;

                        Child2.child2.selectcontrol.backcolor2 = textBox12.BackColor;

                        Child2.child2.selectcontrol.Backcolorstyle = "Solid Brush";
                    }
                    else if (radioButton5.Checked)
                    {
                        Child2.child2.selectcontrol.backcolor1 = textBox10.BackColor;

                        Child2.child2.selectcontrol.backcolor2 = textBox11.BackColor;

                        Child2.child2.selectcontrol.backangle = Convert.ToInt32(numericUpDown9.Value);

                        Child2.child2.selectcontrol.Backcolorstyle = "Gradient";

                    }

                    Child2.child2.selectcontrol.RotationAngle1 = Convert.ToInt32(numericUpDown10.Value);

                    Child2.child2.selectcontrol._bordercheck = checkBox8.Checked;

                    Child2.child2.selectcontrol.borderstyle = dash(comboBox10.Text);

                    Child2.child2.selectcontrol.Bordercolor1 = textBox13.BackColor;

                    Child2.child2.selectcontrol.borderwidth = Convert.ToInt32(numericUpDown11.Value);

                    // Zoom factor for this canvas, parsed the same way as for Child1: "150%"
                    // becomes 1.5.
                    string s1 = (Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString();

                    per1 = float.Parse(s1);

                    Child2.child2.selectcontrol.tfont = new Font(Child2.child2.selectcontrol.tfont.FontFamily, Convert.ToInt32(Child2.child2.selectcontrol.tfont.Size * per1), Child2.child2.selectcontrol.tfont.Style);

                    insertintolist(Child2.child2.selectcontrol);

                    
                    Child2.child2.Invalidate();
                }

                // This block transfers the same settings for Child3.child3's selected control.
                if (panel1.Controls.Contains(Child3.child3))
                {
                    Child3.child3.selectcontrol.barsource = comboBox9.Text;

                    Child3.child3.selectcontrol.bardataset = comboBox8.Text;

                    Child3.child3.selectcontrol.text = textBox5.Text;

                    Child3.child3.selectcontrol.stringalign = comboBox7.Text;

                    Child3.child3.selectcontrol.txtautochk = checkBox3.Checked;

                    Child3.child3.selectcontrol.txtshrink = checkBox2.Checked;

                    Child3.child3.selectcontrol.duptxtfont = fontDialog1.Font;

                    Child3.child3.selectcontrol.identification = textBox30.Text;


                    if (checkBox2.Checked)
                    {
                        Child3.child3.selectcontrol.tfont = new Font(fontDialog1.Font.FontFamily, 8, fontDialog1.Font.Style);
                    }
                    else
                    {
                        Child3.child3.selectcontrol.tfont = fontDialog1.Font;
                    }

                    if (radioButton1.Checked)
                    {
                        Child3.child3.selectcontrol.forcolor1 = textBox9.BackColor;

                        Child3.child3.selectcontrol.forcolor2 = textBox9.BackColor;

                        Child3.child3.selectcontrol.Forcolorstyle = "Solid Color";
                    }
                    else
                    {
                        Child3.child3.selectcontrol.forcolor1 = textBox7.BackColor;

                        Child3.child3.selectcontrol.forcolor2 = textBox8.BackColor;

                        Child3.child3.selectcontrol.forangle = Convert.ToInt32(numericUpDown8.Value);

                        Child3.child3.selectcontrol.Forcolorstyle = "Gradient Color :";
                    }
                    if (radioButton3.Checked)
                    {
                        Child3.child3.selectcontrol.backcolor1 = Color.Transparent;

                        Child3.child3.selectcontrol.backcolor2 = Color.Transparent;

                        Child3.child3.selectcontrol.Backcolorstyle = "Set Transparent";
                    }
                    else if (radioButton4.Checked)
                    {
                        Child3.child3.selectcontrol.backcolor1 = textBox12.BackColor;

                        Child3.child3.selectcontrol.backcolor2 = textBox12.BackColor;

                        Child3.child3.selectcontrol.Backcolorstyle = "Solid Brush";
                    }
                    else if (radioButton5.Checked)
                    {
                        Child3.child3.selectcontrol.backcolor1 = textBox10.BackColor;

                        Child3.child3.selectcontrol.backcolor2 = textBox11.BackColor;

                        Child3.child3.selectcontrol.backangle = Convert.ToInt32(numericUpDown9.Value);

                        Child3.child3.selectcontrol.Backcolorstyle = "Gradient";

                    }

                    Child3.child3.selectcontrol.RotationAngle1 = Convert.ToInt32(numericUpDown10.Value);

                    Child3.child3.selectcontrol._bordercheck = checkBox8.Checked;

                    Child3.child3.selectcontrol.borderstyle = dash(comboBox10.Text);

                    Child3.child3.selectcontrol.Bordercolor1 = textBox13.BackColor;

                    Child3.child3.selectcontrol.borderwidth = Convert.ToInt32(numericUpDown11.Value);

                    string s2 = (Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString();

                    per2 = float.Parse(s2);

                    // Font size is scaled by the zoom and rounded to whole points, exactly as for
                    // the other canvases.
                    Child3.child3.selectcontrol.tfont = new Font(Child3.child3.selectcontrol.tfont.FontFamily, Convert.ToInt32(Child3.child3.selectcontrol.tfont.Size * per2), Child3.child3.selectcontrol.tfont.Style);

                    insertintolist(Child3.child3.selectcontrol);

                 
                        Child3.child3.Invalidate();
                }


                // This block transfers the same settings for Child4.child4's selected control, the
                // last canvas checked.
                if (panel1.Controls.Contains(Child4.child4))
                {
                    Child4.child4.selectcontrol.barsource = comboBox9.Text;

                    Child4.child4.selectcontrol.bardataset = comboBox8.Text;

                    Child4.child4.selectcontrol.text = textBox5.Text;

                    Child4.child4.selectcontrol.stringalign = comboBox7.Text;

                    Child4.child4.selectcontrol.txtautochk = checkBox3.Checked;

                    Child4.child4.selectcontrol.txtshrink = checkBox2.Checked;

                    Child4.child4.selectcontrol.duptxtfont = fontDialog1.Font;

                    Child4.child4.selectcontrol.identification = textBox30.Text;


                    if (checkBox2.Checked)
                    {
                        Child4.child4.selectcontrol.tfont = new Font(fontDialog1.Font.FontFamily, 8, fontDialog1.Font.Style);
                    }
                    else
                    {
                        Child4.child4.selectcontrol.tfont = fontDialog1.Font;
                    }

                    if (radioButton1.Checked)
                    {
                        Child4.child4.selectcontrol.forcolor1 = textBox9.BackColor;

                        Child4.child4.selectcontrol.forcolor2 = textBox9.BackColor;

                        Child4.child4.selectcontrol.Forcolorstyle = "Solid Color";
                    }
                    else
                    {
                        Child4.child4.selectcontrol.forcolor1 = textBox7.BackColor;

                        Child4.child4.selectcontrol.forcolor2 = textBox8.BackColor;

                        Child4.child4.selectcontrol.forangle = Convert.ToInt32(numericUpDown8.Value);

                        Child4.child4.selectcontrol.Forcolorstyle = "Gradient Color :";
                    }
                    if (radioButton3.Checked)
                    {
                        Child4.child4.selectcontrol.backcolor1 = Color.Transparent;

                        Child4.child4.selectcontrol.backcolor2 = Color.Transparent;

                        Child4.child4.selectcontrol.Backcolorstyle = "Set Transparent";
                    }
                    else if (radioButton4.Checked)
                    {
                        Child4.child4.selectcontrol.backcolor1 = textBox12.BackColor;

                        Child4.child4.selectcontrol.backcolor2 = textBox12.BackColor;

                        Child4.child4.selectcontrol.Backcolorstyle = "Solid Brush";
                    }
                    else if (radioButton5.Checked)
                    {
                        Child4.child4.selectcontrol.backcolor1 = textBox10.BackColor;

                        Child4.child4.selectcontrol.backcolor2 = textBox11.BackColor;

                        Child4.child4.selectcontrol.backangle = Convert.ToInt32(numericUpDown9.Value);

                        Child4.child4.selectcontrol.Backcolorstyle = "Gradient";

                    }

                    Child4.child4.selectcontrol.RotationAngle1 = Convert.ToInt32(numericUpDown10.Value);

                    Child4.child4.selectcontrol._bordercheck = checkBox8.Checked;

                    Child4.child4.selectcontrol.borderstyle = dash(comboBox10.Text);

                    Child4.child4.selectcontrol.Bordercolor1 = textBox13.BackColor;

                    Child4.child4.selectcontrol.borderwidth = Convert.ToInt32(numericUpDown11.Value);

                    string s3 = (Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString();

                    per3 = float.Parse(s3);

                    // Font size is scaled by the zoom and rounded to whole points, exactly as for
                    // the other canvases.
                    Child4.child4.selectcontrol.tfont = new Font(Child4.child4.selectcontrol.tfont.FontFamily, Convert.ToInt32(Child4.child4.selectcontrol.tfont.Size * per3), Child4.child4.selectcontrol.tfont.Style);

                    insertintolist(Child4.child4.selectcontrol);

                    
                        Child4.child4.Invalidate();
                }


            }
            catch (Exception)
            {

            }
        }

       

        /// <summary>
        /// Re-fits the selected control of each canvas hosted in panel1 to its text by running
        /// txtsize with the current dialog font and options, then repaints that canvas. Canvases
        /// not in panel1 are skipped.
        /// </summary>
        public  void texteffect()
        {
            if (panel1.Controls.Contains(Child1.child))
            {
                txtsize(Child1.child.selectcontrol);
                Child1.child.Invalidate();
            }

            if (panel1.Controls.Contains(Child2.child2))
            {
                txtsize(Child2.child2.selectcontrol);
                Child2.child2.Invalidate();
            }

            if (panel1.Controls.Contains(Child3.child3))
            {
                txtsize(Child3.child3.selectcontrol);
                Child3.child3.Invalidate();
            }

            if (panel1.Controls.Contains(Child4.child4))
            {
                txtsize(Child4.child4.selectcontrol);
                Child4.child4.Invalidate();
            }

        }
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
             
            // Like the other panel handlers, this pushes nothing while effectchngeflag is false.
            if (effectchngeflag == true)
            {
                
                        // Control-level undo, redo and clipboard commands are turned off while the
                        // text is edited. The new text is then pushed through textproperty, which
                        // does not resize the control.
                        undo.Enabled = false;
                        Redo.Enabled = false;
                        CutControl.Enabled = false;
                        CopyControl.Enabled = false;
                        PasteControl.Enabled = false;
                        textproperty();
            }
        }

        /// <summary>
        /// Keeps auto-size (checkBox3) and shrink (checkBox2) mutually exclusive. Turning auto-size
        /// on lifts the font size limits and unchecks shrink, which raises checkBox2's handler if
        /// the state changed. It then re-fits every selected control.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                if (checkBox3.Checked)
                {
                    fontDialog1.MaxSize = 0;
                    fontDialog1.MinSize = 0;
                    checkBox2.Checked = false;
                    texteffect();
                }

                // This is reached with shrink checked only when checkBox3 has just been unchecked.
                // The 8-point limit is restored, and the checkBox3.Checked assignment raises no
                // further event because it is already false.
                if (checkBox2.Checked)
                {
                    fontDialog1.MaxSize = 8;
                    fontDialog1.MinSize = 8;
                    checkBox3.Checked = false;
                }
                // The settings are pushed in every case, so the stored txtautochk and txtshrink
                // flags follow the checkboxes.
                textproperty();
            }
        }

        /// <summary>
        /// Turning shrink on unchecks auto-size, which raises checkBox3's handler if the state
        /// changed. It then pins the dialog to 8 points and re-fits the controls at that size.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                if (checkBox2.Checked)
                {
                    checkBox3.Checked = false;
                    fontDialog1.MaxSize = 8;
                    fontDialog1.MinSize = 8;
                    texteffect();
                }
                else
                {
                    // Turning shrink off lifts the size limits. Assigning false to a checkbox that
                    // is already unchecked raises no CheckedChanged.
                    fontDialog1.MaxSize = 0;
                    fontDialog1.MinSize = 0;
                    checkBox2.Checked = false;
                }
                textproperty();
            }
        }

        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                textproperty();
            }

        }

        /// <summary>
        /// Colour pickers share one pattern: on OK the chosen colour goes into a swatch text box's
        /// BackColor and the settings are pushed. Cancel changes nothing, and the dialog is
        /// disposed in both cases. This button sets textBox9, the solid fore colour.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            ColorDialog dialog= new ColorDialog();
           

            

            DialogResult result = dialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                textBox9.BackColor = dialog.Color;

                textproperty();
            }

            dialog.Dispose();
        }

        /// <summary>
        /// This button picks textBox7, the first colour of the fore gradient.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();

            DialogResult result = dialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                textBox7.BackColor = dialog.Color;

                textproperty();
            }
            
            dialog.Dispose();
        }

        /// <summary>
        /// This button picks textBox8, the second colour of the fore gradient.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();

            DialogResult result = dialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                textBox8.BackColor = dialog.Color;

                textproperty();
            }
            dialog.Dispose();
        }

        /// <summary>
        /// numericUpDown8 holds the fore gradient angle that textproperty reads.
        /// </summary>
        private void numericUpDown8_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                textproperty();
            }
        }

        /// <summary>
        /// This button picks textBox12, the solid background colour.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();

            DialogResult result = dialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                textBox12.BackColor = dialog.Color;

                textproperty();
            }

            dialog.Dispose();
        }

        /// <summary>
        /// This button picks textBox10, the first colour of the background gradient.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();

            DialogResult result = dialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                textBox10.BackColor = dialog.Color;

                textproperty();
            }
            dialog.Dispose();
        }

        /// <summary>
        /// This button picks textBox11, the second colour of the background gradient.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();

            DialogResult result = dialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                textBox11.BackColor = dialog.Color;

                textproperty();
            }
            dialog.Dispose();
        }

        /// <summary>
        /// numericUpDown9 holds the background gradient angle that textproperty reads.
        /// </summary>
        private void numericUpDown9_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                textproperty();
            }
        }

        /// <summary>
        /// Opens the shared font dialog. On OK it writes a "Name,Style,Size" summary such as
        /// "Arial,Bold,12" into textBox6. The settings are pushed even when the dialog is
        /// cancelled. An exception from the dialog or the summary line is reported as an
        /// unsupported font.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = fontDialog1.ShowDialog();

                if (result == DialogResult.OK)
                {
                    textBox6.Clear();

                    textBox6.Text = fontDialog1.Font.Name.ToString() + "," + fontDialog1.Font.Style.ToString() + "," + fontDialog1.Font.Size.ToString();
                }
                
                
                textproperty();
            }
            catch (Exception)
            {
                MessageBox.Show("Font not supported", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Both branches push the settings first, and textproperty reads the border values whatever
        /// their Enabled state. Only the border style, colour button and width controls are then
        /// enabled or disabled to follow checkBox8.
        /// </summary>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                if (checkBox8.Checked)
                {
                    textproperty();

                    comboBox10.Enabled = true;
                    button20.Enabled = true;
                    numericUpDown11.Enabled = true;
                }
                else
                {
                    textproperty();

                    comboBox10.Enabled = false;
                    button20.Enabled = false;
                    numericUpDown11.Enabled = false;
                 }
            }  
        }

        /// <summary>
        /// comboBox10's text is passed through dash to set the border style.
        /// </summary>
        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
               
                textproperty();
            }
        }

        /// <summary>
        /// This button picks textBox13, the border colour.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();

            DialogResult result = dialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                textBox13.BackColor = dialog.Color;

                textproperty();
            }
            dialog.Dispose();
        }

        /// <summary>
        /// The border width is stored on the control here. It is also the extra height that txtsize
        /// adds in "Manual" mode, though this handler does not re-run txtsize.
        /// </summary>
        private void numericUpDown11_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
               
                textproperty();
            }
        }

        /// <summary>
        /// numericUpDown10 is the rotation angle stored on every selected control.
        /// </summary>
        private void numericUpDown10_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
               
                textproperty();
            }
        }

        /// <summary>
        /// CheckedChanged fires both when radioButton2 gains its check and when it loses it. The
        /// Checked test picks which colour panel is enabled and which swatches are reset to white
        /// before the settings are pushed.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                if (radioButton2.Checked)
                {
                    panel14.Enabled = false;
                    panel13.Enabled = true;
                    textBox9.BackColor = Color.White;
                    
                    textproperty();
                }
                else
                {
                    panel13.Enabled = false;
                    panel14.Enabled = true;
                    textBox7.BackColor = Color.White;
                    textBox8.BackColor = Color.White;
                    
                    textproperty();
                }
            }
        }

        /// <summary>
        /// This handler does not test Checked, so it runs both when radioButton3 gains its check
        /// and when it loses it. It disables both background panels and resets all three background
        /// swatches to white.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                panel16.Enabled = false;
                panel15.Enabled = false;


                textBox12.BackColor = Color.White;
                textBox10.BackColor = Color.White;
                textBox11.BackColor = Color.White;

                textproperty();
            }
        }

        /// <summary>
        /// Solid background: panel16 is enabled, and the gradient swatches textBox10 and textBox11
        /// are reset to white.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                panel16.Enabled = true;
                panel15.Enabled = false;
                
                textBox10.BackColor = Color.White;
                textBox11.BackColor = Color.White;
                textproperty();
            }  
        }

        /// <summary>
        /// Gradient background: panel15 is enabled, and the solid swatch textBox12 is reset to
        /// white before the settings are pushed.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                panel16.Enabled = false;
                panel15.Enabled = true;

                textBox12.BackColor = Color.White;
                textproperty();
            }
        }

      


    }

}
