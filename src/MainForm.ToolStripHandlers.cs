/*
 * Handles the main form's toolbar, context-menu and zoom-box events. Most handlers forward to a
 * single MainForm method. Each block that acts on the design checks which of the four side
 * surfaces (Child1.child to Child4.child4) is currently inside panel1 and reads from or writes to
 * that one. Zoom changes typed into tZoom, made by the zoom buttons or picked from its list all
 * end up in tZoom_KeyDown or tZoom_SelectedIndexChanged. Those two push the percentage to all four
 * surfaces, so every side stays at the same zoom. The image handlers copy a surface's colour
 * settings to the track bars or show a preset preview in pictureBox5.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        #region ALIGN CONTEXT MENU
        /// <summary>
        /// Fills the shared watermark dialog from whichever side surface panel1 is showing and then
        /// opens it modally. The dialog is a single shared instance (watermarkpro.water), so its
        /// fields keep the values from the last time it was filled. If no surface is in panel1, it
        /// opens with those old values.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // TopMost is set before ShowDialog so the dialog opens above the main window.
            watermarkpro.water.TopMost = true;

            // Each of the four blocks copies the same settings from its own surface. Only the
            // surface hosted in panel1 passes its Contains check.
            if (panel1.Controls.Contains(Child1.child))
            {
                // When that surface's watermarkcheck is set, the dialog's check box is ticked and
                // textBox4 is emptied. Otherwise only the tick is cleared and textBox4 keeps its
                // old text.
                if (Child1.child.watermarkcheck)
                {
                    watermarkpro.water.checkBox1.Checked = true;
                    watermarkpro.water.textBox4.Clear();
                }
                else
                {
                    watermarkpro.water.checkBox1.Checked = false;
                }

                watermarkpro.water.comboBox1.Text = Child1.child.watermarktext;
                watermarkpro.water.textBox1.Text = Child1.child.watermarktext;
                watermarkpro.water.textBox2.BackColor = Child1.child.watermrkclr;

                // The font shows as "family,size,style" text built from watermarkfont. The font
                // dialog itself is always given waterfont1, whether or not watermarkfont is null.
                if (Child1.child.watermarkfont != null)
                {
                    watermarkpro.water.textBox3.Text = Child1.child.watermarkfont.FontFamily + "," + Child1.child.watermarkfont.Size + "," + Child1.child.watermarkfont.Style;
                    watermarkpro.water.fontDialog1.Font = Child1.child.waterfont1;
                }
                else
                {
                    watermarkpro.water.textBox3.Text = "Ariel," + 12 + ",Regular";
                    watermarkpro.water.fontDialog1.Font = Child1.child.waterfont1;
                }
            }


            // This block and the next two repeat the Child1 block for the other sides. Here the
            // text and colour are copied before the check box, but the end state is the same.
            if (panel1.Controls.Contains(Child2.child2))
            {

                watermarkpro.water.comboBox1.Text = Child2.child2.watermarktext;
                watermarkpro.water.textBox1.Text = Child2.child2.watermarktext;
                watermarkpro.water.textBox2.BackColor = Child2.child2.watermrkclr;

                if (Child2.child2.watermarkcheck)
                {
                    watermarkpro.water.checkBox1.Checked = true;
                    watermarkpro.water.textBox4.Clear();
                }
                else
                {
                    watermarkpro.water.checkBox1.Checked = false;
                }

                if (Child2.child2.watermarkfont != null)
                {
                    watermarkpro.water.textBox3.Text = Child2.child2.watermarkfont.FontFamily + "," + Child2.child2.watermarkfont.Size + "," + Child2.child2.watermarkfont.Style;
                    watermarkpro.water.fontDialog1.Font = Child2.child2.waterfont1;
                }
                else
                {
                    watermarkpro.water.textBox3.Text = "Ariel," + 12 + ",Regular";
                    watermarkpro.water.fontDialog1.Font = Child2.child2.waterfont1;
                }
            }

            if (panel1.Controls.Contains(Child3.child3))
            {

                watermarkpro.water.comboBox1.Text = Child3.child3.watermarktext;
                watermarkpro.water.textBox1.Text = Child3.child3.watermarktext;
                watermarkpro.water.textBox2.BackColor = Child3.child3.watermrkclr;

                if (Child3.child3.watermarkcheck)
                {
                    watermarkpro.water.checkBox1.Checked = true;
                    watermarkpro.water.textBox4.Clear();
                }
                else
                {
                    watermarkpro.water.checkBox1.Checked = false;
                }

                if (Child3.child3.watermarkfont != null)
                {
                    watermarkpro.water.textBox3.Text = Child3.child3.watermarkfont.FontFamily + "," + Child3.child3.watermarkfont.Size + "," + Child3.child3.watermarkfont.Style;
                    watermarkpro.water.fontDialog1.Font = Child3.child3.waterfont1;
                }
                else
                {
                    watermarkpro.water.textBox3.Text = "Ariel," + 12 + ",Regular";
                    watermarkpro.water.fontDialog1.Font = Child3.child3.waterfont1;
                }
            }

            if (panel1.Controls.Contains(Child4.child4))
            {

                watermarkpro.water.comboBox1.Text = Child4.child4.watermarktext;
                watermarkpro.water.textBox1.Text = Child4.child4.watermarktext;
                watermarkpro.water.textBox2.BackColor = Child4.child4.watermrkclr;

                if (Child4.child4.watermarkcheck)
                {
                    watermarkpro.water.checkBox1.Checked = true;
                    watermarkpro.water.textBox4.Clear();
                }
                else
                {
                    watermarkpro.water.checkBox1.Checked = false;
                }

                if (Child4.child4.watermarkfont != null)
                {
                    watermarkpro.water.textBox3.Text = Child4.child4.watermarkfont.FontFamily + "," + Child4.child4.watermarkfont.Size + "," + Child4.child4.watermarkfont.Style;
                    watermarkpro.water.fontDialog1.Font = Child4.child4.waterfont1;
                }
                else
                {
                    watermarkpro.water.textBox3.Text = "Ariel," + 12 + ",Regular";
                    watermarkpro.water.fontDialog1.Font = Child4.child4.waterfont1;
                }
            }

            // Blocks until the dialog closes. Any change made there is applied by the dialog's own
            // code, not by this handler.
            watermarkpro.water.ShowDialog();
        }

        /// <summary>
        /// The shape handlers in this group pass the Text of a menu item or button to toolshape as
        /// the frame name. Renaming that caption changes the value toolshape receives.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            string frame = barcodeToolStripMenuItem.Text;
            toolshape(frame);
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            string frame = wordArtToolStripMenuItem.Text;
            toolshape(frame);
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            string frame = toolStripButton5.Text;
            toolshape(frame);
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            string frame = toolStripButton7.Text;
            toolshape(frame);

        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            sendmail();
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            createdatset();
        }

        /// <summary>
        /// Opens the data-set manager modally, owned by this form, with the current card
        /// orientation set first. Errors from building or showing it are swallowed.
        /// </summary>
        private void Managedataset_Click(object sender, EventArgs e)
        {

            try
            {

                Manage_Data_set mds = new Manage_Data_set(0);
                mds.Mycard_orentation = Get_MyCard_Orientation();
                mds.ShowDialog(this);
                // The dialog is disposed here because ShowDialog does not dispose the form when it
                // closes.
                mds.Dispose();
                mds = null;
            }
            catch (Exception ex)
            {
            }
        }

        private void un_Click(object sender, EventArgs e)
        {
            undodocument();
        }

        private void re_Click(object sender, EventArgs e)
        {
            redocontrol();
        }

        private void cutcon_Click(object sender, EventArgs e)
        {
            cutobject();
        }

        private void copycon_Click(object sender, EventArgs e)
        {
            copyobject();
        }

        /// <summary>
        /// Pastes through the shared cut/copy/paste/delete routine with the flags false, false,
        /// true. A failure is reported with a full stop added to the message.
        /// </summary>
        private void pastecon_Click(object sender, EventArgs e)
        {
            try
            {
                CutCopyPasteDelete(false, false, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        private void deletecon_Click(object sender, EventArgs e)
        {
            delete();
        }

        private void sndback_Click(object sender, EventArgs e)
        {

            sendback();
        }

        private void brngfrnt_Click(object sender, EventArgs e)
        {

            bringfront();
        }

        /// <summary>
        /// The grid button passes its own caption to gridvw, so the caption text is what selects
        /// the grid action there.
        /// </summary>
        private void checkedgridtoolStripButton11_Click(object sender, EventArgs e)
        {
            gridvw(checkedgridtoolStripButton11.Text);

        }

        /// <summary>
        /// Sets the zoom to 100% by writing "100" into tZoom and replaying the keyboard path that a
        /// user pressing Enter would take.
        /// </summary>
        private void Actual_Click(object sender, EventArgs e)
        {
            try
            {


                // DoEvents runs pending messages first. The _IN_Process flag then makes a second
                // click that arrives during that time return at once. The flag is cleared on both
                // the normal and the error path so later clicks are not blocked.
                Application.DoEvents();
                if (_IN_Process || tZoom.Text.Trim().Length <= 0)
                    return;
                _IN_Process = true;

                int zoom = 100;
                tZoom.Text = zoom.ToString();
                // KeyDown with Return applies the zoom. The fabricated '\r' KeyPress goes through
                // the digit filter, which marks only this new args object as handled, so tZoom is
                // not affected.
                tZoom_KeyDown(tZoom, new KeyEventArgs(Keys.Return));
                tZoom_KeyPress(tZoom, new KeyPressEventArgs('\r'));
                // The percent sign is added back for display. The zoom parsers strip it before
                // converting.
                if (!tZoom.Text.Contains("%"))
                    tZoom.Text += "%";
                _IN_Process = false;
            }
            catch (Exception ex)
            {
                _IN_Process = false;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only when the front surface's height fits within both of panel1's scroll maxima, halves
        /// the current vertical scroll offset (for example 400 becomes 200), then calls
        /// sendstatus(false) and restores the percent sign in tZoom.
        /// </summary>
        private void toolStripButton41_Click(object sender, EventArgs e)
        {
            try
            {
                Application.DoEvents();

                if (_IN_Process || tZoom.Text.Trim().Length <= 0)
                    return;
                _IN_Process = true;
                int vmx = panel1.VerticalScroll.Maximum;
                int hmx = panel1.HorizontalScroll.Maximum;
                if (Child1.child.Height <= vmx && Child1.child.Height <= hmx)
                    mainfrm.panel1.VerticalScroll.Value = (int)(mainfrm.panel1.VerticalScroll.Value / 2f);
                sendstatus(false);
                if (!tZoom.Text.Contains("%"))
                    tZoom.Text += "%";
                _IN_Process = false;
            }
            catch (Exception)
            {
                _IN_Process = false;
            }
        }

        /// <summary>
        /// Doubles the zoom and caps it at 300%. For example, 75 becomes 150, and 200 becomes 400,
        /// which is clamped to 300. Text that Int32.Parse cannot read after removing "%" throws;
        /// the handler then shows the message and clears the busy flag.
        /// </summary>
        private void Zoomincon_Click(object sender, EventArgs e)
        {

            try
            {
                Application.DoEvents();

                if (_IN_Process || tZoom.Text.Trim().Length <= 0)
                    return;
                _IN_Process = true;
                string zm = tZoom.Text;
                zm = zm.Replace("%", "");
                zm = zm.Trim();
                Int32 zoom = Int32.Parse(zm);
                // At the 300% ceiling nothing is re-applied. The busy flag is cleared here because
                // this return bypasses the one at the end.
                if (zoom == 300)
                {
                    _IN_Process = false;
                    return;
                }
                zoom *= 2;
                if (zoom > 300)
                    zoom = 300;
                // The new value is written without "%" and then applied through the same Enter
                // path as typed input.
                tZoom.Text = zoom.ToString();
                tZoom_KeyDown(tZoom, new KeyEventArgs(Keys.Return));
                tZoom_KeyPress(tZoom, new KeyPressEventArgs('\r'));
                _IN_Process = false;
            }
            catch (Exception ex)
            {
                _IN_Process = false;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Halves the zoom with integer division and sets a floor of 25%. For example, 100 becomes
        /// 50, 75 becomes 37, and 40 becomes 20, which is raised to 25.
        /// </summary>
        private void zoomoutcon_Click(object sender, EventArgs e)
        {
            try
            {


                Application.DoEvents();
                if (_IN_Process || tZoom.Text.Trim().Length <= 0)
                    return;
                _IN_Process = true;
                string zm = tZoom.Text;
                zm = zm.Replace("%", "");
                zm = zm.Trim();
                Int32 zoom = Int32.Parse(zm);
                // At the 25% floor the handler returns early and clears the busy flag itself, just
                // as the zoom-in handler does at 300%.
                if (zoom == 25)
                {
                    _IN_Process = false;
                    return;
                }
                zoom /= 2;
                if (zoom < 25)
                    zoom = 25;
                tZoom.Text = zoom.ToString();
                tZoom_KeyDown(tZoom, new KeyEventArgs(Keys.Return));
                tZoom_KeyPress(tZoom, new KeyPressEventArgs('\r'));
                _IN_Process = false;
            }
            catch (Exception ex)
            {
                _IN_Process = false;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Applies the typed zoom when Enter is pressed. The value must be from 25 to 300
        /// inclusive; otherwise a message box explains the error. After a valid entry, every
        /// surface is reset to its original size and given the new factor. Only the first surface
        /// found in panel1 is kept there, the rulers are added back, and the active side is
        /// re-selected. removevalue ends up holding this zoom, so the next call knows the previous
        /// level.
        /// </summary>
        private void tZoom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                string rempercent = "";
                int z;
                int zoom = 0;
                // Blank text skips everything, including the repaint and the size boxes further
                // down.
                if (tZoom.Text.Trim() != "")
                {


                    // zoomlimit is reset to 25 on every call, so it is the fixed lower bound for
                    // the check below.
                    zoomlimit = 25;
                    try
                    {
                        // Other keys skip the parse and apply steps but still reach the repaint
                        // and the size-box update after this block.
                        if (e.KeyData == Keys.Return)
                        {
                            if ((tZoom.Text.Trim() != ""))
                            {
                                if (tZoom.Text.Trim().Contains("%"))
                                {
                                    string zmvalue = tZoom.Text.Replace("%", "").Trim();
                                    zoom = Convert.ToInt32(zmvalue);
                                }
                                else
                                {
                                    string zmvalue = tZoom.Text.Trim();
                                    zoom = Convert.ToInt32(zmvalue);
                                }

                            }
                            // Text that is not a number throws from Convert.ToInt32. The inner
                            // catch reports it, and none of the surfaces are changed.
                            if (zoom <= 300)
                            {
                                string tzm = tZoom.Text.Replace("%", "").Trim();
                                if (Convert.ToInt32(tzm) >= zoomlimit) //current zoom field value should be at least the zoom limit
                                {
                                    // wd1 and ht1 go back to orignlwd and orignlht on all four
                                    // surfaces, so each zoom is worked out from the original size
                                    // and not from the last zoomed size.
                                    dynamicflag = true;
                                    Child1.child.wd1 = orignlwd;
                                    Child1.child.ht1 = orignlht;
                                    Child2.child2.wd1 = orignlwd;
                                    Child2.child2.ht1 = orignlht;
                                    Child3.child3.wd1 = orignlwd;
                                    Child3.child3.ht1 = orignlht;
                                    Child4.child4.wd1 = orignlwd;
                                    Child4.child4.ht1 = orignlht;
                                    // controlsizeflag is cleared around this Text assignment. If
                                    // the assignment raises tZoom_SelectedIndexChanged, that
                                    // handler skips its resize path, which runs only while the
                                    // flag is set.
                                    controlsizeflag = false;
                                    tZoom.Text = tzm;
                                    controlsizeflag = true;

                                    // The surfaces are checked in order from 1 to 4. After the
                                    // first match panel1 holds only that surface, so the later
                                    // checks fail, and the rulers removed by Clear are added back
                                    // next.
                                    if (panel1.Controls.Contains(Child1.child))
                                    {
                                        panel1.Controls.Clear();
                                        panel1.Controls.Add(Child1.child);

                                    }

                                    if (panel1.Controls.Contains(Child2.child2))
                                    {
                                        panel1.Controls.Clear();
                                        panel1.Controls.Add(Child2.child2);

                                    }

                                    if (panel1.Controls.Contains(Child3.child3))
                                    {
                                        panel1.Controls.Clear();
                                        panel1.Controls.Add(Child3.child3);

                                    }

                                    if (panel1.Controls.Contains(Child4.child4))
                                    {
                                        panel1.Controls.Clear();
                                        panel1.Controls.Add(Child4.child4);

                                    }

                                    panel1.Controls.Add(hRuler1);
                                    panel1.Controls.Add(hRuler2);
                                    Child1.child.currentzoom = tZoom.Text;
                                    Child2.child2.currentzoom = tZoom.Text;
                                    Child3.child3.currentzoom = tZoom.Text;
                                    Child4.child4.currentzoom = tZoom.Text;
                                    // Current Zoom Percentage % -> 50, 75,100 etc
                                    currentzoom = tZoom.Text.Replace("%", "").Trim();
                                    tempcurrentzoom = tZoom.Text.Replace("%", "").Trim();
                                    rempercent = tZoom.Text.Replace("%", "").Trim();
                                    // z is the integer percentage, for example 150 for "150". It
                                    // drives discsize and the resize calls, and it is stored as
                                    // currentvalue.
                                    z = (Convert.ToInt32(rempercent));
                                    currentvalue = Convert.ToInt32(z);

                                    // zoomper is the zoom as a fraction, so 150% gives 1.5 and 25%
                                    // gives 0.25. The front's goes through Zoom, which also gives
                                    // the rulers the factor.
                                    Child1.child.Zoom = float.Parse(((Convert.ToDouble(tZoom.Text.Replace("%", "") ) / 100)).ToString());
                                    Child2.child2.zoomper = float.Parse(((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100)).ToString());
                                    Child3.child3.zoomper = float.Parse(((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100)).ToString());
                                    Child4.child4.zoomper = float.Parse(((Convert.ToDouble(tZoom.Text.Replace("%", "")) / 100)).ToString());

                                    // discsize is given the new percentage and the front surface's
                                    // ft value before the surfaces are resized.
                                    discsize(z, Child1.child.ft);

                                    // removevalue still holds the previous zoom at this point, so
                                    // each surface gets the old and new percentages, for example
                                    // 100 and 150. It is updated only after all four calls.
                                    Child1.child.ZoomInOutfittowindow(removevalue, z);


                                    Child2.child2.ZoomInOutfittowindow(removevalue, z);


                                    Child3.child3.ZoomInOutfittowindow(removevalue, z);


                                    Child4.child4.ZoomInOutfittowindow(removevalue, z);

                                    // Clicking the button of the side that is already active
                                    // re-runs that side's selection logic under the new zoom.
                                    if (MyActiveSide == Export_Side.Front)
                                    {
                                        toolStripButton_Front.PerformClick();
                                    }

                                    if (MyActiveSide == Export_Side.Inner_Left)
                                    {
                                        toolStripButton_In_Left.PerformClick();
                                    }

                                    if (MyActiveSide == Export_Side.Inner_Right)
                                    {
                                        toolStripButton_In_Rite.PerformClick();
                                    }

                                    if (MyActiveSide == Export_Side.Back)
                                    {
                                        toolStripButton_Back.PerformClick();
                                    }

                                    removevalue = z;
                                }
                                else
                                {
                                    MessageBox.Show(this, "Entered value is wrong.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                }
                            }
                            else
                            {
                                MessageBox.Show(this, "You can not enter value greater than 300.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            }
                            // The percent sign is added back after a valid entry, an error message
                            // or a failed parse alike.
                            if (!tZoom.Text.Contains("%"))
                                tZoom.Text += "%";
                        }
                        // The panel is repainted except when the front shape is "Rectangle" or
                        // "Rounded Rectangle".
                        if (Child1.child.gtshpe != "Rectangle" && Child1.child.gtshpe != "Rounded Rectangle")
                        {
                            panel1.Invalidate();
                            this.Refresh();
                        }
                        // The two size boxes are refreshed from the label-size form on every key
                        // press that reaches this point. A value outside a box's range throws and
                        // is reported by the inner catch.
                        Property.pro.numericUpDown1.Value = labelnamesize.lblsizefrm.deciheight;
                        Property.pro.numericUpDown2.Value = labelnamesize.lblsizefrm.deciwidth;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Lets only digits and Backspace (char 8) into the zoom box. The second test marks any
        /// other character as handled, including '.', '-', '@' and '\r'. The last test makes sure
        /// Backspace is let through.
        /// </summary>
        private void tZoom_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // On its own this test catches only '.' and '-'. Both are also caught by the next
                // test.
                if (((e.KeyChar > '9' || e.KeyChar < '0')
                    && e.KeyChar != (char)8) && e.KeyChar == '.'
                    || e.KeyChar == '-')
                {
                    e.Handled = true;
                }
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != (char)8 || e.KeyChar == '.' || e.KeyChar == '@')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)8)
                    e.Handled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// When focus leaves the box, the text is put back to the last applied zoom. Anything typed
        /// but not applied with Enter is dropped.
        /// </summary>
        private void tZoom_Leave(object sender, EventArgs e)
        {
            tZoom.Text = tempcurrentzoom;
        }

        /// <summary>
        /// Applies a zoom picked from the tZoom list, resizing and re-centring all four surfaces
        /// from the previous to the new percentage. An ellipse-shaped front is switched to a
        /// rectangle during the resize and restored after. This happens only when a panel scroll
        /// bar is visible at the start.
        /// </summary>
        private void tZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            Application.DoEvents();

            string shape = "NONE";
            // shape stays "NONE" when no scroll bar is showing, so the ellipse is not restored at
            // the end in that case.
            if (panel1.VerticalScroll.Visible || panel1.HorizontalScroll.Visible)
            {
                shape = Child1.child.gtshpe;
                if (Child1.child.gtshpe == "Ellipse")
                {

                    changeshape("Rectangle");
                    Application.DoEvents();
                }
            }

            string pr1 = "";
            string str1 = "";
            try
            {
                // While controlsizeflag is false, as during tZoom_KeyDown's own text update, none
                // of the resize work runs. The ellipse restore, side re-select and repaint below
                // still run.
                if (controlsizeflag)
                {
                    dynamicflag = true;
                    // previous zoom in % and number format
                    str1 = currentzoom.Replace("%", " ").Trim();
                    // currentzoom is the zoom applied last, so prevres and currentres give the old
                    // and new percentages. For example, switching from "100%" to "50%" gives 100
                    // and 50.
                    Int32 prevres = Convert.ToInt32(str1);
                    // current zoom in % and number format
                    pr1 = tZoom.Text.Replace("%", " ").Trim();
                    Int32 currentres = Convert.ToInt32(pr1);
                    currentvalue = currentres;
                    // removevalue is set to the new zoom so a later Enter in tZoom passes it as
                    // the previous level.
                    removevalue = currentres;
                    tempcurrentzoom = tZoom.Text;
                    discsize(currentres, Child1.child.ft);
                    Child1.child.wd1 = orignlwd;
                    Child1.child.ht1 = orignlht;
                    Child2.child2.wd1 = orignlwd;
                    Child2.child2.ht1 = orignlht;
                    Child3.child3.wd1 = orignlwd;
                    Child3.child3.ht1 = orignlht;
                    Child4.child4.wd1 = orignlwd;
                    Child4.child4.ht1 = orignlht;
                    Application.DoEvents();
                    Child1.child.Zoom = float.Parse(((Convert.ToDouble(tZoom.Text.Replace("%",""))/100)).ToString()); // rulers follow
                    Child2.child2.zoomper = float.Parse(((Convert.ToDouble(tZoom.Text.Replace("%", ""))/100)).ToString());
                    Child3.child3.zoomper = float.Parse(((Convert.ToDouble(tZoom.Text.Replace("%", ""))/100)).ToString());
                    Child4.child4.zoomper = float.Parse(((Convert.ToDouble(tZoom.Text.Replace("%", ""))/100)).ToString());
                    Application.DoEvents();
                    // All four surfaces are resized from the same pair of values, so every side
                    // stays at the same zoom even though only one is shown.
                    Child1.child.ZoomInOutfittowindow(prevres, currentres);
                    Child2.child2.ZoomInOutfittowindow(prevres, currentres);
                    Child3.child3.ZoomInOutfittowindow(prevres, currentres);
                    Child4.child4.ZoomInOutfittowindow(prevres, currentres);
                    panel1.PerformLayout();
                    Application.DoEvents();
                    // Each surface is centred after the panel layout pass, so the centring uses
                    // the panel's updated size and scroll state.
                    Child1.child.CenterDrawingArea(1.0);
                    Child2.child2.CenterDrawingArea(1.0);
                    Child3.child3.CenterDrawingArea(1.0);
                    Child4.child4.CenterDrawingArea(1.0);
                    panel1.PerformLayout();
                    Application.DoEvents();
                    Child1.child.currentzoom = tZoom.Text;
                    Child2.child2.currentzoom = tZoom.Text;
                    Child3.child3.currentzoom = tZoom.Text;
                    Child4.child4.currentzoom = tZoom.Text;
                    // currentzoom is updated last, so it becomes the previous level for the next
                    // selection. A failure earlier in this block leaves it at the old value.
                    currentzoom = mainfrm.tZoom.Text;

                    Property.pro.numericUpDown1.Value = labelnamesize.lblsizefrm.deciheight;
                    Property.pro.numericUpDown2.Value = labelnamesize.lblsizefrm.deciwidth;
                }
                // Puts the ellipse back only if it was switched to a rectangle above.
                if (shape == "Ellipse")
                {
                    changeshape("Ellipse");
                    Application.DoEvents();
                }

                if (MyActiveSide == Export_Side.Front)
                {
                    toolStripButton_Front.PerformClick();
                }

                if (MyActiveSide == Export_Side.Inner_Left)
                {
                    toolStripButton_In_Left.PerformClick();
                }

                if (MyActiveSide == Export_Side.Inner_Right)
                {
                    toolStripButton_In_Rite.PerformClick();
                }

                if (MyActiveSide == Export_Side.Back)
                {
                    toolStripButton_Back.PerformClick();
                }

                // The final repaint and layout run on every selection, even when controlsizeflag
                // skipped the resize.
                panel1.Invalidate();
                panel1.PerformLayout();
                this.Refresh();
            }
            catch (Exception ex)
            {
            }
        }

        private void tZoom_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region TOOLSTRIP
        /// <summary>
        /// The lock, unlock and six alignment handlers each call a single MainForm method with no
        /// arguments. The selection rules and the work are in those methods.
        /// </summary>
        private void lockcon_Click(object sender, EventArgs e)
        {
            lockcont();

        }

        private void unlockcon_Click(object sender, EventArgs e)
        {

            unlockcontrols();
        }

        private void leftalign_Click(object sender, EventArgs e)
        {
            alignleft();
        }

        private void halign_Click(object sender, EventArgs e)
        {
            alignhcenter();
        }

        private void rytalign_Click(object sender, EventArgs e)
        {
            alignright();
        }

        private void topalgn_Click(object sender, EventArgs e)
        {
            aligntop();
        }

        private void valign_Click(object sender, EventArgs e)
        {
            alignvcenter();
        }

        private void bottomalign_Click(object sender, EventArgs e)
        {
            alignbottom();
        }

        #endregion

        #region IMAGE
        // brightness,contrast,gamma,hue section
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            // Copies the shown surface's gamma, brightness, contrast and hue into the four track
            // bars. A stored value outside a bar's Minimum to Maximum range makes the Value
            // assignment throw, and this handler has no catch.
            if (panel1.Controls.Contains(Child1.child))
            {
                trackBarGamma.Value = Child1.child.gamma;
                trackBar2.Value = Child1.child.brightness;
                trackBar3.Value = Child1.child.contrast;
                trackBar4.Value = Child1.child.hue;
            }
            if (panel1.Controls.Contains(Child2.child2))
            {
                trackBarGamma.Value = Child2.child2.gamma;
                trackBar2.Value = Child2.child2.brightness;
                trackBar3.Value = Child2.child2.contrast;
                trackBar4.Value = Child2.child2.hue;
            }
            if (panel1.Controls.Contains(Child3.child3))
            {
                trackBarGamma.Value = Child3.child3.gamma;
                trackBar2.Value = Child3.child3.brightness;
                trackBar3.Value = Child3.child3.contrast;
                trackBar4.Value = Child3.child3.hue;
            }
            if (panel1.Controls.Contains(Child4.child4))
            {
                trackBarGamma.Value = Child4.child4.gamma;
                trackBar2.Value = Child4.child4.brightness;
                trackBar3.Value = Child4.child4.contrast;
                trackBar4.Value = Child4.child4.hue;
            }
        }

        /// <summary>
        /// Applies one colour preset. It moves the four track bars to fixed positions, builds a
        /// colour matrix (scale, then translate, then hue rotation) and shows the result on a copy
        /// of the shown surface's dummyimage in pictureBox5. The surface's own image is not changed
        /// here.
        /// </summary>
        private void pictureBox35_Click(object sender, EventArgs e)
        {
            try
            {
                // The bars are set before the matrix is built. A value outside a bar's range
                // throws, and the catch shows the message before any preview is drawn.
                trackBarGamma.Value = 49;
                trackBar2.Value = -4;
                trackBar3.Value = 25;
                trackBar4.Value = -13;

                // ScaleColors is prepended and TranslateColors is appended, so for the colour
                // channels the scale is applied before the offset. RotateHue is called after both.
                QColorMatrix11 cm = new QColorMatrix11();
                cm.ScaleColors(1.25f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                cm.TranslateColors(-0.2f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
                cm.RotateHue(-52);
            if (panel1.Controls.Contains(Child1.child))
            {
                 // new Bitmap makes a separate copy, so Adjust receives the copy and not
                 // dummyimage itself.
                 Bitmap resultBitmap = new Bitmap(Child1.child.dummyimage);
                 pictureBox5.BackgroundImage = cm.Adjust(resultBitmap, 2.45f);
            }

            if (panel1.Controls.Contains(Child2.child2))
            {
                Bitmap resultBitmap = new Bitmap(Child2.child2.dummyimage);
                pictureBox5.BackgroundImage = cm.Adjust(resultBitmap, 2.45f);
            }
            if (panel1.Controls.Contains(Child3.child3))
            {
                Bitmap resultBitmap = new Bitmap(Child3.child3.dummyimage);
                pictureBox5.BackgroundImage = cm.Adjust(resultBitmap, 2.45f);
            }
            if (panel1.Controls.Contains(Child4.child4))
            {
                Bitmap resultBitmap = new Bitmap(Child4.child4.dummyimage);
                pictureBox5.BackgroundImage = cm.Adjust(resultBitmap, 2.45f);
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Same steps as the preset above, with scale 1.1, offset -0.05, hue -108, Adjust value
        /// 1.5500001 and its own track-bar positions.
        /// </summary>
        private void pictureBox33_Click(object sender, EventArgs e)
        {
            try
            {
                trackBarGamma.Value = 31;
                trackBar2.Value = -1;
                trackBar3.Value = 22;
                trackBar4.Value = -27;
                QColorMatrix11 cm = new QColorMatrix11();
                cm.ScaleColors(1.1f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                cm.TranslateColors(-0.05f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
                cm.RotateHue(-108);

            if (panel1.Controls.Contains(Child1.child))
            {
                 Bitmap resultBitmap = new Bitmap(Child1.child.dummyimage);
                 pictureBox5.BackgroundImage = cm.Adjust(resultBitmap, 1.5500001f);
            }
            if (panel1.Controls.Contains(Child2.child2))
            {
                Bitmap resultBitmap = new Bitmap(Child2.child2.dummyimage);
                pictureBox5.BackgroundImage = cm.Adjust(resultBitmap, 1.5500001f);
            }
            if (panel1.Controls.Contains(Child3.child3))
            {
                Bitmap resultBitmap = new Bitmap(Child3.child3.dummyimage);
                pictureBox5.BackgroundImage = cm.Adjust(resultBitmap, 1.5500001f);
            }
            if (panel1.Controls.Contains(Child4.child4))
            {
                Bitmap resultBitmap = new Bitmap(Child4.child4.dummyimage);
                pictureBox5.BackgroundImage = cm.Adjust(resultBitmap, 1.5500001f);
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Same steps again with scale 1.1, no offset, hue 144, Adjust value 1.15 and its own
        /// track-bar positions.
        /// </summary>
        private void pictureBox34_Click(object sender, EventArgs e)
        {
            try
            {
                trackBarGamma.Value = 23;
                trackBar2.Value = 0;
                trackBar3.Value = 22;
                trackBar4.Value = 36;
                QColorMatrix11 cm = new QColorMatrix11();
                cm.ScaleColors(1.1f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                cm.TranslateColors(0f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
                cm.RotateHue(144);

            if (panel1.Controls.Contains(Child1.child))
            {
                Bitmap resultBitmap = new Bitmap(Child1.child.dummyimage);
                pictureBox5.BackgroundImage = cm.Adjust(resultBitmap,1.15f);
            }
            if (panel1.Controls.Contains(Child2.child2))
            {
                Bitmap resultBitmap = new Bitmap(Child2.child2.dummyimage);
                pictureBox5.BackgroundImage = cm.Adjust(resultBitmap,1.15f);
            }
            if (panel1.Controls.Contains(Child3.child3))
            {
                Bitmap resultBitmap = new Bitmap(Child3.child3.dummyimage);
                pictureBox5.BackgroundImage = cm.Adjust(resultBitmap, 1.15f);
            }
            if (panel1.Controls.Contains(Child4.child4))
            {
                Bitmap resultBitmap = new Bitmap(Child4.child4.dummyimage);
                pictureBox5.BackgroundImage = cm.Adjust(resultBitmap, 1.15f);
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// Last preset: scale 1.0 and offset 0 leave the colours unscaled and unshifted before
        /// RotateHue(-160). It uses Adjust value 1.0.
        /// </summary>
        private void pictureBox36_Click(object sender, EventArgs e)
        {
            try
            {
                trackBarGamma.Value = 20;
                trackBar2.Value = 0;
                trackBar3.Value = 20;
                trackBar4.Value = -40;
                QColorMatrix11 cm = new QColorMatrix11();
                cm.ScaleColors(1.0f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                cm.TranslateColors(0f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
                cm.RotateHue(-160f);

            if (panel1.Controls.Contains(Child1.child))
            {
                Bitmap resultBitmap = new Bitmap(Child1.child.dummyimage);
                pictureBox5.BackgroundImage = cm.Adjust(resultBitmap, 1.0f);
            }
            if (panel1.Controls.Contains(Child2.child2))
            {
                Bitmap resultBitmap = new Bitmap(Child2.child2.dummyimage);
                pictureBox5.BackgroundImage = cm.Adjust(resultBitmap, 1.0f);
            }
            if (panel1.Controls.Contains(Child3.child3))
            {
                Bitmap resultBitmap = new Bitmap(Child3.child3.dummyimage);
                pictureBox5.BackgroundImage = cm.Adjust(resultBitmap, 1.0f);
            }
            if (panel1.Controls.Contains(Child4.child4))
            {
                Bitmap resultBitmap = new Bitmap(Child4.child4.dummyimage);
                pictureBox5.BackgroundImage = cm.Adjust(resultBitmap, 1.0f);
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }



        }
        #endregion
    }
}
