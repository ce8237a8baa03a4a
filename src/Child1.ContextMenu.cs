/*
 * Maps hatch-style names to GDI+ HatchStyle values and handles mouse clicks and context-menu
 * commands on the Child1 drawing panel. A click first syncs the main form's image-adjustment
 * controls with this panel's background image. A left click then drops the current selection, and
 * a right click opens one of two menus depending on controlflag. Cut and Copy store the selected
 * control of whichever of Child1, Child2, Child3 or Child4 is hosted in MainForm.mainfrm.panel1
 * into MainForm.mainfrm.copypastecontrol. Paste later consumes that control through
 * CutCopyPasteDelete, and most other items forward straight to MainForm methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using JalsaDex.Controls;
using System.Xml.Schema;


using BarcodeLib;


using Excel = Microsoft.Office.Interop.Excel;


namespace JalsaDex
{
    public partial class Child1 : Panel
    {
        /// <summary>
        /// Shared instance that the handlers test for membership in MainForm.mainfrm.panel1 to
        /// decide whether Child1 is the panel on show.
        /// </summary>
        public static Child1 child = new Child1();



        /// <summary>
        /// Returns the HatchStyle for a style name, or LightUpwardDiagonal when the name matches no
        /// case (including null, which matches no string case). Matching is exact and
        /// case-sensitive, and several keys differ from the enum name. "MinHorizontalVertical"
        /// gives Horizontal, and "Max", "Cross" and "LargeGrid" all give Cross. "WeavePlaid" gives
        /// Weave, and the key for LightVertical is spelled "Lightvertical". So "LightVertical" as
        /// input returns the default.
        /// </summary>
        public HatchStyle stylefiller(string s)
        {
            // Default kept for any input that no case below replaces.
            HatchStyle st = HatchStyle.LightUpwardDiagonal;
            switch (s)
            {

                // Key text differs from the enum member it yields.
                case "MinHorizontalVertical":
                    st = System.Drawing.Drawing2D.HatchStyle.Horizontal;
                    break;

                case "ForwardDiagonal":
                    st = System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal;
                    break;
                case "BackwardDiagonal":
                    st = System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal;
                    break;
                // "Max", "Cross" and "LargeGrid" all collapse to the same Cross pattern.
                case "Max":
                    st = System.Drawing.Drawing2D.HatchStyle.Cross;
                    break;

                case "Cross":
                    st = System.Drawing.Drawing2D.HatchStyle.Cross;
                    break;
                case "LargeGrid":
                    st = System.Drawing.Drawing2D.HatchStyle.Cross;
                    break;
                case "DiagonalCross":
                    st = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
                    break;
                case "Percent05":
                    st = System.Drawing.Drawing2D.HatchStyle.Percent05;
                    break;
                case "Percent10":
                    st = System.Drawing.Drawing2D.HatchStyle.Percent10;
                    break;
                case "Percent20":
                    st = System.Drawing.Drawing2D.HatchStyle.Percent20;
                    break;
                case "Percent25":
                    st = System.Drawing.Drawing2D.HatchStyle.Percent25;
                    break;
                case "Percent30":
                    st = System.Drawing.Drawing2D.HatchStyle.Percent30;
                    break;
                case "Percent40":
                    st = System.Drawing.Drawing2D.HatchStyle.Percent40;
                    break;
                case "Percent50":
                    st = System.Drawing.Drawing2D.HatchStyle.Percent50;
                    break;
                case "Percent60":
                    st = System.Drawing.Drawing2D.HatchStyle.Percent60;
                    break;
                case "Percent70":
                    st = System.Drawing.Drawing2D.HatchStyle.Percent70;
                    break;
                case "Percent75":
                    st = System.Drawing.Drawing2D.HatchStyle.Percent75;
                    break;
                case "Percent80":
                    st = System.Drawing.Drawing2D.HatchStyle.Percent80;
                    break;
                case "Percent90":
                    st = System.Drawing.Drawing2D.HatchStyle.Percent90;
                    break;
                case "LightDownwardDiagonal":
                    st = System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal;
                    break;
                case "LightUpwardDiagonal":
                    st = System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal;
                    break;
                case "DarkDownwardDiagonal":
                    st = System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal;
                    break;
                case "DarkUpwardDiagonal":
                    st = System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal;
                    break;
                case "WideDownwardDiagonal":
                    st = System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal;
                    break;
                case "WideUpwardDiagonal":
                    st = System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal;
                    break;
                // Lowercase "v" in the key; only this exact spelling selects LightVertical.
                case "Lightvertical":
                    st = System.Drawing.Drawing2D.HatchStyle.LightVertical;
                    break;
                case "LightHorizontal":
                    st = System.Drawing.Drawing2D.HatchStyle.LightHorizontal;
                    break;
                case "NarrowVertical":
                    st = System.Drawing.Drawing2D.HatchStyle.NarrowVertical;
                    break;
                case "NarrowHorizontal":
                    st = System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal;
                    break;
                case "DarkVertical":
                    st = System.Drawing.Drawing2D.HatchStyle.DarkVertical;
                    break;
                case "DarkHorizontal":
                    st = System.Drawing.Drawing2D.HatchStyle.DarkHorizontal;
                    break;
                case "DashedDownwardDiagonal":
                    st = System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal;
                    break;
                case "DashedUpwardDiagonal":
                    st = System.Drawing.Drawing2D.HatchStyle.DashedUpwardDiagonal;
                    break;
                case "DashedHorizontal":
                    st = System.Drawing.Drawing2D.HatchStyle.DashedHorizontal;
                    break;
                case "DashedVertical":
                    st = System.Drawing.Drawing2D.HatchStyle.DashedVertical;
                    break;
                case "SmallConfetti":
                    st = System.Drawing.Drawing2D.HatchStyle.SmallConfetti;
                    break;
                case "LargeConfetti":
                    st = System.Drawing.Drawing2D.HatchStyle.LargeConfetti;
                    break;
                case "ZigZag":
                    st = System.Drawing.Drawing2D.HatchStyle.ZigZag;
                    break;
                case "Wave":
                    st = System.Drawing.Drawing2D.HatchStyle.Wave;
                    break;
                case "DiagonalBrick":
                    st = System.Drawing.Drawing2D.HatchStyle.DiagonalBrick;
                    break;
                case "HorizontalBrick":
                    st = System.Drawing.Drawing2D.HatchStyle.HorizontalBrick;
                    break;
                // "WeavePlaid" yields HatchStyle.Weave.
                case "WeavePlaid":
                    st = System.Drawing.Drawing2D.HatchStyle.Weave;
                    break;

                case "Divot":
                    st = System.Drawing.Drawing2D.HatchStyle.Divot;
                    break;
                case "DottedGrid":
                    st = System.Drawing.Drawing2D.HatchStyle.DottedGrid;
                    break;
                case "DottedDiamond":
                    st = System.Drawing.Drawing2D.HatchStyle.DottedDiamond;
                    break;
                case "Shingle":
                    st = System.Drawing.Drawing2D.HatchStyle.Shingle;
                    break;
                case "Trellis":
                    st = System.Drawing.Drawing2D.HatchStyle.Trellis;
                    break;
                case "Sphere":
                    st = System.Drawing.Drawing2D.HatchStyle.Sphere;
                    break;
                case "SmallGrid":
                    st = System.Drawing.Drawing2D.HatchStyle.SmallGrid;
                    break;
                case "SmallCheckerBoard":
                    st = System.Drawing.Drawing2D.HatchStyle.SmallCheckerBoard;
                    break;
                case "LargeCheckerBoard":
                    st = System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard;
                    break;
                case "OutlinedDiamond":
                    st = System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond;
                    break;
                case "SolidDiamond":
                    st = System.Drawing.Drawing2D.HatchStyle.SolidDiamond;
                    break;

            }
            return st;
        }

        /// <summary>
        /// Handles every mouse click on the panel. It refreshes the adjustment sliders and previews
        /// from this panel's background state and restores the zoom text. A left click clears the
        /// selection, and a right click opens a context menu. The scroll position is then reset and
        /// the drawing area re-centred. Any exception raised in these steps, for example a
        /// TrackBar.Value outside its Minimum–Maximum range, is swallowed by the outer catch. It
        /// skips every step after the one that threw, including the final Refresh.
        /// </summary>
        public void Child1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                enableshortcuts();

                // With a background image, the adjustment panel is enabled and its sliders take
                // this panel's gamma, brightness, contrast and hue. Without one, the panel is
                // disabled and the preview pictures are cleared.
                if (dskimg != null)
                {
                    MainForm.mainfrm.panel9.Enabled = true;
                    // Sliders and preview are only loaded when this singleton is the panel
                    // currently hosted in panel1.
                    if (MainForm.mainfrm.panel1.Controls.Contains(child))
                    {
                        MainForm.mainfrm.trackBarGamma.Value = gamma;
                        MainForm.mainfrm.trackBar2.Value = brightness;
                        MainForm.mainfrm.trackBar3.Value = contrast;
                        MainForm.mainfrm.trackBar4.Value = hue;
                        MainForm.mainfrm.pictureBox5.BackgroundImage = dskimg;
                        MainForm.mainfrm.changebackeffect(child.dummyimage);
                    }
                }
                else
                {
                    MainForm.mainfrm.panel9.Enabled = false;
                    MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox5.BackgroundImage = null;
                }

                // Restores the saved zoom text and appends a percent sign when it lacks one, e.g.
                // "100" becomes "100%".
                MainForm.mainfrm.tZoom.Text = MainForm.mainfrm.tempcurrentzoom;
                if (MainForm.mainfrm.tZoom.Text.Contains("%") == false)
                {

                    MainForm.mainfrm.tZoom.Text += "%";

                }




                if (e.Button == MouseButtons.Left)
                {
                    // A left click on the background ends the current selection: the pick-box
                    // handles are removed and selection-dependent commands on the main form are
                    // disabled.
                    if (selectcontrol != null)
                    {
                        PickBox.picbox.Remove();
                        this.controlflag = false;
                        MainForm.mainfrm.disablecon();
                    }

                }



                // Runs for every button, before the right-click branch decides which menu to show.
                MainForm.mainfrm.changeback();
                if (e.Button == MouseButtons.Right)
                {
                    if (selectcontrol != null)
                    {
                        // A right click discards a selected wordart or text label whose text is
                        // empty. It removes the handles and the control, clears the selection, and
                        // returns without showing any menu.
                        if (selectcontrol.Name == "wordart")
                        {
                            if (selectcontrol.Wordtext == "")
                            {
                                PickBox.picbox.removehandles();
                                this.Controls.Remove(this.selectcontrol);
                                selectcontrol = null;
                                controlflag = false;
                                MainForm.mainfrm.disable();
                                MainForm.mainfrm.changeback();
                                return;
                            }


                        }
                        else if (selectcontrol.Name == "TextLabel")
                        {
                            if (selectcontrol.text == "")
                            {
                                PickBox.picbox.removehandles();
                                this.Controls.Remove(this.selectcontrol);
                                selectcontrol = null;
                                controlflag = false;
                                MainForm.mainfrm.disable();
                                MainForm.mainfrm.changeback();
                                return;
                            }

                        }


                    }

                    // contextMenuStrip1 is the menu for a selected control; Cursor.Position is in
                    // screen coordinates, which is what ContextMenuStrip.Show(Point) expects.
                    if (this.controlflag == true)
                    {
                        Point p = Cursor.Position;
                        Point b = new Point(p.X, Cursor.Position.Y);

                        contextMenuStrip1.Show(b);


                    }
                    // With no control selected, contextMenuStrip2 is shown. Its paste item is
                    // enabled only when something has been cut or copied into copypastecontrol.
                    if (this.controlflag == false)
                    {
                        Point p = Cursor.Position;
                        Point b = new Point(p.X, Cursor.Position.Y);
                        if (MainForm.mainfrm.copypastecontrol != null)
                        {
                            pastetoolStripMenuItem1.Enabled = true;
                        }
                        else
                        {
                            pastetoolStripMenuItem1.Enabled = false;
                        }
                        contextMenuStrip2.Show(b);
                    }
                }
                // Scroll reset and re-centring have their own catch so a failure there still lets
                // the form refresh.
                try
                {
                    MainForm.mainfrm.panel1.HorizontalScroll.Value = 0;
                    MainForm.mainfrm.panel1.VerticalScroll.Value = 0;
                    CenterDrawingArea(1);
                }
                catch (System.Exception)
                {

                }

                MainForm.mainfrm.Refresh();
            }
            catch (Exception)
            {

            }




        }

        /// <summary>
        /// Cuts the selected control of whichever child panel is hosted in panel1. The control is
        /// stored in MainForm.mainfrm.copypastecontrol and CutCopyPasteDelete is called with the
        /// cut flag (first argument) set. The paste items here and on the main form are then
        /// enabled. A control whose enable flag is false is treated as locked and only produces a
        /// message asking to unlock it. Each of the four panels is checked in its own if, not an
        /// else-if chain.
        /// </summary>
        private void Cut_Click(object sender, EventArgs e)
        {
            if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
            {
                if (selectcontrol != null)
                {
                    // Cutting needs the control to be unlocked; Copy below has no such check.
                    if (selectcontrol.enable == true)
                    {
                        pastetoolStripMenuItem1.Enabled = true;
                        MainForm.mainfrm.copypastecontrol = selectcontrol;
                        MainForm.mainfrm.CutCopyPasteDelete(true, false, false);
                        Paste.Enabled = true;
                        MainForm.mainfrm.pastecon.Enabled = true;
                        MainForm.mainfrm.PasteControl.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(this, "please unlock control to Cut", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
            {
                if (Child2.child2.selectcontrol != null)
                {
                    if (Child2.child2.selectcontrol.enable == true)
                    {
                        pastetoolStripMenuItem1.Enabled = true;
                        MainForm.mainfrm.copypastecontrol = Child2.child2.selectcontrol;
                        MainForm.mainfrm.CutCopyPasteDelete(true, false, false);
                        Paste.Enabled = true;
                        MainForm.mainfrm.pastecon.Enabled = true;
                        MainForm.mainfrm.PasteControl.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(this, "please unlock control to Cut", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
            {
                if (Child3.child3.selectcontrol != null)
                {
                    if (Child3.child3.selectcontrol.enable == true)
                    {
                        pastetoolStripMenuItem1.Enabled = true;
                        MainForm.mainfrm.copypastecontrol = Child3.child3.selectcontrol;
                        MainForm.mainfrm.CutCopyPasteDelete(true, false, false);
                        Paste.Enabled = true;
                        MainForm.mainfrm.pastecon.Enabled = true;
                        MainForm.mainfrm.PasteControl.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(this, "please unlock control to Cut", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
            {
                if (Child4.child4.selectcontrol != null)
                {
                    if (Child4.child4.selectcontrol.enable == true)
                    {
                        pastetoolStripMenuItem1.Enabled = true;
                        MainForm.mainfrm.copypastecontrol = Child4.child4.selectcontrol;
                        MainForm.mainfrm.CutCopyPasteDelete(true, false, false);
                        Paste.Enabled = true;
                        MainForm.mainfrm.pastecon.Enabled = true;
                        MainForm.mainfrm.PasteControl.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(this, "please unlock control to Cut", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

            }


        }

        /// <summary>
        /// Copies the selected control of the hosted child panel into copypastecontrol and calls
        /// CutCopyPasteDelete with the copy flag (second argument). It then enables the paste
        /// commands. Unlike Cut, the lock state is not checked, so locked controls can still be
        /// copied.
        /// </summary>
        private void Copy_Click(object sender, EventArgs e)
        {
            if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
            {
                if (selectcontrol != null)
                {
                    pastetoolStripMenuItem1.Enabled = true;
                    MainForm.mainfrm.copypastecontrol = Child1.child.selectcontrol;
                    MainForm.mainfrm.CutCopyPasteDelete(false, true, false);
                    MainForm.mainfrm.pastecon.Enabled = true;
                    MainForm.mainfrm.PasteControl.Enabled = true;
                    Paste.Enabled = true;
                }

            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
            {
                if (Child2.child2.selectcontrol != null)
                {
                    pastetoolStripMenuItem1.Enabled = true;
                    MainForm.mainfrm.copypastecontrol = Child2.child2.selectcontrol;
                    MainForm.mainfrm.CutCopyPasteDelete(false, true, false);
                    MainForm.mainfrm.pastecon.Enabled = true;
                    MainForm.mainfrm.PasteControl.Enabled = true;
                    Paste.Enabled = true;
                }

            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
            {
                if (Child3.child3.selectcontrol != null)
                {
                    pastetoolStripMenuItem1.Enabled = true;
                    MainForm.mainfrm.copypastecontrol = Child3.child3.selectcontrol;
                    MainForm.mainfrm.CutCopyPasteDelete(false, true, false);
                    MainForm.mainfrm.pastecon.Enabled = true;
                    MainForm.mainfrm.PasteControl.Enabled = true;
                    Paste.Enabled = true;
                }

            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
            {
                if (Child4.child4.selectcontrol != null)
                {
                    pastetoolStripMenuItem1.Enabled = true;
                    MainForm.mainfrm.copypastecontrol = Child4.child4.selectcontrol;
                    MainForm.mainfrm.CutCopyPasteDelete(false, true, false);
                    MainForm.mainfrm.pastecon.Enabled = true;
                    MainForm.mainfrm.PasteControl.Enabled = true;
                    Paste.Enabled = true;
                }

            }



        }

        /// <summary>
        /// Pastes whatever Cut or Copy last stored, via CutCopyPasteDelete with only the paste flag
        /// (third argument) set.
        /// </summary>
        private void Paste_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.CutCopyPasteDelete(false, false, true);
        }

        /// <summary>
        /// Deletes through the main form, then removes the selection handles and greys out the
        /// selection-dependent menu items.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.delete();
            PickBox.picbox.Remove();
            disable();
        }

        /// <summary>
        /// Enables the menu items that act on a selected control and the matching commands on the
        /// main form. Paste is not touched here; it is only enabled by Cut or Copy.
        /// </summary>
        public void enable()
        {
            MainForm.mainfrm.enablecon();
            this.Cut.Enabled = true;
            this.Copy.Enabled = true;
            this.Delete.Enabled = true;
            this.BringToFront.Enabled = true;
            this.SendToBack.Enabled = true;
            this.lck.Enabled = true;
            this.unlck.Enabled = true;
        }

        /// <summary>
        /// Disables the selection-dependent menu items and main-form commands, and Paste as well,
        /// so Paste stays off until the next Cut or Copy.
        /// </summary>
        public void disable()
        {
            MainForm.mainfrm.disablecon();
            this.Cut.Enabled = false;
            this.Copy.Enabled = false;
            this.Delete.Enabled = false;
            this.Paste.Enabled = false;
            this.BringToFront.Enabled = false;
            this.SendToBack.Enabled = false;
            this.lck.Enabled = false;
            this.unlck.Enabled = false;
        }

        private void BringToFront_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.bringfront();
        }

        private void SendToBack_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.sendback();
        }

        /// <summary>
        /// Makes the background the active target: it calls changeback and resize, then loads the
        /// hosted child panel's gamma, brightness, contrast and hue into the sliders. It then
        /// applies changebackeffect to that panel's dummyimage. When the hosted panel has no
        /// background image, the adjustment panel is disabled and its previews are cleared instead.
        /// Unlike the mouse-click path, the image branch here does not re-enable panel9 or set
        /// pictureBox5.
        /// </summary>
        private void SelectBackground_Click(object sender, EventArgs e)
        {


            MainForm.mainfrm.changeback();
            MainForm.mainfrm.resize();
            if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
            {
                if (Child1.child.dskimg != null)
                {
                    MainForm.mainfrm.trackBarGamma.Value = Child1.child.gamma;
                    MainForm.mainfrm.trackBar2.Value = Child1.child.brightness;
                    MainForm.mainfrm.trackBar3.Value = Child1.child.contrast;
                    MainForm.mainfrm.trackBar4.Value = Child1.child.hue;
                    MainForm.mainfrm.changebackeffect(child.dummyimage);
                }
                else
                {
                    MainForm.mainfrm.panel9.Enabled = false;
                    MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox5.BackgroundImage = null;
                }

            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
            {
                if (Child2.child2.dskimg != null)
                {
                    MainForm.mainfrm.trackBarGamma.Value = Child2.child2.gamma;
                    MainForm.mainfrm.trackBar2.Value = Child2.child2.brightness;
                    MainForm.mainfrm.trackBar3.Value = Child2.child2.contrast;
                    MainForm.mainfrm.trackBar4.Value = Child2.child2.hue;
                    MainForm.mainfrm.changebackeffect(Child2.child2.dummyimage);
                }
                else
                {
                    MainForm.mainfrm.panel9.Enabled = false;
                    MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox5.BackgroundImage = null;
                }

            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
            {
                if (Child3.child3.dskimg != null)
                {
                    MainForm.mainfrm.trackBarGamma.Value = Child3.child3.gamma;
                    MainForm.mainfrm.trackBar2.Value = Child3.child3.brightness;
                    MainForm.mainfrm.trackBar3.Value = Child3.child3.contrast;
                    MainForm.mainfrm.trackBar4.Value = Child3.child3.hue;
                    MainForm.mainfrm.changebackeffect(Child3.child3.dummyimage);
                }
                else
                {
                    MainForm.mainfrm.panel9.Enabled = false;
                    MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox5.BackgroundImage = null;
                }

            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
            {
                if (Child4.child4.dskimg != null)
                {
                    MainForm.mainfrm.trackBarGamma.Value = Child4.child4.gamma;
                    MainForm.mainfrm.trackBar2.Value = Child4.child4.brightness;
                    MainForm.mainfrm.trackBar3.Value = Child4.child4.contrast;
                    MainForm.mainfrm.trackBar4.Value = Child4.child4.hue;
                    MainForm.mainfrm.changebackeffect(Child4.child4.dummyimage);
                }
                else
                {
                    MainForm.mainfrm.panel9.Enabled = false;
                    MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox5.BackgroundImage = null;
                }

            }










            // Repaints the main form after the sliders and previews have been updated.
            MainForm.mainfrm.Refresh();
        }

        private void Export_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.Export_IMAGE_Or_PDF();
        }

        private void Properties_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.properties();
        }

        private void lck_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.lockcont();
        }

        private void unlck_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.unlockcontrols();
        }

        /// <summary>
        /// The menu item's displayed Text is passed as the shape key, so renaming the item changes
        /// what changeshape receives. UpDate_RHS follows each shape change.
        /// </summary>
        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.changeshape(rectangleToolStripMenuItem.Text);
            MainForm.mainfrm.UpDate_RHS();
        }

        private void roundedRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.changeshape(roundedRectangleToolStripMenuItem.Text);
            MainForm.mainfrm.UpDate_RHS();
        }

        private void ellipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.changeshape(ellipseToolStripMenuItem.Text);
            MainForm.mainfrm.UpDate_RHS();
        }

        /// <summary>
        /// Same pattern: the item's Text is the size key handed to changeshape.
        /// </summary>
        private void standardSize120120ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.changeshape(standardSize120120ToolStripMenuItem.Text);
            MainForm.mainfrm.UpDate_RHS();
        }

        private void miniSize8080ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.changeshape(miniSize8080ToolStripMenuItem.Text);
            MainForm.mainfrm.UpDate_RHS();
        }

        /// <summary>
        /// Paste from the background menu; UpDate_RHS runs after the paste, unlike Paste_Click.
        /// </summary>
        private void pastetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.CutCopyPasteDelete(false, false, true);
            MainForm.mainfrm.UpDate_RHS();
        }

  
    }



}
