/*
 * Puts a wedding invitation's details (message, the names bg1 and bg2, the "S/o"/"D/o" parent
 * lines, the "Grand S/o"/"Grand D/o" lines, venue, extra text, recipient, table number, date and
 * time) onto this panel as UserControl2 text labels, each tagged with an identification string.
 * weddingdetails makes a new label for every non-empty value. replacetemplate first reuses the
 * panel's existing "TextLabel" controls, matched by identification, and removes those whose value
 * is empty. It then makes new labels only for values that no existing label took. Both methods
 * build labels through adddetails, which styles each label, flags MainForm as dirty with undo
 * enabled, and adds the label to the panel.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using JalsaDex.Controls;

using Excel = Microsoft.Office.Interop.Excel;
using Font = System.Drawing.Font;
using JalsaDex;
using System.Runtime.InteropServices.ComTypes;
using System.Configuration;





namespace JalsaDex
{
    public partial class Child1 : System.Windows.Forms.Panel

    {
        /// <summary>
        /// Fills an existing template with new values in three phases: update or mark each matching
        /// label, remove the marked labels, then create labels for leftover values. It reads
        /// birthdayinvite.brdyinvite.checkBox1 (fit to text), Setting.set.textBox1 (apply txtfont)
        /// and birthdayinvite.brdyinvite.colorchange (recolour), and it uses the class fields
        /// removelist, current and ft. d1 and d2 are not read here.
        /// </summary>
        public void replacetemplate(string msg, string bg1, string fm, string gfgm, string bg2, string fm2, string gfgm2, string venue, string additional, string date, string time, System.Drawing.Font txtfont, double d1, double d2, string to, string tableno, System.Drawing.Color color)
        {

            // Used only for MeasureString, so each reused label can be fitted to its new text in
            // this panel's drawing units.
            Graphics graphics = this.CreateGraphics();
            // Passed to every adddetails call below.
            int fontsze = 12;

            // Each of these locals records the value that an existing label accepted in the first
            // phase. If one stays "" while its parameter is non-empty, the creation phase after
            // the loop makes a new label for that value.
            string amsg = "";
            string abg = "";
            string abg2 = "";
            string adate = "";
            string adtime = "";
            string ato = "";
            string aaddri = "";
            string aadtnal = "";
            string afm = "";
            string afm1 = "";
            string afm2 = "";
            string gfmd1 = "";
            string gfms1 = "";
            // Holds the raw tableno, not the prefixed text, because the creation phase only needs
            // to know whether any label took it.
            string tablenumber = "";


            // The loop variable is typed UserControl2, so every child control of the panel must be
            // a UserControl2 or the implicit cast throws. Controls whose Name is not "TextLabel"
            // are only cast and then skipped.
            foreach (UserControl2 manualuc in this.Controls)
            {
                if (manualuc.Name == "TextLabel")
                {

                    // Every branch below follows one pattern: a non-empty value replaces the text,
                    // then the label is resized, refonted or recoloured as the flags require. An
                    // empty value queues the label for removal.
                    if (manualuc.identification == "message")
                    {
                        // An empty msg removes a template's message label rather than leaving it
                        // blank.
                        if (msg != "")
                        {
                            manualuc.text = msg;
                            amsg = msg;
                            // Measured with the label's current textfont, before any txtfont swap
                            // below. So the size passed to controlsize reflects the template's
                            // font.
                            var size = graphics.MeasureString(msg, manualuc.textfont);
                            var width = size.Width;
                            var height = graphics.MeasureString(msg, manualuc.textfont).Height;

                            // controlsize gets the measured width and height, rounded to the
                            // nearest int by Convert.ToInt32 with ties going to the even number,
                            // so 80.5 becomes 80 and 81.5 becomes 82.
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                            }



                            // Any text at all in the settings box triggers this step. The box's
                            // content is never read here, and txtfont is applied to both tfont and
                            // duptxtfont.
                            if (Setting.set.textBox1.Text != "")
                            {
                                manualuc.tfont = txtfont;
                                manualuc.duptxtfont = txtfont;
                                // Runs after the font change so resizecontrol works with the new
                                // font.
                                resizecontrol(manualuc, current, ft);
                            }
                            // Without the flag, reused labels keep the template's colours. New
                            // labels made by adddetails always take color.
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                manualuc.fcolor1 = color;
                                manualuc.fcolor2 = color;
                            }


                        }
                        else
                        {
                            // Removal is deferred to after the loop so this.Controls does not
                            // change while it is being enumerated.
                            removelist.Add(manualuc);
                        }
                    }
                    else if (manualuc.identification == "bride")
                    {
                        if (bg2 != "")
                        {
                            manualuc.text = bg2;
                            abg2 = bg2;
                            var size = graphics.MeasureString(bg2, manualuc.textfont);
                            var width = size.Width;
                            var height = graphics.MeasureString(bg2, manualuc.textfont).Height;

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                            }



                            if (Setting.set.textBox1.Text != "")
                            {
                                manualuc.tfont = txtfont;
                                manualuc.duptxtfont = txtfont;
                                resizecontrol(manualuc, current, ft);
                            }

                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                manualuc.fcolor1 = color;
                                manualuc.fcolor2 = color;
                            }
                        }

                        else
                        {
                            removelist.Add(manualuc);
                        }

                    }
                    else if (manualuc.identification == "groom")
                    {
                        // The "groom" label takes bg1, and the value is recorded in abg.
                        if (bg1 != "")
                        {
                            manualuc.text = bg1;
                            abg = bg1;
                            var size = graphics.MeasureString(bg1, manualuc.textfont);
                            var width = size.Width;
                            var height = graphics.MeasureString(bg1, manualuc.textfont).Height;

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                            }



                            if (Setting.set.textBox1.Text != "")
                            {
                                manualuc.tfont = txtfont;
                                manualuc.duptxtfont = txtfont;
                                resizecontrol(manualuc, current, ft);
                            }

                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                manualuc.fcolor1 = color;
                                manualuc.fcolor2 = color;
                            }
                        }

                        else
                        {
                            removelist.Add(manualuc);
                        }

                    }
                    else if (manualuc.identification == "bride1")
                    {
                        if (bg1 != "")
                        {
                            manualuc.text = bg1;
                            abg = bg1;
                            var size = graphics.MeasureString(bg1, manualuc.textfont);
                            var width = size.Width;
                            var height = graphics.MeasureString(bg1, manualuc.textfont).Height;

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                            }



                            if (Setting.set.textBox1.Text != "")
                            {
                                manualuc.tfont = txtfont;
                                manualuc.duptxtfont = txtfont;
                                resizecontrol(manualuc, current, ft);
                            }

                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                manualuc.fcolor1 = color;
                                manualuc.fcolor2 = color;
                            }
                        }

                        else
                        {
                            removelist.Add(manualuc);
                        }
                    }
                    else if (manualuc.identification == "groom1")
                    {
                        if (bg2 != "")
                        {
                            manualuc.text = bg2;
                            abg2 = bg2;
                            var size = graphics.MeasureString(bg2, manualuc.textfont);
                            var width = size.Width;
                            var height = graphics.MeasureString(bg2, manualuc.textfont).Height;

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                            }



                            if (Setting.set.textBox1.Text != "")
                            {
                                manualuc.tfont = txtfont;
                                manualuc.duptxtfont = txtfont;
                                resizecontrol(manualuc, current, ft);
                            }

                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                manualuc.fcolor1 = color;
                                manualuc.fcolor2 = color;
                            }
                        }

                        else
                        {
                            removelist.Add(manualuc);
                        }
                    }

                    else if (manualuc.identification == "date")
                    {
                        if (date != "")
                        {
                            manualuc.text = date;
                            adate = date;
                            var size = graphics.MeasureString(date, manualuc.textfont);
                            var width = size.Width;
                            var height = graphics.MeasureString(date, manualuc.textfont).Height;

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                            }



                            if (Setting.set.textBox1.Text != "")
                            {
                                manualuc.tfont = txtfont;
                                manualuc.duptxtfont = txtfont;
                                resizecontrol(manualuc, current, ft);
                            }

                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                manualuc.fcolor1 = color;
                                manualuc.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(manualuc);
                        }
                    }
                    else if (manualuc.identification == "to")
                    {
                        if (to != "")
                        {
                            manualuc.text = to;
                            ato = to;
                            var size = graphics.MeasureString(to, manualuc.textfont);
                            var width = size.Width;
                            var height = graphics.MeasureString(to, manualuc.textfont).Height;

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                            }



                            if (Setting.set.textBox1.Text != "")
                            {
                                manualuc.tfont = txtfont;
                                manualuc.duptxtfont = txtfont;
                                resizecontrol(manualuc, current, ft);
                            }

                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                manualuc.fcolor1 = color;
                                manualuc.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(manualuc);
                        }
                    }
                    else if (manualuc.identification == "address")
                    {
                        if (venue != "")
                        {
                            manualuc.text = venue;
                            aaddri = venue;
                            var size = graphics.MeasureString(venue, manualuc.textfont);
                            var width = size.Width;
                            var height = graphics.MeasureString(venue, manualuc.textfont).Height;

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                            }



                            if (Setting.set.textBox1.Text != "")
                            {
                                manualuc.tfont = txtfont;
                                manualuc.duptxtfont = txtfont;
                                resizecontrol(manualuc, current, ft);
                            }

                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                manualuc.fcolor1 = color;
                                manualuc.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(manualuc);
                        }
                    }
                    else if (manualuc.identification == "time")
                    {
                        if (time != "")
                        {
                            manualuc.text = time;
                            adtime = time;
                            var size = graphics.MeasureString(time, manualuc.textfont);
                            var width = size.Width;
                            var height = graphics.MeasureString(time, manualuc.textfont).Height;

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                            }



                            if (Setting.set.textBox1.Text != "")
                            {
                                manualuc.tfont = txtfont;
                                manualuc.duptxtfont = txtfont;
                                resizecontrol(manualuc, current, ft);
                            }

                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                manualuc.fcolor1 = color;
                                manualuc.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(manualuc);
                        }
                    }

                    else if (manualuc.identification == "additional")
                    {
                        if (additional != "")
                        {
                            manualuc.text = additional;
                            aadtnal = additional;
                            var size = graphics.MeasureString(additional, manualuc.textfont);
                            var width = size.Width;
                            var height = graphics.MeasureString(additional, manualuc.textfont).Height;

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                            }



                            if (Setting.set.textBox1.Text != "")
                            {
                                manualuc.tfont = txtfont;
                                manualuc.duptxtfont = txtfont;
                                resizecontrol(manualuc, current, ft);
                            }

                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                manualuc.fcolor1 = color;
                                manualuc.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(manualuc);
                        }
                    }
                    else if (manualuc.identification == "fmd")
                    {
                        // Once the "D/o" test passes the string is non-empty, so in this branch
                        // the inner else is not reached.
                        if (fm.Contains("D/o"))
                        {
                            if (fm != "")
                            {
                                manualuc.text = fm;
                                afm = fm;
                                var size = graphics.MeasureString(fm, manualuc.textfont);
                                var width = size.Width;
                                var height = graphics.MeasureString(fm, manualuc.textfont).Height;

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                                }



                                if (Setting.set.textBox1.Text != "")
                                {
                                    manualuc.tfont = txtfont;
                                    manualuc.duptxtfont = txtfont;
                                    resizecontrol(manualuc, current, ft);
                                }

                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    manualuc.fcolor1 = color;
                                    manualuc.fcolor2 = color;
                                }
                            }

                            else
                            {
                                removelist.Add(manualuc);
                            }


                        }
                        else if (fm2.Contains("D/o"))
                        {
                            if (fm2 != "")
                            {
                                manualuc.text = fm2;
                                afm = fm2;
                                var size = graphics.MeasureString(fm2, manualuc.textfont);
                                var width = size.Width;
                                var height = graphics.MeasureString(fm2, manualuc.textfont).Height;

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                                }



                                if (Setting.set.textBox1.Text != "")
                                {
                                    manualuc.tfont = txtfont;
                                    manualuc.duptxtfont = txtfont;
                                    resizecontrol(manualuc, current, ft);
                                }

                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    manualuc.fcolor1 = color;
                                    manualuc.fcolor2 = color;
                                }
                            }


                            else
                            {
                                removelist.Add(manualuc);
                            }
                        }
                        // Neither parent line is a "D/o" line, so the template's "fmd" label is
                        // removed. The two branches above do not run in that case, so this is the
                        // only place the label is queued.
                        if ((fm.Contains("D/o") == false) && (fm2.Contains("D/o") == false))
                        {
                            removelist.Add(manualuc);
                        }

                    }
                    else if (manualuc.identification == "fms")
                    {
                        if (fm.Contains("S/o"))
                        {
                            if (fm != "")
                            {
                                manualuc.text = fm;
                                afm1 = fm;
                                var size = graphics.MeasureString(fm, manualuc.textfont);
                                var width = size.Width;
                                var height = graphics.MeasureString(fm, manualuc.textfont).Height;

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                                }



                                if (Setting.set.textBox1.Text != "")
                                {
                                    manualuc.tfont = txtfont;
                                    manualuc.duptxtfont = txtfont;
                                    resizecontrol(manualuc, current, ft);
                                }

                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    manualuc.fcolor1 = color;
                                    manualuc.fcolor2 = color;
                                }
                            }

                            else
                            {
                                removelist.Add(manualuc);
                            }
                        }
                        else if (fm2.Contains("S/o"))
                        {
                            if (fm2 != "")
                            {
                                manualuc.text = fm2;
                                afm1 = fm2;
                                var size = graphics.MeasureString(fm2, manualuc.textfont);
                                var width = size.Width;
                                var height = graphics.MeasureString(fm2, manualuc.textfont).Height;

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                                }



                                if (Setting.set.textBox1.Text != "")
                                {
                                    manualuc.tfont = txtfont;
                                    manualuc.duptxtfont = txtfont;
                                    resizecontrol(manualuc, current, ft);
                                }

                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    manualuc.fcolor1 = color;
                                    manualuc.fcolor2 = color;
                                }
                            }

                            else
                            {
                                removelist.Add(manualuc);
                            }
                        }
                        // With no "S/o" in either parent line, the "fms" label is removed.
                        if ((fm.Contains("S/o") == false) && (fm2.Contains("S/o") == false))
                        {
                            removelist.Add(manualuc);
                        }
                    }

                    else if (manualuc.identification == "tableno")
                    {
                        if (tableno != "")
                        {
                            // For example, "TABLE NO 7" is kept as is.
                            if (tableno.IndexOf("table no", StringComparison.OrdinalIgnoreCase)!=-1)
                            {
                                manualuc.text = tableno;
                                tablenumber = tableno;
                                var size = graphics.MeasureString(tableno, manualuc.textfont);
                                var width = size.Width;
                                var height = graphics.MeasureString(tableno, manualuc.textfont).Height;

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                                }



                                if (Setting.set.textBox1.Text != "")
                                {
                                    manualuc.tfont = txtfont;
                                    manualuc.duptxtfont = txtfont;
                                    resizecontrol(manualuc, current, ft);
                                }

                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    manualuc.fcolor1 = color;
                                    manualuc.fcolor2 = color;
                                }
                            }
                            else
                            {
                                // "7" becomes "Table No 7". This branch measures manualuc.text,
                                // the prefixed string, so the fitted size includes the prefix.
                                manualuc.text = "Table No " + tableno;
                                tablenumber = tableno;
                                var size = graphics.MeasureString(manualuc.text, manualuc.textfont);
                                var width = size.Width;
                                var height = graphics.MeasureString(manualuc.text, manualuc.textfont).Height;

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                                }



                                if (Setting.set.textBox1.Text != "")
                                {
                                    manualuc.tfont = txtfont;
                                    manualuc.duptxtfont = txtfont;
                                    resizecontrol(manualuc, current, ft);
                                }

                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    manualuc.fcolor1 = color;
                                    manualuc.fcolor2 = color;
                                }
                            }
                        }
                        else
                        {
                            removelist.Add(manualuc);
                        }
                    }

                    else if (manualuc.identification == "gfmd")
                    {
                        if (gfgm.Contains("Grand D/o"))
                        {
                            if (gfgm != "")
                            {
                                manualuc.text = gfgm;
                                gfmd1 = gfgm;
                                var size = graphics.MeasureString(gfgm, manualuc.textfont);
                                var width = size.Width;
                                var height = graphics.MeasureString(gfgm, manualuc.textfont).Height;

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                                }



                                if (Setting.set.textBox1.Text != "")
                                {
                                    manualuc.tfont = txtfont;
                                    manualuc.duptxtfont = txtfont;
                                    resizecontrol(manualuc, current, ft);
                                }

                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    manualuc.fcolor1 = color;
                                    manualuc.fcolor2 = color;
                                }
                            }

                            else
                            {
                                removelist.Add(manualuc);
                            }


                        }
                        else if (gfgm2.Contains("Grand D/o"))
                        {
                            if (gfgm2 != "")
                            {
                                manualuc.text = gfgm2;
                                gfmd1 = gfgm2;
                                var size = graphics.MeasureString(gfgm2, manualuc.textfont);
                                var width = size.Width;
                                var height = graphics.MeasureString(gfgm2, manualuc.textfont).Height;

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                                }



                                if (Setting.set.textBox1.Text != "")
                                {
                                    manualuc.tfont = txtfont;
                                    manualuc.duptxtfont = txtfont;
                                    resizecontrol(manualuc, current, ft);
                                }

                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    manualuc.fcolor1 = color;
                                    manualuc.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(manualuc);
                            }


                            }
                        // Neither grandparent line contains "Grand D/o", so the "gfmd" label is
                        // removed.
                        if ((gfgm.Contains("Grand D/o") == false) && ((gfgm2.Contains("Grand D/o") == false)))
                        {
                            removelist.Add(manualuc);
                        }
                    }
                    else if (manualuc.identification == "gfms")
                    {
                        if (gfgm.Contains("Grand S/o"))
                        {
                            if (gfgm != "")
                            {
                                manualuc.text = gfgm;
                                gfms1 = gfgm;
                                var size = graphics.MeasureString(gfgm, manualuc.textfont);
                                var width = size.Width;
                                var height = graphics.MeasureString(gfgm, manualuc.textfont).Height;

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                                }



                                if (Setting.set.textBox1.Text != "")
                                {
                                    manualuc.tfont = txtfont;
                                    manualuc.duptxtfont = txtfont;
                                    resizecontrol(manualuc, current, ft);
                                }

                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    manualuc.fcolor1 = color;
                                    manualuc.fcolor2 = color;
                                }
                            }

                            else
                            {
                                removelist.Add(manualuc);
                            }
                        }
                        else if (gfgm2.Contains("Grand S/o"))
                        {
                            if (gfgm2 != "")
                            {
                                manualuc.text = gfgm2;
                                gfms1 = gfgm2;
                                var size = graphics.MeasureString(gfgm2, manualuc.textfont);
                                var width = size.Width;
                                var height = graphics.MeasureString(gfgm2, manualuc.textfont).Height;

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(manualuc, Convert.ToInt32(width), Convert.ToInt32(height));
                                }



                                if (Setting.set.textBox1.Text != "")
                                {
                                    manualuc.tfont = txtfont;
                                    manualuc.duptxtfont = txtfont;
                                    resizecontrol(manualuc, current, ft);
                                }

                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    manualuc.fcolor1 = color;
                                    manualuc.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(manualuc);
                            }


                            
                        }
                        // Neither grandparent line contains "Grand S/o", so the "gfms" label is
                        // removed.
                        if ((gfgm.Contains("Grand S/o") == false) && (gfgm2.Contains("Grand S/o") == false))
                        {
                            removelist.Add(manualuc);
                        }
                    }
                }
            }

            // removelist is a class field shared across calls. Every label queued above leaves the
            // panel here, before new labels are added.
            foreach (UserControl2 contr in removelist)
            {
                this.Controls.Remove(contr);

            }
            // Cleared so the next call starts with an empty removal queue.
            removelist.Clear();
            {


                // Creation phase: a new label is made only when its value is non-empty and no
                // existing label accepted it in the loop. New labels go through adddetails, so
                // they always take txtfont and color, whatever the flags.
                if (amsg == "" && msg != "")
                {
                    TextLabel ab = new TextLabel();
                    ab.identification = "message";
                    adddetails(ab, msg, fontsze, txtfont, color);
                }

                // A template with a "groom" or a "bride1" label has already set abg, so no new
                // "groom" label is made.
                if (abg == "" && bg1 != "")
                {
                    TextLabel ac = new TextLabel();
                    ac.identification = "groom";
                    adddetails(ac, bg1, fontsze, txtfont, color);
                }
                if (abg2 == "" && bg2 != "")
                {
                    TextLabel ad = new TextLabel();
                    ad.identification = "bride";
                    adddetails(ad, bg2, fontsze, txtfont, color);
                }
                // Only this new label is moved 25 pixels up from its default Location before
                // adddetails positions and sizes it. weddingdetails does not do this.
                if (adate == "" && date != "")
                {
                    TextLabel ae = new TextLabel();
                    ae.identification = "date";
                    ae.Location = new Point(ae.Location.X, ae.Location.Y - 25);
                    adddetails(ae, date, fontsze, txtfont, color);
                }
                if (ato == "" && to != "")
                {
                    TextLabel af = new TextLabel();
                    af.identification = "to";
                    adddetails(af, to, fontsze, txtfont, color);
                }
                if (aaddri == "" && venue != "")
                {
                    TextLabel ag = new TextLabel();
                    ag.identification = "address";
                    adddetails(ag, venue, fontsze, txtfont, color);
                }
                if (adtime == "" && time != "")
                {
                    TextLabel ah = new TextLabel();
                    ah.identification = "time";
                    adddetails(ah, time, fontsze, txtfont, color);
                }
                if (aadtnal == "" && additional != "")
                {
                    TextLabel ai = new TextLabel();
                    ai.identification = "additional";
                    adddetails(ai, additional, fontsze, txtfont, color);
                }
                // fm becomes a new "fms" label when it contains "S/o" and no "fms" label took a
                // value. Otherwise it becomes a new "fmd" label when no "fmd" label took one. That
                // second case applies even if fm contains neither marker, for example "W/o A".
                if (fm.Contains("S/o"))
                {
                    if (afm1 == "" && fm != "")
                    {
                        TextLabel aj = new TextLabel();
                        aj.identification = "fms";
                        adddetails(aj, fm, fontsze, txtfont, color);
                    }
                }
                else if (afm == "" && fm != "")
                {
                    TextLabel ji = new TextLabel();
                    ji.identification = "fmd";
                    adddetails(ji, fm, fontsze, txtfont, color);
                }

                // afm1 and afm are not updated in this phase. So if fm and fm2 both contain "S/o"
                // and the template had no "fms" label, two new "fms" labels are made.
                if (fm2.Contains("S/o"))
                {
                    if (afm1 == "" && fm2 != "")
                    {
                        TextLabel ij = new TextLabel();
                        ij.identification = "fms";
                        adddetails(ij, fm2, fontsze, txtfont, color);
                    }
                }
                else if (afm == "" && fm2 != "")
                {
                    TextLabel ki = new TextLabel();
                    ki.identification = "fmd";
                    adddetails(ki, fm2, fontsze, txtfont, color);
                }

                // Uses the same keep-or-prefix rule as the loop, so "7" becomes "Table No 7" and
                // "Table no 7" is kept.
                if (tablenumber == "" && tableno != "")
                {
                    TextLabel lk = new TextLabel();
                    lk.identification = "tableno";
                    adddetails(lk, tableno.IndexOf("table no", StringComparison.OrdinalIgnoreCase) != -1 ? tableno : "Table No " + tableno, fontsze, txtfont, color);
                }

                // gfgm is checked for "Grand S/o" first. Any other non-empty text becomes a "gfmd"
                // label when no "gfmd" label took a value.
                if (gfgm.Contains("Grand S/o"))
                {
                    if (gfms1 == "" && gfgm != "")
                    {
                        TextLabel mk = new TextLabel();
                        mk.identification = "gfms";
                        adddetails(mk, gfgm, fontsze, txtfont, color);
                    }
                }
                else if (gfmd1 == "" && gfgm != "")
                {
                    TextLabel nk = new TextLabel();
                    nk.identification = "gfmd";
                    adddetails(nk, gfgm, fontsze, txtfont, color);
                }

                // Same rule for gfgm2. As with the parent lines, gfms1 and gfmd1 are not updated
                // here, so gfgm and gfgm2 can each add a label of the same kind.
                if (gfgm2.Contains("Grand S/o"))
                {
                    if (gfms1 == "" && gfgm2 != "")
                    {
                        TextLabel ok = new TextLabel();
                        ok.identification = "gfms";
                        adddetails(ok, gfgm2, fontsze, txtfont, color);
                        // This is the last step of the method, so returning here only ends the
                        // call.
                        return;
                    }
                }
                else if (gfmd1 == "" && gfgm2 != "")
                {
                    TextLabel pk = new TextLabel();
                    pk.identification = "gfmd";
                    adddetails(pk, gfgm2, fontsze, txtfont, color);
                }
            }
        }
        /// <summary>
        /// Builds labels from scratch for a blank panel. It makes one new label per non-empty value
        /// and does not look at or remove existing controls. The creation order (message, bg1, fm,
        /// gfgm, bg2, fm2, gfgm2, venue, additional, to, tableno, date, time) is also the stacking
        /// order, because adddetails brings each new label to the front. d1 and d2 are not read.
        /// </summary>
        public void weddingdetails(string msg, string bg1, string fm, string gfgm, string bg2, string fm2, string gfgm2, string venue, string additional, string date, string time, System.Drawing.Font txtfont, double d1, double d2, string to, string tableno, System.Drawing.Color color)
        {
            int fontsze = 12;

                // Each value is skipped when it is the empty string, so no label exists for it.
                if (msg != "")
                {
                    TextLabel tlmessage = new TextLabel();
                    tlmessage.identification = "message";
                    adddetails(tlmessage, msg, fontsze, txtfont, color);
                }
                if (bg1 != "")
                {
                    TextLabel tlgroom = new TextLabel();
                    tlgroom.identification = "groom";
                    adddetails(tlgroom, bg1, fontsze, txtfont, color);
                }
                // For fm, only an "S/o" line becomes "fms". Anything else becomes "fmd", so "W/o
                // A" ends up as "fmd".
                if (fm != "")
                {
                    TextLabel tlfmd = new TextLabel();

                if (fm.Contains("S/o"))
                {
                   tlfmd.identification = "fms";
                }
                else
                {
                    tlfmd.identification = "fmd";
                }
                   
                    adddetails(tlfmd, fm, fontsze, txtfont, color);
                }
                // Only a line containing "Grand S/o" becomes "gfms". Any other non-empty gfgm
                // becomes "gfmd".
                if (gfgm != "")
                {
                    TextLabel tlgfgm = new TextLabel();
                if (gfgm.Contains("Grand S/o"))
                {
                    tlgfgm.identification = "gfms";
                }
                else
                {
                    tlgfgm.identification = "gfmd";
                }
                    adddetails(tlgfgm, gfgm, fontsze, txtfont, color);
                }

            if (bg2 != "")
            {
                TextLabel tlbride = new TextLabel();
                tlbride.identification = "bride";
                adddetails(tlbride, bg2, fontsze, txtfont, color);
            }

            // The test is reversed compared with fm: only a "D/o" line becomes "fmd", and anything
            // else becomes "fms". So "W/o A" is "fmd" when passed as fm but "fms" when passed as
            // fm2.
            if (fm2 != "")
            {
                TextLabel tlfmd1 = new TextLabel();
                if (fm2.Contains("D/o"))
                {
                    tlfmd1.identification = "fmd";
                }
                else
                {
                    tlfmd1.identification = "fms";
                }

                adddetails(tlfmd1, fm2, fontsze, txtfont, color);
            }

            // Same rule as gfgm: "Grand S/o" becomes "gfms", and all other text becomes "gfmd".
            if (gfgm2 != "")
            {
                TextLabel tlgfgm = new TextLabel();
                if (gfgm2.Contains("Grand S/o"))
                {
                    tlgfgm.identification = "gfms";
                }
                else
                {
                    tlgfgm.identification = "gfmd";
                }
                adddetails(tlgfgm, gfgm2, fontsze, txtfont, color);
            }

            // The venue is stored under the identification "address", the same key replacetemplate
            // looks for.
            if (venue != "")
                {
                    TextLabel tlvenue = new TextLabel();
                    tlvenue.identification = "address";
                    adddetails(tlvenue, venue, fontsze, txtfont, color);
                }
                if (additional != "")
                {
                    TextLabel tladditional = new TextLabel();
                    tladditional.identification = "additional";
                    adddetails(tladditional, additional, fontsze, txtfont, color);
                }
                if (to != "")
                {
                    TextLabel tlto = new TextLabel();
                    tlto.identification = "to";
                    adddetails(tlto, to, fontsze, txtfont, color);
                }
            // The prefix is always added here, without the "table no" check replacetemplate makes.
            // So "12" becomes "Table No 12", and "Table No 12" becomes "Table No Table No 12".
            if (tableno != "")
            {
                TextLabel tlto = new TextLabel();
                tlto.identification = "tableno";
                adddetails(tlto, "Table No "+ tableno, fontsze, txtfont, color);
            }
            // Unlike the date label created in replacetemplate, this one is not shifted up before
            // adddetails.
            if (date != "")
                {
                    TextLabel tldate = new TextLabel();
                    tldate.identification = "date";
                    adddetails(tldate, date, fontsze, txtfont, color);
                }
                if (time != "")
                {
                    TextLabel tltime = new TextLabel();
                    tltime.identification = "time";
                    adddetails(tltime, time, fontsze, txtfont, color);
                }
            


        }

        /// <summary>
        /// Styles a label, registers it with the editor and adds it to this panel on top of the
        /// existing controls. fontsze is accepted but not read. The caller must set identification
        /// first, since both methods above rely on it to find the label again.
        /// </summary>
        public void adddetails(UserControl2 con, string host, int fontsze, Font font, Color color)
        {
            // Text and both font fields take the caller's values, so a label starts with tfont and
            // duptxtfont equal.
            con.text = host;
            con.tfont = font;
            con.duptxtfont = font;
            // Every label made here starts left-aligned, with foreground colour and its second
            // colour set to color and a transparent background.
            con.stringalign = "Left";
            con.fcolor1 = color;
            con.fcolor2 = color;
            con.bcolor1 = System.Drawing.Color.Transparent;
            con.bcolor2 = System.Drawing.Color.Transparent;
            // The style fields are plain strings, so later code that compares them has to use
            // exactly these spellings.
            con._forclrstyle = "Solid Color";
            con._backclrstyle = "Set Transparent";
            // The border is turned off, but the width is still set to 2.
            con._bordercheck = false;
            con.Control = false;
            con.barsource = "Manual";
            con.borderwidth = 2;
            // Each added label marks the document as changed and enables both undo controls on
            // MainForm.mainfrm, even when replacetemplate adds several labels in one call.
            MainForm.mainfrm.Dirty = true;
            MainForm.mainfrm.un.Enabled = true;
            MainForm.mainfrm.undo.Enabled = true;
            MainForm.mainfrm.dynamicflag = true;
            // The label's hash code is stored both in the class field id and on the label as ID.
            // The field therefore holds the ID of the most recently added label.
            id = con.GetHashCode();
            con.ID = id;
            // The label is passed to PickBox.picbox.WireControl before it is placed and sized.
            PickBox.picbox.WireControl(con);
            // location1 runs before resizecontrol, and both run before the label joins
            // this.Controls.
            location1(con);
            resizecontrol(con, current, ft);
            con.Invalidate();
            // The label is passed to addtolist with the argument 1 before it is visible on the
            // panel.
            addtolist(con, 1);
            // Mouse clicks on the label are routed to this panel's click handler. The handler is
            // attached once, because each call here works on a new label.
            con.MouseClick += new MouseEventHandler(click);
            this.Controls.Add(con);
            // BringToFront puts the new label on top, so labels added later overlap earlier ones
            // where they meet.
            con.BringToFront();
        }

    }
}
