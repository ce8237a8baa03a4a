/*
 * Runs a set of MainForm editing commands across four child canvases, Child1 to Child4, and
 * touches each canvas only when panel1 currently contains it. The property and cut commands read
 * each canvas's selectcontrol, its enable (lock) flag and controlflag, then route the selection to
 * a per-canvas handler or to clickproperty and CutCopyPasteDelete. Toolbar buttons and menu items
 * come in mirrored pairs that are enabled and disabled together. The image effect methods turn
 * four track bar positions into a colour matrix and draw the result into pictureBox5, and check()
 * puts back the plain image when every bar is at its neutral value. removegraphics resets
 * clipboard, grid, undo and selection state, and CloseDocument uses the dirty flag to decide
 * whether the current document may be replaced.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;

using JalsaDex.Controls;

using File = System.IO.File;

namespace JalsaDex;

public partial class MainForm : Form
{
    /// <summary>
    /// Background thumbnails built by createbackgrounds, sized to the file list; slot 0 is never
    /// filled because the build loop starts at 1.
    /// </summary>
    public PictureBox[] pic;

    public bool dynamicflag;

    /// <summary>
    /// Control held after a cut; cutobject sets it from the selected control and removegraphics
    /// clears it to null.
    /// </summary>
    public UserControl2 copypastecontrol;

    /// <summary>
    /// Zoom text that properties() writes back into tZoom before it inspects any selection.
    /// </summary>
    public string tempcurrentzoom;

    /// <summary>
    /// One of four grid flags; removegraphics resets all four to false in a single chained
    /// assignment.
    /// </summary>
    public bool gridview;

    public bool gridview2;

    public bool gridview3;

    public bool gridview4;

    /// <summary>
    /// Static reference to the form; cutobject calls disable() through it rather than through this.
    /// </summary>
    public static MainForm mainfrm;

    private string s;

    /// <summary>
    /// When false, CloseDocument returns true at once without asking the user to save.
    /// </summary>
    public bool dirty;

    /// <summary>
    /// C1 to C4 are passed to the mail dialog as MySide1 to MySide4 in sendmail.
    /// </summary>
    private Child1 C1;

    private Child2 C2;

    private Child3 C3;

    private Child4 C4;

    /// <summary>
    /// Toolbar counterpart of the undo menu item (re pairs with Redo); removegraphics disables both
    /// members of each pair.
    /// </summary>
    public ToolStripButton un;

    public ToolStripButton re;

    public ToolStripButton cutcon;

    public ToolStripButton copycon;

    public ToolStripButton pastecon;

    public ToolStripButton deletecon;

    public ToolStripButton sndback;

    public ToolStripButton brngfrnt;

    /// <summary>
    /// Zoom box; changeshape appends a percent sign to its text when one is missing.
    /// </summary>
    public ToolStripComboBox tZoom;

    public ToolStripButton lockcon;

    public ToolStripButton unlockcon;

    public ToolStripButton leftalign;

    public ToolStripButton halign;

    public ToolStripButton rytalign;

    public ToolStripButton topalgn;

    public ToolStripButton valign;

    public ToolStripButton bottomalign;

    public ToolStripMenuItem undo;

    public ToolStripMenuItem Redo;

    public ToolStripMenuItem CutControl;

    public ToolStripMenuItem CopyControl;

    public ToolStripMenuItem PasteControl;

    public ToolStripMenuItem DeleteControl;

    public ToolStripMenuItem lockToolStripMenuItem;

    public ToolStripMenuItem unlockToolStripMenuItem;

    public ToolStripMenuItem bringToFrontToolStripMenuItem;

    public ToolStripMenuItem sendToBackToolStripMenuItem;

    public ToolStripMenuItem leftToolStripMenuItem;

    public ToolStripMenuItem rightToolStripMenuItem;

    public ToolStripMenuItem hcenterToolStripMenuItem;

    public ToolStripMenuItem vcenterToolStripMenuItem;

    public ToolStripMenuItem topToolStripMenuItem;

    public ToolStripMenuItem bottomToolStripMenuItem;

    /// <summary>
    /// Holds the background thumbnails; createbackgrounds disposes and clears its contents before
    /// rebuilding them.
    /// </summary>
    private TabPage tabPage1;

    /// <summary>
    /// Effect preview; puteffects writes the adjusted image here and check() may replace it with an
    /// unaltered clone.
    /// </summary>
    public PictureBox pictureBox5;

    /// <summary>
    /// Scratch list of background file paths; createbackgrounds reads its item indices to choose
    /// which image each thumbnail loads.
    /// </summary>
    private ListBox listBox1;

    /// <summary>
    /// trackBar3 scales colours, trackBar2 translates them, trackBar4 rotates hue and trackBarGamma
    /// sets gamma; see puteffects for the factors.
    /// </summary>
    public TrackBar trackBar3;

    public TrackBar trackBar4;

    public TrackBar trackBar2;

    public TrackBar trackBarGamma;

    private NumericUpDown numericUpDown1;

    private Button button5;

    private TextBox textBox1;

    public Panel panel1;

    private TextBox textBox2;

    private CheckBox checkBox1;

    private TextBox textBox4;

    private GroupBox groupBox1;

    /// <summary>
    /// textBox5 and textBox21 block cutobject while either has keyboard focus.
    /// </summary>
    public TextBox textBox5;

    public TextBox textBox21;





    /// <summary>
    /// Static switch; when true, sendmail shows a limitation message and returns without opening
    /// the mail dialog.
    /// </summary>
    public static bool Demo;

    /// <summary>
    /// Turns on the commands that need a selected control: alignment, cut, copy, delete, lock,
    /// unlock and z-order, each as a toolbar button and menu item pair, plus Child1's own copy,
    /// delete and z-order items. Paste, undo and redo are left untouched because other methods
    /// control them.
    /// </summary>
    public void enablecon()
    {
        leftalign.Enabled = true;
        leftToolStripMenuItem.Enabled = true;
        rytalign.Enabled = true;
        rightToolStripMenuItem.Enabled = true;
        halign.Enabled = true;
        hcenterToolStripMenuItem.Enabled = true;
        valign.Enabled = true;
        vcenterToolStripMenuItem.Enabled = true;
        topalgn.Enabled = true;
        topToolStripMenuItem.Enabled = true;
        bottomalign.Enabled = true;
        bottomToolStripMenuItem.Enabled = true;
        cutcon.Enabled = true;
        CutControl.Enabled = true;
        copycon.Enabled = true;
        CopyControl.Enabled = true;
        deletecon.Enabled = true;
        DeleteControl.Enabled = true;
        lockcon.Enabled = true;
        lockToolStripMenuItem.Enabled = true;
        unlockcon.Enabled = true;
        unlockToolStripMenuItem.Enabled = true;
        sendToBackToolStripMenuItem.Enabled = true;
        sndback.Enabled = true;
        bringToFrontToolStripMenuItem.Enabled = true;
        brngfrnt.Enabled = true;
        Child1.child.Enabled = true;
        Child1.child.Copy.Enabled = true;
        Child1.child.Delete.Enabled = true;
        Child1.child.BringToFront.Enabled = true;
        Child1.child.SendToBack.Enabled = true;
    }

    /// <summary>
    /// Opens the property editor for the current selection on each canvas that panel1 contains. The
    /// four blocks are independent, so every canvas present is handled in turn. A locked selection
    /// (enable false) shows a message. With no selection (controlflag false), the Property dialog
    /// opens, preloaded with the label height and width, instead.
    /// </summary>
    public void properties()
    {
        try
        {
            // Restores the saved zoom text first, so any dialog opened below starts from that zoom
            // value.
            tZoom.Text = tempcurrentzoom;
            if (panel1.Controls.Contains(Child1.child))
            {
                // controlflag marks whether a control is selected on this canvas; the else branch
                // falls back to the label size dialog.
                if (Child1.child.controlflag)
                {
                    // enable false means the control is locked, which leads to the unlock message
                    // instead of an editor.
                    if (Child1.child.selectcontrol.enable)
                    {
                        if (Child1.child.selectcontrol != null)
                        {
                            if (Child1.child.selectcontrol.Name == "UserControl_picbox")
                            {
                                clickproperty(Child1.child.selectcontrol);
                            }
                            if (Child1.child.selectcontrol.Name == "TextLabel")
                            {
                                clickproperty(Child1.child.selectcontrol);
                            }
                            if (Child1.child.selectcontrol.Name == "line")
                            {
                                clickproperty(Child1.child.selectcontrol);
                            }
                            // Barcodes and signatures use the canvas's own handlers; every other
                            // name, including picbox, TextLabel, line and any unlisted name,
                            // reaches clickproperty through exactly one of these branches.
                            if (Child1.child.selectcontrol.Name == "barcode")
                            {
                                Child1.child.barcodecontrol(Child1.child.selectcontrol);
                            }
                            if (Child1.child.selectcontrol.Name == "sign")
                            {
                                Child1.child.signatuecontrol(Child1.child.selectcontrol);
                            }
                            // Catch-all for names not handled above, so unknown control types
                            // still get the generic property editor.
                            if (Child1.child.selectcontrol.Name != "barcode" && Child1.child.selectcontrol.Name != "line" && Child1.child.selectcontrol.Name != "TextLabel" && Child1.child.selectcontrol.Name != "UserControl_picbox" && Child1.child.selectcontrol.Name != "sign")
                            {
                                clickproperty(Child1.child.selectcontrol);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "please unlock object to work on it's property.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // The dialog's height and width spinners are set from labelnamesize before
                    // ShowDialog, so it opens showing the current label dimensions.
                    Property.pro.numericUpDown1.Value = labelnamesize.lblsizefrm.deciheight;
                    Property.pro.numericUpDown2.Value = labelnamesize.lblsizefrm.deciwidth;
                    Property.pro.ShowDialog();
                }
            }
            // Same dispatch as for Child1, applied to Child2; Child3 and Child4 follow below with
            // identical logic.
            if (panel1.Controls.Contains(Child2.child2))
            {
                if (Child2.child2.controlflag)
                {
                    if (Child2.child2.selectcontrol.enable)
                    {
                        if (Child2.child2.selectcontrol != null)
                        {
                            if (Child2.child2.selectcontrol.Name == "UserControl_picbox")
                            {
                                clickproperty(Child2.child2.selectcontrol);
                            }
                            if (Child2.child2.selectcontrol.Name == "TextLabel")
                            {
                                clickproperty(Child2.child2.selectcontrol);
                            }
                            if (Child2.child2.selectcontrol.Name == "line")
                            {
                                clickproperty(Child2.child2.selectcontrol);
                            }
                            if (Child2.child2.selectcontrol.Name == "barcode")
                            {
                                Child2.child2.barcodecontrol(Child2.child2.selectcontrol);
                            }
                            if (Child2.child2.selectcontrol.Name == "sign")
                            {
                                Child2.child2.signatuecontrol(Child2.child2.selectcontrol);
                            }
                            if (Child2.child2.selectcontrol.Name != "barcode" && Child2.child2.selectcontrol.Name != "line" && Child2.child2.selectcontrol.Name != "TextLabel" && Child2.child2.selectcontrol.Name != "UserControl_picbox" && Child2.child2.selectcontrol.Name != "sign")
                            {
                                clickproperty(Child2.child2.selectcontrol);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "please unlock object to work on it's property.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    Property.pro.numericUpDown1.Value = labelnamesize.lblsizefrm.deciheight;
                    Property.pro.numericUpDown2.Value = labelnamesize.lblsizefrm.deciwidth;
                    Property.pro.ShowDialog();
                }
            }
            if (panel1.Controls.Contains(Child3.child3))
            {
                if (Child3.child3.controlflag)
                {
                    if (Child3.child3.selectcontrol.enable)
                    {
                        if (Child3.child3.selectcontrol != null)
                        {
                            if (Child3.child3.selectcontrol.Name == "UserControl_picbox")
                            {
                                clickproperty(Child3.child3.selectcontrol);
                            }
                            if (Child3.child3.selectcontrol.Name == "TextLabel")
                            {
                                clickproperty(Child3.child3.selectcontrol);
                            }
                            if (Child3.child3.selectcontrol.Name == "line")
                            {
                                clickproperty(Child3.child3.selectcontrol);
                            }
                            if (Child3.child3.selectcontrol.Name == "barcode")
                            {
                                Child3.child3.barcodecontrol(Child3.child3.selectcontrol);
                            }
                            if (Child3.child3.selectcontrol.Name == "sign")
                            {
                                Child3.child3.signatuecontrol(Child3.child3.selectcontrol);
                            }
                            if (Child3.child3.selectcontrol.Name != "barcode" && Child3.child3.selectcontrol.Name != "line" && Child3.child3.selectcontrol.Name != "TextLabel" && Child3.child3.selectcontrol.Name != "UserControl_picbox" && Child3.child3.selectcontrol.Name != "sign")
                            {
                                clickproperty(Child3.child3.selectcontrol);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "please unlock object to work on it's property.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    Property.pro.numericUpDown1.Value = labelnamesize.lblsizefrm.deciheight;
                    Property.pro.numericUpDown2.Value = labelnamesize.lblsizefrm.deciwidth;
                    Property.pro.ShowDialog();
                }
            }
            if (panel1.Controls.Contains(Child4.child4))
            {
                if (Child4.child4.controlflag)
                {
                    if (Child4.child4.selectcontrol.enable)
                    {
                        if (Child4.child4.selectcontrol != null)
                        {
                            if (Child4.child4.selectcontrol.Name == "UserControl_picbox")
                            {
                                clickproperty(Child4.child4.selectcontrol);
                            }
                            if (Child4.child4.selectcontrol.Name == "TextLabel")
                            {
                                clickproperty(Child4.child4.selectcontrol);
                            }
                            // In this block the barcode test comes before line; the result is the
                            // same because a name matches at most one test.
                            if (Child4.child4.selectcontrol.Name == "barcode")
                            {
                                Child4.child4.barcodecontrol(Child4.child4.selectcontrol);
                            }
                            if (Child4.child4.selectcontrol.Name == "line")
                            {
                                clickproperty(Child4.child4.selectcontrol);
                            }
                            if (Child4.child4.selectcontrol.Name == "sign")
                            {
                                Child4.child4.signatuecontrol(Child4.child4.selectcontrol);
                            }
                            if (Child4.child4.selectcontrol.Name != "barcode" && Child4.child4.selectcontrol.Name != "line" && Child4.child4.selectcontrol.Name != "TextLabel" && Child4.child4.selectcontrol.Name != "UserControl_picbox" && Child4.child4.selectcontrol.Name != "sign")
                            {
                                clickproperty(Child4.child4.selectcontrol);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock object to work on it's property.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    Property.pro.numericUpDown1.Value = labelnamesize.lblsizefrm.deciheight;
                    Property.pro.numericUpDown2.Value = labelnamesize.lblsizefrm.deciwidth;
                    Property.pro.ShowDialog();
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception raised by the handlers above ends the remaining canvas checks and is
            // shown as a message.
            MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Applies a named card shape. The two known preset names first resize the layout, for example
    /// "Mini Size (80 * 80)" calls Change_Size(80, 80); any other string skips the resize but is
    /// still passed on.
    /// </summary>
    public void changeshape(string s)
    {
        if (s == "Standard Size (120 * 120)")
        {
            Change_Size(120, 120);
        }
        if (s == "Mini Size (80 * 80)")
        {
            Change_Size(80, 80);
        }
        // Processes pending window messages after a resize so the canvases see the new size before
        // they rebuild their shapes.
        Application.DoEvents();
        // All four canvases receive the shape whether or not panel1 holds them, so hidden sides
        // stay consistent with the visible one.
        Child1.child.getshape(s);
        Child2.child2.getshape(s);
        Child3.child3.getshape(s);
        Child4.child4.getshape(s);
        // Only canvases currently shown get their parent invalidated and repainted.
        if (panel1.Controls.Contains(Child1.child))
        {
            Child1.child.Parent.Invalidate();
        }
        if (panel1.Controls.Contains(Child2.child2))
        {
            Child2.child2.Parent.Invalidate();
        }
        if (panel1.Controls.Contains(Child3.child3))
        {
            Child3.child3.Parent.Invalidate();
        }
        if (panel1.Controls.Contains(Child4.child4))
        {
            Child4.child4.Parent.Invalidate();
        }
        // Keeps the zoom text in percent form; for example "100" becomes "100%", and "100%" is
        // left unchanged.
        if (!tZoom.Text.Contains("%"))
        {
            tZoom.Text += "%";
        }
    }

    /// <summary>
    /// Re-runs the image effects on the dummyimage of each canvas that panel1 currently contains,
    /// after a track bar moves.
    /// </summary>
    public void picturetrack()
    {
        if (panel1.Controls.Contains(Child1.child))
        {
            puteffects(Child1.child.dummyimage);
        }
        if (panel1.Controls.Contains(Child2.child2))
        {
            puteffects(Child2.child2.dummyimage);
        }
        if (panel1.Controls.Contains(Child3.child3))
        {
            puteffects(Child3.child3.dummyimage);
        }
        if (panel1.Controls.Contains(Child4.child4))
        {
            puteffects(Child4.child4.dummyimage);
        }
    }

    /// <summary>
    /// Builds a colour matrix from the track bars and draws the adjusted copy of imge into
    /// pictureBox5. A null image does nothing. Any failure is shown as a message rather than
    /// thrown.
    /// </summary>
    public void puteffects(Image imge)
    {
        try
        {
            if (imge != null)
            {
                QColorMatrix11 qColorMatrix = new QColorMatrix11();
                // Each bar step counts 0.05, so a trackBar3 value of 20 gives a scale factor of
                // 1.0; prepend and append fix the order in which scale and translate are combined.
                qColorMatrix.ScaleColors(trackBar3.Value * 0.05f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                qColorMatrix.TranslateColors(trackBar2.Value * 0.05f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
                // Hue rotation is the trackBar4 value times 4; for example 10 gives 40.
                qColorMatrix.RotateHue(trackBar4.Value * 4f);
                // Works on a new Bitmap built from imge, so the canvas's dummyimage is passed to
                // Adjust only as the source.
                Bitmap bitmap = new Bitmap(imge);
                // Gamma uses the same 0.05 step, so a bar value of 20 passes 1.0 to Adjust.
                pictureBox5.BackgroundImage = qColorMatrix.Adjust(bitmap, trackBarGamma.Value * 0.05f);
                changebackeffect(imge);
                // Runs last so that, at the neutral bar positions, the plain image replaces the
                // adjusted one.
                check();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Swaps in an unaltered clone of the canvas image when the bars sit at exactly 20, 0, 20 and
    /// 0, the positions that give factors of 1.0, 0, 0 and 1.0 in puteffects.
    /// </summary>
    public void check()
    {
        try
        {
            if (trackBar3.Value == 20 && trackBar2.Value == 0 && trackBarGamma.Value == 20 && trackBar4.Value == 0)
            {
                Image image;
                // Each canvas present overwrites pictureBox5 in turn, so if several were contained
                // the last one checked would be the one shown.
                if (panel1.Controls.Contains(Child1.child))
                {
                    image = Child1.child.dummyimage;
                    pictureBox5.BackgroundImage = (Bitmap)image.Clone();
                }
                if (panel1.Controls.Contains(Child2.child2))
                {
                    image = Child2.child2.dummyimage;
                    pictureBox5.BackgroundImage = (Bitmap)image.Clone();
                }
                if (panel1.Controls.Contains(Child3.child3))
                {
                    image = Child3.child3.dummyimage;
                    pictureBox5.BackgroundImage = (Bitmap)image.Clone();
                }
                if (panel1.Controls.Contains(Child4.child4))
                {
                    image = Child4.child4.dummyimage;
                    pictureBox5.BackgroundImage = (Bitmap)image.Clone();
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Rebuilds the background picker from the .jpg files in the Backgrounds folder under the
    /// startup path. It fills listBox1 with the paths, then adds one 55×60 thumbnail per path from
    /// index 1 on. Clicking a thumbnail raises addbackground.
    /// </summary>
    public void createbackgrounds()
    {
        listBox1.Items.Clear();
        int num;
        // Runs backwards because disposing a control removes it from its parent's collection,
        // which would shift the indices of the controls still to visit.
        for (num = tabPage1.Controls.Count - 1; num >= 0; num--)
        {
            if (tabPage1.Controls[num] is PictureBox)
            {
                ((PictureBox)tabPage1.Controls[num]).Dispose();
            }
        }
        tabPage1.Controls.Clear();
        string path = Application.StartupPath + "\\Backgrounds";
        var directoryInfo = new DirectoryInfo(path);
        foreach (var fileInfo in directoryInfo.GetFiles("*.jpg"))
        {
            listBox1.Items.Add(fileInfo.FullName);
        }
        // Needs at least two .jpg files; with fewer, RemoveAt throws ArgumentOutOfRangeException,
        // and because this call comes before the try, the caller receives it.
        listBox1.Items.RemoveAt(1);
        try
        {
            int num2 = 10;
            int num3 = 5;
            int num4 = Convert.ToInt32(listBox1.Items.Count);
            pic = new PictureBox[num4];
            // Starts at 1, so the first listed path gets no thumbnail and pic[0] stays null.
            for (var j = 1; j < num4; j++)
            {
                pic[j] = new PictureBox();
                pic[j].Location = new Point(num2, num3);
                pic[j].BackColor = Color.Transparent;
                pic[j].SizeMode = PictureBoxSizeMode.StretchImage;
                pic[j].Size = new Size(55, 60);
                pic[j].BorderStyle = BorderStyle.FixedSingle;
                // Image loads the bitmap for display, while ImageLocation keeps the path, which
                // the click handler can read back from the sender.
                pic[j].Image = Image.FromFile(listBox1.Items[j].ToString());
                pic[j].ImageLocation = listBox1.Items[j].ToString();
                pic[j].MouseClick += addbackground;
                tabPage1.Controls.Add(pic[j]);
                // Three thumbnails per row, 65 px apart horizontally and 70 px apart vertically:
                // j=1, 2 and 3 sit at x 10, 75 and 140 with y 5, then j=4 wraps to (10, 75).
                if (j % 3 == 0 && j != 0)
                {
                    num2 = 10;
                    num3 += 70;
                }
                else
                {
                    num2 += 65;
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Returns true when the current document may be discarded: it is not dirty, the user answers
    /// No, or the user answers Yes and saveformfile succeeds. Cancel or any other result returns
    /// false.
    /// </summary>
    public bool CloseDocument()
    {
        if (!dirty)
        {
            return true;
        }
        DialogResult dialogResult = MessageBox.Show(this, "Do you want to save document before opening new document?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        DialogResult dialogResult2 = dialogResult;
        switch (dialogResult2)
        {
            case DialogResult.Yes:
                // The save result decides the outcome, so a failed or cancelled save keeps the
                // current document open.
                return saveformfile();
            case DialogResult.No:
                return true;
            case DialogResult.Cancel:
                return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// Resets the editor for a new document. It clears the cut control, grid flags, the per-canvas
    /// temp lists and the four undo lists, then disables selection, paste, undo and redo commands,
    /// clears every canvas's selection flag and resets the watermark form.
    /// </summary>
    public void removegraphics()
    {
        dynamicflag = false;
        copypastecontrol = null;
        gridview = (gridview2 = (gridview3 = (gridview4 = false)));
        for (var i = 0; i < Child1.child.temp.Count; i++)
        {
            Child1.child.temp.RemoveAt(i);
        }
        for (var j = 0; j < Child2.child2.temp1.Count; j++)
        {
            Child2.child2.temp1.RemoveAt(j);
        }
        for (var k = 0; k < undotemp3.Count; k++)
        {
            undotemp3.RemoveAt(k);
        }
        for (var num = 0; num < Child3.child3.temp2.Count; num++)
        {
            Child3.child3.temp2.RemoveAt(num);
        }
        for (var num2 = 0; num2 < Child4.child4.temp3.Count; num2++)
        {
            Child4.child4.temp3.RemoveAt(num2);
        }
        for (var num3 = 0; num3 < undotemp.Count; num3++)
        {
            undotemp.RemoveAt(num3);
        }
        for (var num4 = 0; num4 < undotemp1.Count; num4++)
        {
            undotemp1.RemoveAt(num4);
        }
        for (var num5 = 0; num5 < undotemp2.Count; num5++)
        {
            undotemp2.RemoveAt(num5);
        }
        // These Clear calls leave all eight lists empty whatever the loops above removed.
        Child1.child.temp.Clear();
        Child2.child2.temp1.Clear();
        Child3.child3.temp2.Clear();
        Child4.child4.temp3.Clear();
        undotemp.Clear();
        undotemp1.Clear();
        undotemp2.Clear();
        undotemp3.Clear();
        // disable() runs before paste, undo and redo are switched off, so every editing command
        // ends up unavailable until something is selected or cut again.
        disable();
        pastecon.Enabled = false;
        PasteControl.Enabled = false;
        undo.Enabled = false;
        un.Enabled = false;
        Redo.Enabled = false;
        re.Enabled = false;
        // With controlflag false on every canvas, properties() opens the label size dialog instead
        // of a control editor.
        Child1.child.controlflag = false;
        Child2.child2.controlflag = false;
        Child3.child3.controlflag = false;
        Child4.child4.controlflag = false;
        Child1.child.Cursor = Cursors.Arrow;
        // Finally returns the watermark form to its empty starting state.
        watremark();
    }

    /// <summary>
    /// Resets the watermark form through its static instance: the checkbox is unchecked, the text
    /// box and button are disabled, the text boxes are emptied, the group is enabled and the colour
    /// swatch is grey.
    /// </summary>
    public void watremark()
    {
        watermarkpro.water.checkBox1.Checked = false;
        watermarkpro.water.button5.Enabled = false;
        watermarkpro.water.textBox4.Enabled = false;
        watermarkpro.water.textBox4.Clear();
        watermarkpro.water.groupBox1.Enabled = true;
        watermarkpro.water.textBox2.BackColor = Color.Gray;
        watermarkpro.water.textBox1.Clear();
    }

    /// <summary>
    /// Opens the mail dialog with the card orientation and the four canvases. The panel is
    /// normalized before the dialog opens and denormalized after it closes. Blocked entirely when
    /// Demo is set.
    /// </summary>
    public void sendmail()
    {
        try
        {
            if (Demo)
            {
                MessageBox.Show("This feature is not available in Demo Version.", "Demo Limitation!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!Demo)
            {
                // Normalize_Panel and Denormalize_Panel bracket the dialog, so the dialog sees the
                // panel in its normalized state.
                Normalize_Panel();
                Mail mail = new Mail(this);
                mail.Mycard_orentation = Get_MyCard_Orientation();
                mail.MySide1 = C1;
                mail.MySide2 = C2;
                mail.MySide3 = C3;
                mail.MySide4 = C4;
                mail.ShowDialog(this);
                // The dialog is disposed right after ShowDialog returns, since a modal form is not
                // disposed when it closes.
                mail.Dispose();
                mail = null;
                Denormalize_Panel();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Message");
        }
    }

    /// <summary>
    /// Cuts the selected control on whichever canvas panel1 contains. Locked controls only produce
    /// a message. An empty wordart or TextLabel is removed outright and the method returns.
    /// Otherwise the control is stored in copypastecontrol, CutCopyPasteDelete(true, false, false)
    /// runs, and the paste commands are enabled.
    /// </summary>
    public void cutobject()
    {
        try
        {
            // While either text box has focus nothing happens, so text editing in those boxes is
            // left alone.
            if (!textBox5.Focused && !textBox21.Focused)
            {
                if (panel1.Controls.Contains(Child1.child) && Child1.child.selectcontrol != null)
                {
                    if (Child1.child.selectcontrol.enable)
                    {
                        // An empty wordart (blank Wordtext) or empty TextLabel is deleted instead
                        // of being placed on the clipboard, because there would be nothing to
                        // paste.
                        if (Child1.child.selectcontrol.Name == "wordart")
                        {
                            if (Child1.child.selectcontrol.Wordtext == "")
                            {
                                // This canvas calls changeback() before removing the handles; the
                                // other three canvases call it after disable().
                                changeback();
                                PickBox.picbox.removehandles();
                                Child1.child.Controls.Remove(Child1.child.selectcontrol);
                                Child1.child.selectcontrol = null;
                                Child1.child.controlflag = false;
                                mainfrm.disable();
                                // Returning here stops the method, so no later canvas is examined
                                // in this call.
                                return;
                            }
                        }
                        else if (Child1.child.selectcontrol.Name == "TextLabel" && Child1.child.selectcontrol.text == "")
                        {
                            changeback();
                            PickBox.picbox.removehandles();
                            Child1.child.Controls.Remove(Child1.child.selectcontrol);
                            Child1.child.selectcontrol = null;
                            Child1.child.controlflag = false;
                            mainfrm.disable();
                            return;
                        }
                        // The paste items enabled are always Child1's, whichever canvas the cut
                        // came from.
                        Child1.child.pastetoolStripMenuItem1.Enabled = true;
                        // Holds a reference to the control itself; CutCopyPasteDelete receives the
                        // cut mode through its first argument.
                        copypastecontrol = Child1.child.selectcontrol;
                        CutCopyPasteDelete(true, false, false);
                        pastecon.Enabled = true;
                        PasteControl.Enabled = true;
                        Child1.child.Paste.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to Cut.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (panel1.Controls.Contains(Child2.child2) && Child2.child2.selectcontrol != null)
                {
                    if (Child2.child2.selectcontrol.enable)
                    {
                        if (Child2.child2.selectcontrol.Name == "wordart")
                        {
                            if (Child2.child2.selectcontrol.Wordtext == "")
                            {
                                PickBox.picbox.removehandles();
                                Child2.child2.Controls.Remove(Child2.child2.selectcontrol);
                                Child2.child2.selectcontrol = null;
                                Child2.child2.controlflag = false;
                                mainfrm.disable();
                                changeback();
                                return;
                            }
                        }
                        else if (Child2.child2.selectcontrol.Name == "TextLabel" && Child2.child2.selectcontrol.text == "")
                        {
                            PickBox.picbox.removehandles();
                            Child2.child2.Controls.Remove(Child2.child2.selectcontrol);
                            Child2.child2.selectcontrol = null;
                            Child2.child2.controlflag = false;
                            mainfrm.disable();
                            changeback();
                            return;
                        }
                        // Same cut path as Child1, with the source taken from Child2; Child3 and
                        // Child4 repeat it below.
                        Child1.child.pastetoolStripMenuItem1.Enabled = true;
                        copypastecontrol = Child2.child2.selectcontrol;
                        CutCopyPasteDelete(true, false, false);
                        pastecon.Enabled = true;
                        PasteControl.Enabled = true;
                        Child1.child.Paste.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to Cut.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (panel1.Controls.Contains(Child3.child3) && Child3.child3.selectcontrol != null)
                {
                    if (Child3.child3.selectcontrol.enable)
                    {
                        if (Child3.child3.selectcontrol.Name == "wordart")
                        {
                            if (Child3.child3.selectcontrol.Wordtext == "")
                            {
                                PickBox.picbox.removehandles();
                                Child3.child3.Controls.Remove(Child3.child3.selectcontrol);
                                Child3.child3.selectcontrol = null;
                                Child3.child3.controlflag = false;
                                mainfrm.disable();
                                changeback();
                                return;
                            }
                        }
                        else if (Child3.child3.selectcontrol.Name == "TextLabel" && Child3.child3.selectcontrol.text == "")
                        {
                            PickBox.picbox.removehandles();
                            Child3.child3.Controls.Remove(Child3.child3.selectcontrol);
                            Child3.child3.selectcontrol = null;
                            Child3.child3.controlflag = false;
                            mainfrm.disable();
                            changeback();
                            return;
                        }
                        Child1.child.pastetoolStripMenuItem1.Enabled = true;
                        copypastecontrol = Child3.child3.selectcontrol;
                        CutCopyPasteDelete(true, false, false);
                        pastecon.Enabled = true;
                        PasteControl.Enabled = true;
                        Child1.child.Paste.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to Cut.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (panel1.Controls.Contains(Child4.child4) && Child4.child4.selectcontrol != null)
                {
                    if (Child4.child4.selectcontrol.enable)
                    {
                        if (Child4.child4.selectcontrol.Name == "wordart")
                        {
                            if (Child4.child4.selectcontrol.Wordtext == "")
                            {
                                PickBox.picbox.removehandles();
                                Child4.child4.Controls.Remove(Child4.child4.selectcontrol);
                                Child4.child4.selectcontrol = null;
                                Child4.child4.controlflag = false;
                                mainfrm.disable();
                                changeback();
                                return;
                            }
                        }
                        else if (Child4.child4.selectcontrol.Name == "TextLabel" && Child4.child4.selectcontrol.text == "")
                        {
                            PickBox.picbox.removehandles();
                            Child4.child4.Controls.Remove(Child4.child4.selectcontrol);
                            Child4.child4.selectcontrol = null;
                            Child4.child4.controlflag = false;
                            mainfrm.disable();
                            changeback();
                            return;
                        }
                        Child1.child.pastetoolStripMenuItem1.Enabled = true;
                        copypastecontrol = Child4.child4.selectcontrol;
                        CutCopyPasteDelete(true, false, false);
                        pastecon.Enabled = true;
                        PasteControl.Enabled = true;
                        Child1.child.Paste.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to Cut.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // An exception from any canvas block ends the cut and is reported in a message box.
            MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
