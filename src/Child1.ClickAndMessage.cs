/*
 * Handles mouse clicks on the design-surface controls hosted by this panel, creates new text
 * labels, and sizes controls by width bands. click is the MouseClick handler for each
 * UserControl2, and retmessagetemplate attaches it to the labels it creates. A left click stores
 * the sender in selectcontrol and sets controlflag; a right click reads those two fields to pick a
 * context menu. A later left click configures MainForm's property area according to the control's
 * Name. Empty word-art and text labels are dropped on either button, and _My_Last_Used_Control
 * stops the property area from being rebuilt when the same control is clicked twice.
 */
namespace JalsaDex;

using JalsaDex.Controls;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public partial class Child1 : Panel
{
    /// <summary>
    /// Runs in three stages: left-click selection and cleanup, right-click menus, then
    /// property-panel setup for a left click. Each stage reads the selectcontrol and controlflag
    /// fields that earlier clicks may have set. The stages share one try block, so an exception at
    /// any point stops the rest of the method and is shown by the catch below. Changes already made
    /// before the exception are kept.
    /// </summary>
    public void click(object sender, MouseEventArgs e)
    {
        try
        {
            // Captured before panel7 is moved or shown below, so the later !visible check still
            // knows whether the panel was hidden when this click began.
            bool visible = MainForm.mainfrm.panel7.Visible;
            if (e.Button == MouseButtons.Left)
            {
                // The selection lives in a field rather than a local, because a later right click
                // acts on it instead of on that click's sender.
                selectcontrol = (UserControl2) sender;
                // Clears the handles of any earlier selection before the new control is checked.
                PickBox.picbox.Remove();
                MainForm.mainfrm.enablecon();
                // The four paste items follow copypastecontrol: they are enabled only while
                // something has been copied.
                if (MainForm.mainfrm.copypastecontrol != null)
                {
                    Paste.Enabled = true;
                    MainForm.mainfrm.pastecon.Enabled = true;
                    MainForm.mainfrm.PasteControl.Enabled = true;
                    pastetoolStripMenuItem1.Enabled = true;
                }
                else
                {
                    Paste.Enabled = false;
                    pastetoolStripMenuItem1.Enabled = false;
                    MainForm.mainfrm.pastecon.Enabled = false;
                    MainForm.mainfrm.PasteControl.Enabled = false;
                }

                // Invalidate repaints the container. The empty-content checks below run only while
                // the control is still parented on the surface.
                if (selectcontrol.Parent != null)
                {
                    selectcontrol.Parent.Invalidate();
                    // Word art with an empty Wordtext is discarded: its handles and the control
                    // are removed, the selection is cleared and the main form is reset. The early
                    // return means no property panel is shown. The word-art test compares against
                    // "" exactly, while the TextLabel test trims first, so a label holding "  " is
                    // removed but word art holding "  " is kept.
                    if (selectcontrol.Name == "wordart")
                    {
                        if (selectcontrol.Wordtext == "")
                        {
                            PickBox.picbox.removehandles();
                            Controls.Remove(selectcontrol);
                            selectcontrol = null;
                            MainForm.mainfrm.disable();
                            MainForm.mainfrm.changeback();
                            return;
                        }
                    }
                    else if (selectcontrol.Name == "TextLabel" && (selectcontrol.text.Trim() == ""))
                    {
                        PickBox.picbox.removehandles();
                        Controls.Remove(selectcontrol);
                        selectcontrol = null;
                        MainForm.mainfrm.disable();
                        MainForm.mainfrm.changeback();
                        return;
                    }
                }

                // Marks that a control, rather than the bare panel, was the last thing
                // left-clicked. The right-click stage uses this flag to choose between the two
                // context menus.
                controlflag = true;
            }

            if (e.Button == MouseButtons.Right)
            {
                // A right click repeats the empty-content cleanup on the control stored by an
                // earlier left click, not on this sender. Here the TextLabel text is compared
                // untrimmed, so a label holding "  " survives a right click. controlflag is also
                // reset, so the next right click shows the panel menu.
                if (selectcontrol != null)
                {
                    if (selectcontrol.Name == "wordart")
                    {
                        if (selectcontrol.Wordtext == "")
                        {
                            PickBox.picbox.removehandles();
                            Controls.Remove(selectcontrol);
                            selectcontrol = null;
                            controlflag = false;
                            MainForm.mainfrm.disable();
                            MainForm.mainfrm.changeback();
                            return;
                        }
                    }
                    else if ((selectcontrol.Name == "TextLabel") && (selectcontrol.text == ""))
                    {
                        PickBox.picbox.removehandles();
                        Controls.Remove(selectcontrol);
                        selectcontrol = null;
                        controlflag = false;
                        MainForm.mainfrm.disable();
                        MainForm.mainfrm.changeback();
                        return;
                    }
                }

                // Cursor.Position is in screen coordinates, which is what
                // ContextMenuStrip.Show(Point) expects. This menu is for the selected control, and
                // only its Paste item is refreshed here.
                if (controlflag)
                {
                    Point point = new Point(Cursor.Position.X, Cursor.Position.Y);
                    enable();
                    if (MainForm.mainfrm.copypastecontrol != null)
                    {
                        Paste.Enabled = true;
                    }
                    else
                    {
                        Paste.Enabled = false;
                    }

                    contextMenuStrip1.Show(point);
                }

                // This test runs after the block above, which never changes controlflag, so
                // exactly one of the two menus is shown. The panel's own menu comes from
                // child.contextMenuStrip2, and the pick box is cleared because nothing is
                // selected.
                if (!controlflag)
                {
                    Point point2 = new Point(Cursor.Position.X, Cursor.Position.Y);
                    if (MainForm.mainfrm.copypastecontrol != null)
                    {
                        pastetoolStripMenuItem1.Enabled = true;
                    }
                    else
                    {
                        pastetoolStripMenuItem1.Enabled = false;
                    }

                    child.contextMenuStrip2.Show(point2);
                    PickBox.picbox.Remove();
                }
            }

            // The property stage runs only for a left click that left a parented selection. Clicks
            // that removed an empty control have already returned.
            if (selectcontrol != null && e.Button == MouseButtons.Left && selectcontrol.Parent != null)
            {
                // A locked control (enable false) gets no property panel. The user is told to
                // unlock it, the pick box is cleared, and the view is scrolled to the origin and
                // re-centred before focus returns to panel1.
                if (!selectcontrol.enable)
                {
                    foreach (UserControl2 _ in Controls)
                    {
                        PickBox.picbox.Remove();
                    }

                    MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Recording the sender here means a later click on the same control takes the
                    // enabled branch's equality test. No property panel is built for it until
                    // another control has been clicked in between.
                    _My_Last_Used_Control = (Control) sender;
                    MainForm.mainfrm.changeback();
                    
                    MainForm.mainfrm.panel1.HorizontalScroll.Value = 0;
                    MainForm.mainfrm.panel1.VerticalScroll.Value = 0;
                    CenterDrawingArea(1.0);
                    
                    MainForm.mainfrm.panel1.Focus();
                    MainForm.mainfrm.panel1.Select();
                }
                else if (selectcontrol.enable)
                {
                    // The panel is set up only when the sender differs from the last control
                    // handled, so repeated clicks on one control leave the property area as it is.
                    // The Name checks below are separate ifs, but the names differ, so at most one
                    // branch runs.
                    if (_My_Last_Used_Control != (Control) sender)
                    {
                        _My_Last_Used_Control = (Control) sender;
                        // Each type branch follows the same pattern. It sets label6's caption,
                        // shows one tab control at Point(3, 45) with a type-specific height, and
                        // hides the others. It then calls MainForm's function for that type and
                        // adds panel7 to panel12. A control belongs to one parent, so the Add
                        // moves panel7 into panel12 if it sits elsewhere.
                        if (selectcontrol.Name == "line")
                        {
                            enableshortcuts();
                            MainForm.mainfrm.label6.Text = "Line Property";
                            MainForm.mainfrm.tabControl2.Visible = true;
                            MainForm.mainfrm.tabControl2.Size = new Size(258, 403);
                            MainForm.mainfrm.tabControl2.Location = new Point(3, 45);
                            MainForm.mainfrm.tabControl3.Visible = false;
                            MainForm.mainfrm.tabControl4.Visible = false;
                            MainForm.mainfrm.tabControl5.Visible = false;
                            MainForm.mainfrm.tabControl6.Visible = false;
                            MainForm.mainfrm.panel25.Visible = false;
                            MainForm.mainfrm.linefunction(selectcontrol);
                            MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                        }

                        if (selectcontrol.Name == "UserControl_picbox")
                        {
                            enableshortcuts();
                            // A picture whose _imgpath file is missing gets a message instead of a
                            // panel. _My_Last_Used_Control was already set to this sender, so
                            // clicking the same picture again skips this check and does nothing.
                            if (File.Exists(selectcontrol._imgpath))
                            {
                                MainForm.mainfrm.label6.Text = "Picture Property";
                                MainForm.mainfrm.tabControl2.Visible = false;
                                MainForm.mainfrm.tabControl3.Size = new Size(258, 444);
                                MainForm.mainfrm.tabControl3.Location = new Point(3, 45);
                                MainForm.mainfrm.tabControl3.Visible = true;
                                MainForm.mainfrm.tabControl4.Visible = false;
                                MainForm.mainfrm.tabControl5.Visible = false;
                                MainForm.mainfrm.tabControl6.Visible = false;
                                MainForm.mainfrm.panel25.Visible = false;
                                MainForm.mainfrm.picturefunction(selectcontrol);
                                MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                            }
                            else
                            {
                                MessageBox.Show("Image not found", "Message", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                PickBox.picbox.Remove();
                                MainForm.mainfrm.changeback();
                                return;
                            }
                        }

                        // Unlike the other branches, the text branch does not call
                        // enableshortcuts. It calls loaddataset before textfunction, while the
                        // shape branch calls loaddataset after toolfunction.
                        if (selectcontrol.Name == "TextLabel")
                        {
                            MainForm.mainfrm.label6.Text = "Text Property";
                            MainForm.mainfrm.tabControl2.Visible = false;
                            MainForm.mainfrm.tabControl4.Size = new Size(258, 479);
                            MainForm.mainfrm.tabControl4.Location = new Point(3, 45);
                            MainForm.mainfrm.tabControl3.Visible = false;
                            MainForm.mainfrm.tabControl4.Visible = true;
                            MainForm.mainfrm.tabControl5.Visible = false;
                            MainForm.mainfrm.tabControl6.Visible = false;
                            MainForm.mainfrm.panel25.Visible = false;
                            MainForm.mainfrm.loaddataset();
                            MainForm.mainfrm.textfunction(selectcontrol);
                            MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                        }

                        // Signature and barcode share panel25, sized 258×269 with an Ivory
                        // background, instead of a tab control. No MainForm per-type function is
                        // called for them here.
                        if ((selectcontrol.Name == "sign") || (selectcontrol.Name == "barcode"))
                        {
                            enableshortcuts();
                            if (selectcontrol.Name == "sign")
                            {
                                MainForm.mainfrm.label6.Text = "Signature Property";
                            }

                            if (selectcontrol.Name == "barcode")
                            {
                                MainForm.mainfrm.label6.Text = "Barcode Property";
                            }

                            MainForm.mainfrm.tabControl2.Visible = false;
                            MainForm.mainfrm.tabControl3.Visible = false;
                            MainForm.mainfrm.tabControl4.Visible = false;
                            MainForm.mainfrm.tabControl6.Visible = false;
                            MainForm.mainfrm.tabControl5.Visible = false;
                            MainForm.mainfrm.panel25.Visible = true;
                            MainForm.mainfrm.panel25.Size = new Size(258, 269);
                            MainForm.mainfrm.panel25.Location = new Point(3, 45);
                            MainForm.mainfrm.panel25.BackColor = Color.Ivory;
                            MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                        }

                        if ((selectcontrol.Name == "Arc") || (selectcontrol.Name == "CustomPolygon") ||
                            (selectcontrol.Name == "Diamond") || (selectcontrol.Name == "Pieshape") ||
                            (selectcontrol.Name == "RoundedRec") || (selectcontrol.Name == "UserControl_star") ||
                            (selectcontrol.Name == "UserControl_traingle") || (selectcontrol.Name == "UserControl1") ||
                            (selectcontrol.Name == "UserControlrec") || (selectcontrol.Name == "Wingdingsfont") ||
                            (selectcontrol.Name == "wordart"))
                        {
                            enableshortcuts();

                            // A shape is opened if any one of three holds: the _imgpath file
                            // exists, imgpath is empty, or hatchstyle is not "Image :". So any
                            // shape with a non-image fill style passes. The message path is taken
                            // only when hatchstyle is "Image :", imgpath is non-empty and the
                            // _imgpath file is missing.
                            if (File.Exists(selectcontrol._imgpath) || selectcontrol.imgpath == "" ||
                                selectcontrol.hatchstyle != "Image :")
                            {
                                if (selectcontrol.Name == "UserControlrec")
                                {
                                    MainForm.mainfrm.label6.Text = "Rectangle Property";
                                }

                                if (selectcontrol.Name == "UserControl1")
                                {
                                    MainForm.mainfrm.label6.Text = "Ellipse Property";
                                }

                                if (selectcontrol.Name == "Arc")
                                {
                                    MainForm.mainfrm.label6.Text = "Arc Property";
                                }

                                if (selectcontrol.Name == "UserControl_traingle")
                                {
                                    MainForm.mainfrm.label6.Text = "Triangle Property";
                                }

                                if (selectcontrol.Name == "RoundedRec")
                                {
                                    MainForm.mainfrm.label6.Text = "RoundedRectangle Property";
                                }

                                if (selectcontrol.Name == "Wingdingsfont")
                                {
                                    MainForm.mainfrm.label6.Text = "Style Property";
                                }

                                if (selectcontrol.Name == "UserControl_star")
                                {
                                    MainForm.mainfrm.label6.Text = "Star Property";
                                }

                                if (selectcontrol.Name == "wordart")
                                {
                                    MainForm.mainfrm.label6.Text = "WordArt Property";
                                }

                                if (selectcontrol.Name == "Pieshape")
                                {
                                    MainForm.mainfrm.label6.Text = "Pie Property";
                                }

                                if (selectcontrol.Name == "Diamond")
                                {
                                    MainForm.mainfrm.label6.Text = "Diamond Property";
                                }

                                if (selectcontrol.Name == "CustomPolygon")
                                {
                                    MainForm.mainfrm.label6.Text = "CustomPolygon Property";
                                }

                                MainForm.mainfrm.tabControl2.Visible = false;
                                MainForm.mainfrm.tabControl5.Size = new Size(258, 466);
                                MainForm.mainfrm.tabControl5.Location = new Point(3, 45);
                                MainForm.mainfrm.tabControl3.Visible = false;
                                MainForm.mainfrm.tabControl4.Visible = false;
                                MainForm.mainfrm.tabControl6.Visible = false;
                                MainForm.mainfrm.tabControl5.Visible = true;
                                MainForm.mainfrm.panel25.Visible = false;
                                MainForm.mainfrm.toolfunction(selectcontrol);
                                MainForm.mainfrm.loaddataset();
                                MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                            }
                            else
                            {
                                MessageBox.Show("Image not found", "Message", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                PickBox.picbox.Remove();
                                MainForm.mainfrm.changeback();
                                return;
                            }
                        }

                        // The panel is shown and the view reset only when panel7 was hidden at the
                        // start of the click. If it was already visible, the user's scroll
                        // position is kept.
                        if (!visible)
                        {
                            MainForm.mainfrm.panel7.Visible = true;
                            
                            MainForm.mainfrm.panel1.HorizontalScroll.Value = 0;
                            MainForm.mainfrm.panel1.VerticalScroll.Value = 0;
                            CenterDrawingArea(1.0);
                        }
                    }
                }
                else
                {
                    MainForm.mainfrm.panel7.Visible = false;
                    CenterDrawingArea(1.0);
                }
            }
        }
        catch (Exception exception)
        {
            // Every exception ends up here and is shown with a trailing period. Nothing is
            // rethrown, so the event handler always returns normally.
            MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Builds a new TextLabel for the string s: Arial 12, black foreground, transparent background,
    /// no border, placed at (40, 60). The label is sized to its measured text, recorded through
    /// temp.Add1, wired to click and added to this panel. The new label is not selected; the user
    /// must click it to get its property panel.
    /// </summary>
    public void retmessagetemplate(string s)
    {
        Cursor = Cursors.Arrow;
        MainForm.mainfrm.dynamicflag = true;
        pencilflag = false;
        TextLabel label = new TextLabel();
        // The label's hash code becomes its ID and is also copied into the panel's id and nameid
        // fields.
        id = label.GetHashCode();
        label.ID = id;
        nameid = id;
        label.text = s;
        label.tfont = new Font("Arial", 12f);
        label.txtfont = new Font("Arial", 12f);
        label.duptxtfont = new Font("Arial", 12f);
        label.barsource = "Manual";
        label.borderwidth = 2;
        label.fcolor1 = Color.Black;
        label.fcolor2 = Color.Black;
        label.bcolor1 = Color.Transparent;
        label.bcolor2 = Color.Transparent;
        label._forclrstyle = "Solid Color";
        label._backclrstyle = "Set Transparent";
        label._bordercheck = false;
        label.Control = false;
        label.Location = new Point(40, 60);
        MainForm.mainfrm.fontDialog1.MinSize = 0;
        MainForm.mainfrm.fontDialog1.MaxSize = 0;

        // The label is wired to the pick box before it is sized or added to Controls.
        PickBox.picbox.WireControl(label);
        // The text is measured with the label's own Graphics. The width is padded by one pixel and
        // both values are rounded by Convert.ToInt32, which uses banker's rounding. For example, a
        // measured 57.3 × 18.4 gives Size(58, 18).
        Graphics graphics = label.CreateGraphics();
        SizeF ef = graphics.MeasureString(label.text, label.tfont);
        float width = ef.Width;
        float height = graphics.MeasureString(label.text, label.tfont).Height;

        Size size = new Size(Convert.ToInt32(width + 1f), Convert.ToInt32(height));

        label.Size = size;
        // resizecontrol is called after the measured size has been applied to the label.
        resizecontrol(label, current, ft);
        int p_Enable = 1;
        string fontname = label._wingfonttext;
        string fonttext = label._wingfontname;
        // The snapshot is taken before MouseClick is wired and before the label joins Controls, so
        // it records the label's state as first built. The literal 1 in p_Enable is passed where
        // the other values come from label properties.
        temp.Add1(new Classinputstore(label.BackgroundImage, label.Name, label.BackColor, label.Wordtext, label.Width,
            label.Height, label.Location, label.Font, label._wingfonttext, label._wingfontname, label.Color,
            label.Borderwidth, label.Dashstyle, label.color1, label.color2, label.transparency, label.rotate,
            label.hatchstyle, label.Hatch, label.gradientrotate, label.forcolor1, label.forcolor2, label.backcolor1,
            label.backcolor2, label.forangle, label.backangle, label.RotationAngle1, label.Text1, label.textfont,
            label.Bordercolor1, label.Borderwidth1, label.Borderstyle1, p_Enable, label.Forcolorstyle,
            label.Backcolorstyle, label.Bordercheck, label.Control, label.imgpath, label.image, label.ID,
            label.Brightness, label.Gamma, label.Contrast, label.Hue, label.gray, label.invert, label.flipvertical,
            label.fliphorizontal, label.Picturebordercheck, label.baralign, label.barlblloc, label.barsource,
            label.bardataset, label.barencode, label.barrotate, label.enable, label.startcap, label.endcap,
            label.linedirection, label.linepoint1, label.linepoint2, label.linecolor, label.bardata, label.barcount,
            label.shadowcheck, label.shdwangle1, label.shdwangle2, label.shdwcolr, label.TextOrientation,
            label.toolbordercheck, label.stringalign, label.txtautochk, label.arcstartangle, label.arcsweepangle,
            label.toolbordercheck, label.stringalign, label.txtautochk, label.txtshrink, label.dupshdw1, label.dupshdw2,
            label.barchk, label.pencilshape, label.duptxtfont, label.barsize, label.identification, label.TabIndex));
        // Later clicks on the label go through the selection and property logic in click.
        label.MouseClick += click;
        // Marks the document as changed and enables both undo controls now that the label's
        // snapshot has been stored.
        MainForm.mainfrm.Dirty = true;
        MainForm.mainfrm.un.Enabled = true;
        MainForm.mainfrm.undo.Enabled = true;
        Controls.Add(label);
        // Controls.Add has just made this panel the label's Parent, so Parent is non-null here.
        label.Parent.Invalidate();
        label.BringToFront();
        // chngecolor runs only when dskimg is set.
        if (dskimg != null)
        {
            chngecolor();
        }
    }

    /// <summary>
    /// Sets the width to width + 2 and derives the height from which 380-pixel band the width falls
    /// in. For n from 2 to 9, a width strictly between 380(n-1) and 380n gives height × n + 2.
    /// Widths below 380 get height + 12, and widths above 3420 get height × 10 + 2. For example,
    /// 500 × 20 becomes 502 × 42, 200 × 20 becomes 202 × 32, and 4000 × 20 becomes 4002 × 202. A
    /// width of exactly 380, 760, and so on up to 3420 matches no branch, and the size is left
    /// unchanged.
    /// </summary>
    public void controlsize(UserControl2 con, int width, int height)
    {
        if ((width > 380) && (width < 760))
        {
            // The checked context makes an overflowing height product throw OverflowException
            // instead of wrapping around.
            int num3 = checked((int)Math.Round(Convert.ToDouble(height * 2 + 2d)));
            con.Size = new Size(width + 2, num3);
        }
        else if (width < 380)
        {
            int num6 = checked((int)Math.Round(Convert.ToDouble(height + 10 + 2d)));
            con.Size = new Size(width + 2, num6);
        }
        else if ((width > 760) && (width < 1140))
        {
            int num3 = checked((int)Math.Round(Convert.ToDouble(height * 3 + 2d)));
            con.Size = new Size(width + 2, num3);
        }
        else if ((width > 1140) && (width < 1520))
        {
            int num3 = checked((int)Math.Round(Convert.ToDouble(height * 4 + 2d)));
            con.Size = new Size(width + 2, num3);
        }
        else if ((width > 1520) && (width < 1900))
        {
            int num3 = checked((int)Math.Round(Convert.ToDouble(height * 5 + 2d)));
            con.Size = new Size(width + 2, num3);
        }
        else if ((width > 1900) && (width < 2280))
        {
            int num3 = checked((int)Math.Round(Convert.ToDouble(height * 6 + 2d)));
            con.Size = new Size(width + 2, num3);
        }
        else if ((width > 2280) && (width < 2660))
        {
            int num3 = checked((int)Math.Round(Convert.ToDouble(height * 7 + 2d)));
            con.Size = new Size(width + 2, num3);
        }
        else if ((width > 2660) && (width < 3040))
        {
            int num3 = checked((int)Math.Round(Convert.ToDouble(height * 8 + 2d)));
            con.Size = new Size(width + 2, num3);
        }
        else if ((width > 3040) && (width < 3420))
        {
            int num3 = checked((int)Math.Round(Convert.ToDouble(height * 9 + 2d)));
            con.Size = new Size(width + 2, num3);
        }
        else if (width > 3420)
        {
            int num3 = checked((int)Math.Round(Convert.ToDouble(height * 10 + 2d)));
            con.Size = new Size(width + 2, num3);
        }
    }
}
