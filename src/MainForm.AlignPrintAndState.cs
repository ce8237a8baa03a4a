/*
 * Carries out layout, print and state commands for the four design sides Child1.child to
 * Child4.child that the form hosts in panel1. The four align methods move the selected element of
 * every side currently in panel1, skip sides with no selection, and show a message instead of
 * moving a locked element. Printing follows a fixed order: printfile calls Normalize_Panel to
 * build detached copies C1 to C4 with cloned elements, hands them to a modal
 * Printing.PrintDocument2 dialog, and then Denormalize_Panel disposes them. close, gridvw,
 * sendstatus and discsize share state with the rest of the form through the side toolbar buttons'
 * Enabled flags, the grid flags, dynamicflag and the zoom text box, and discsize uses those button
 * states to choose which sides it updates. Most methods catch every exception and show its message
 * in a box rather than passing it on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Resources;

using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using BarcodeLib;
using System.Data.OleDb;


namespace JalsaDex
{
    public partial class MainForm : Form
    {
        #region Code for Align Horizontal Center

        /// <summary>
        /// Aligns control horizontally.
        /// </summary>
        public void alignhcenter()
        {
            // Centres the selected element of each side in panel1 from left to right and leaves
            // its vertical position as it is. The four sides are checked one after another with
            // the same steps, so if more than one side is in panel1, each side's own selection is
            // moved. A side with no selection is skipped without a message, and a locked selection
            // (enable false) only produces the unlock message. Any exception is shown in a message
            // box with a trailing period and is not passed on.
            try
            {
                Point currentpoint = new Point(0, 0);

                if (panel1.Controls.Contains(Child1.child))
                {

                    if (Child1.child.selectcontrol != null)
                    {
                        if (Child1.child.selectcontrol.enable == true)
                        {

                            // Y is taken from LocationOnClient, so only X changes. Both widths use
                            // integer division, so a side 401 wide and an element 101 wide give
                            // 200 - 50 = 150.
                            Point ctrlpoint = LocationOnClient(Child1.child.selectcontrol);
                            Child1.child.selectcontrol.Location = new Point(Child1.child.Width / 2 - Child1.child.selectcontrol.Width / 2, ctrlpoint.Y);

                            // After the move, the pick box is removed and the element's parent is
                            // invalidated so that it repaints with the element in its new place.
                            PickBox.picbox.Remove();
                            Child1.child.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }

                // This block repeats the steps for the second side and uses Child2's own width,
                // not Child1's. The same holds for the third and fourth blocks.
                if (panel1.Controls.Contains(Child2.child2))
                {
                    if (Child2.child2.selectcontrol != null)
                    {
                        if (Child2.child2.selectcontrol.enable == true)
                        {
                            Point ctrlpoint = LocationOnClient(Child2.child2.selectcontrol);
                            Child2.child2.selectcontrol.Location = new Point(Child2.child2.Width / 2 - Child2.child2.selectcontrol.Width / 2, ctrlpoint.Y);

                            PickBox.picbox.Remove();
                            Child2.child2.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                }

                if (panel1.Controls.Contains(Child3.child3))
                {
                    if (Child3.child3.selectcontrol != null)
                    {
                        if (Child3.child3.selectcontrol.enable == true)
                        {
                            Point ctrlpoint = LocationOnClient(Child3.child3.selectcontrol);
                            Child3.child3.selectcontrol.Location = new Point(Child3.child3.Width / 2 - Child3.child3.selectcontrol.Width / 2, ctrlpoint.Y);

                            PickBox.picbox.Remove();
                            Child3.child3.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }

                }

                if (panel1.Controls.Contains(Child4.child4))
                {
                    if (Child4.child4.selectcontrol != null)
                    {

                        if (Child4.child4.selectcontrol.enable == true)
                        {
                            Point ctrlpoint = LocationOnClient(Child4.child4.selectcontrol);
                            Child4.child4.selectcontrol.Location = new Point(Child4.child4.Width / 2 - Child4.child4.selectcontrol.Width / 2, ctrlpoint.Y);

                            PickBox.picbox.Remove();
                            Child4.child4.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }

                }

            }
            catch (Exception eWedding)
            {
                MessageBox.Show(this, eWedding.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region Code for Align Vertical Center

        /// <summary>
        /// Aligns control vertically.
        /// </summary>
        public void alignvcenter()
        {
            // Centres the selected element of each side in panel1 on both axes. Unlike
            // alignhcenter, both coordinates come only from the side's and the element's sizes.
            // The null, lock and exception handling is the same as in the other align methods.
            try
            {
                Point currentpoint = new Point(0, 0);


                if (panel1.Controls.Contains(Child1.child))
                {

                    if (Child1.child.selectcontrol != null)
                    {
                        if (Child1.child.selectcontrol.enable == true)
                        {

                            Point ctrlpoint = LocationOnClient(Child1.child.selectcontrol);
                            // Example: a side 400 by 300 and an element 100 by 50 give (200 - 50,
                            // 150 - 25) = (150, 125). Odd sizes round down through integer
                            // division.
                            Child1.child.selectcontrol.Location = new Point(Child1.child.Width / 2 - Child1.child.selectcontrol.Width / 2, Child1.child.Height / 2 - Child1.child.selectcontrol.Height / 2);

                            PickBox.picbox.Remove();
                            Child1.child.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }

                if (panel1.Controls.Contains(Child2.child2))
                {
                    if (Child2.child2.selectcontrol != null)
                    {
                        if (Child2.child2.selectcontrol.enable == true)
                        {
                            Point ctrlpoint = LocationOnClient(Child2.child2.selectcontrol);
                            Child2.child2.selectcontrol.Location = new Point(Child2.child2.Width / 2 - Child2.child2.selectcontrol.Width / 2, Child2.child2.Height / 2 - Child2.child2.selectcontrol.Height / 2);

                            PickBox.picbox.Remove();
                            Child2.child2.selectcontrol.Parent.Invalidate();

                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                }


                if (panel1.Controls.Contains(Child3.child3))
                {
                    if (Child3.child3.selectcontrol != null)
                    {
                        if (Child3.child3.selectcontrol.enable == true)
                        {
                            Point ctrlpoint = LocationOnClient(Child3.child3.selectcontrol);
                            Child3.child3.selectcontrol.Location = new Point(Child3.child3.Width / 2 - Child3.child3.selectcontrol.Width / 2, Child3.child3.Height / 2 - Child3.child3.selectcontrol.Height / 2);

                            PickBox.picbox.Remove();
                            Child3.child3.selectcontrol.Parent.Invalidate();

                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }

                if (panel1.Controls.Contains(Child4.child4))
                {
                    if (Child4.child4.selectcontrol != null)
                    {

                        if (Child4.child4.selectcontrol.enable == true)
                        {
                            Point ctrlpoint = LocationOnClient(Child4.child4.selectcontrol);
                            Child4.child4.selectcontrol.Location = new Point(Child4.child4.Width / 2 - Child4.child4.selectcontrol.Width / 2, Child4.child4.Height / 2 - Child4.child4.selectcontrol.Height / 2);

                            PickBox.picbox.Remove();
                            Child4.child4.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }

                }
            }
            catch (Exception eWedding)
            {
                MessageBox.Show(this, eWedding.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region Code for Align to Top

        /// <summary>
        /// Aligns control to top.
        /// </summary>
        public void aligntop()
        {
            // Moves the selected element of each side in panel1 to the top edge (Y = 0), and X
            // keeps the value that LocationOnClient reports. A missing selection, a locked element
            // and exceptions are handled as in the centring methods.
            try
            {
                Point currentpoint = new Point(0, 0);

                if (panel1.Controls.Contains(Child1.child))
                {

                    if (Child1.child.selectcontrol != null)
                    {
                        if (Child1.child.selectcontrol.enable == true)
                        {

                            Point ctrlpoint = LocationOnClient(Child1.child.selectcontrol);
                            // A Y of 0 is the top of the side in the side's own client
                            // coordinates, because the element's Location is relative to its
                            // parent.
                            Child1.child.selectcontrol.Location = new Point(ctrlpoint.X, 0);

                            PickBox.picbox.Remove();
                            Child1.child.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }

                if (panel1.Controls.Contains(Child2.child2))
                {
                    if (Child2.child2.selectcontrol != null)
                    {
                        if (Child2.child2.selectcontrol.enable == true)
                        {
                            Point ctrlpoint = LocationOnClient(Child2.child2.selectcontrol);
                            Child2.child2.selectcontrol.Location = new Point(ctrlpoint.X, 0);

                            PickBox.picbox.Remove();
                            Child2.child2.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }

                if (panel1.Controls.Contains(Child3.child3))
                {
                    if (Child3.child3.selectcontrol != null)
                    {
                        if (Child3.child3.selectcontrol.enable == true)
                        {
                            Point ctrlpoint = LocationOnClient(Child3.child3.selectcontrol);
                            Child3.child3.selectcontrol.Location = new Point(ctrlpoint.X, 0);

                            PickBox.picbox.Remove();
                            Child3.child3.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                }

                if (panel1.Controls.Contains(Child4.child4))
                {
                    if (Child4.child4.selectcontrol != null)
                    {

                        if (Child4.child4.selectcontrol.enable == true)
                        {
                            Point ctrlpoint = LocationOnClient(Child4.child4.selectcontrol);
                            Child4.child4.selectcontrol.Location = new Point(ctrlpoint.X, 0);

                            PickBox.picbox.Remove();
                            Child4.child4.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                }
            }
            catch (Exception eWedding)
            {
                MessageBox.Show(this, eWedding.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        #endregion

        #region Code for Align to Bottom

        /// <summary>
        /// Aligns control to bottom.
        /// </summary>
        public void alignbottom()
        {
            // Moves the selected element of each side in panel1 to that side's bottom edge, and X
            // keeps the value from LocationOnClient. The handling of missing selections, locked
            // elements and exceptions matches the other align methods.
            try
            {
                Point currentpoint = new Point(0, 0);

                if (panel1.Controls.Contains(Child1.child))
                {

                    if (Child1.child.selectcontrol != null)
                    {
                        if (Child1.child.selectcontrol.enable == true)
                        {

                            Point ctrlpoint = LocationOnClient(Child1.child.selectcontrol);
                            // Y is the side's height minus the element's height, for example 300 -
                            // 50 = 250, so the element's bottom touches the side's bottom. An
                            // element taller than the side gets a negative Y and extends above the
                            // top.
                            Child1.child.selectcontrol.Location = new Point(ctrlpoint.X, Child1.child.Height - Child1.child.selectcontrol.Height);

                            PickBox.picbox.Remove();
                            Child1.child.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                }

                if (panel1.Controls.Contains(Child2.child2))
                {
                    if (Child2.child2.selectcontrol != null)
                    {
                        if (Child2.child2.selectcontrol.enable == true)
                        {
                            Point ctrlpoint = LocationOnClient(Child2.child2.selectcontrol);
                            Child2.child2.selectcontrol.Location = new Point(ctrlpoint.X, Child2.child2.Height - Child2.child2.selectcontrol.Height);

                            PickBox.picbox.Remove();
                            Child2.child2.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }

                if (panel1.Controls.Contains(Child3.child3))
                {
                    if (Child3.child3.selectcontrol != null)
                    {
                        if (Child3.child3.selectcontrol.enable == true)
                        {
                            Point ctrlpoint = LocationOnClient(Child3.child3.selectcontrol);
                            Child3.child3.selectcontrol.Location = new Point(ctrlpoint.X, Child3.child3.Height - Child3.child3.selectcontrol.Height);

                            PickBox.picbox.Remove();
                            Child3.child3.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                }

                if (panel1.Controls.Contains(Child4.child4))
                {
                    if (Child4.child4.selectcontrol != null)
                    {

                        if (Child4.child4.selectcontrol.enable == true)
                        {
                            Point ctrlpoint = LocationOnClient(Child4.child4.selectcontrol);
                            Child4.child4.selectcontrol.Location = new Point(ctrlpoint.X, Child4.child4.Height - Child4.child4.selectcontrol.Height);

                            PickBox.picbox.Remove();
                            Child4.child4.selectcontrol.Parent.Invalidate();
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }

                }

            }
            catch (Exception eWedding)
            {
                MessageBox.Show(this, eWedding.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        #endregion

        #region Code for Close

        /// <summary>
        /// Closes active document.
        /// </summary>
        public bool close()
        {
            // When CloseDocument returns false, this method returns false at once and none of the
            // teardown below runs, so the sides stay in panel1 and the flags keep their values.
            if (!CloseDocument()) { return false; }

            // dynamicflag, which sendstatus sets to true, is cleared here as part of closing.
            dynamicflag = false;
            Child1.child.contextMenuStrip1.Hide();
            Child1.child.contextMenuStrip2.Hide();
            panel7.Visible = false;
            
            // All four sides are removed from panel1 whichever ones are shown.
            // ControlCollection.Remove does nothing for a control that is not in the collection,
            // so no check is needed first.
            panel1.Controls.Remove(Child1.child);
            panel1.Controls.Remove(Child2.child2);
            panel1.Controls.Remove(Child3.child3);
            panel1.Controls.Remove(Child4.child4);

            // With all four side buttons disabled, discsize matches none of its cases until some
            // of these buttons are enabled again.
            toolStripButton_Front.Enabled = false;
            toolStripButton_In_Left.Enabled = false;
            toolStripButton_In_Rite.Enabled = false;
            toolStripButton_Back.Enabled = false;

            // These flags are reset before enableControls is called, so any state it reads from
            // them is already the closed state.
            dirty = false;
            _enable = false;

            enableControls();

            return true;
        }
        #endregion

        #region Designing Panel Normalization.

        /// <summary>
        /// Builds detached copies C1 to C4 of the four sides for printing and leaves the designer
        /// sides untouched. Each copy gets its source side's appearance settings (border,
        /// watermark, background, grid and similar values) and a clone of every element made by
        /// ControlFactory.CloneCtrl_Orignal. Afterwards, ZoomInOut1 to ZoomInOut4 are called with
        /// the current zoom value. Each call replaces the fields C1 to C4 with new instances, and
        /// Denormalize_Panel is the counterpart that disposes them.
        /// </summary>
        private void Normalize_Panel()
        {
            //Normalizing Child1
            C1 = new Child1();

            // Every copy, C2 to C4 included, is sized from Child1's width and height, so all four
            // share the first side's size. The int casts drop fractions, so 340.7 becomes 340.
            C1.Size = new Size((int)Child1.child.width, (int)Child1.child.height);

            C1.chldbrdrclr = Child1.child.chldbrdrclr;
            C1.chldbrdrwd = Child1.child.chldbrdrwd;
            C1.ft = Child1.child.ft;
            C1.chlddash = Child1.child.chlddash;
            C1.watermarkopacity = Child1.child.watermarkopacity;
            C1.watermrkclr = Child1.child.watermrkclr;
            C1.gtshpe = Child1.child.gtshpe;
            C1.clr = Child1.child.clr;
            C1.clrg = Child1.child.clrg;
            C1.anstyle = Child1.child.anstyle;
            C1.dskimg = Child1.child.dskimg;
            C1.imgfiller = Child1.child.imgfiller;
            C1.ctype = Child1.child.ctype;
            C1.style = Child1.child.style;
            C1.gridcolor = Child1.child.gridcolor;
            C1.gridsize = Child1.child.gridsize;
            C1.grid = Child1.child.grid;
            C1.watermarktext = Child1.child.watermarktext;
            C1.watermarkfont = Child1.child.watermarkfont;
            C1.watermarkcheck = Child1.child.watermarkcheck;
            C1.chldbrdrwd = Child1.child.chldbrdrwd;
            C1.watermarkposition = Child1.child.watermarkposition;
            C1.borderflag = Child1.child.borderflag;


            foreach (Control c in Child1.child.Controls)
            {
                // Each element is cloned rather than moved, because adding the original to
                // C1.Controls would take it off the designer side. Clones are added in the source
                // collection's order.
                Control newctrl = ControlFactory.CloneCtrl_Orignal(c);
                C1.Controls.Add(newctrl);
            }



            C2 = new Child2();
            // Only C2 has Validate_Object and Visible set here, and the other copies keep whatever
            // their constructors give them.
            C2.Validate_Object = true;
            C2.Visible = true;

            C2.Size = new Size((int)Child1.child.width, (int)Child1.child.height);

            C2.chldbrdrclr = Child2.child2.chldbrdrclr;
            C2.chldbrdrwd = Child2.child2.chldbrdrwd;
            C2.ft = Child2.child2.ft;
            C2.chlddash = Child2.child2.chlddash;
            C2.watermarkopacity = Child2.child2.watermarkopacity;
            C2.watermrkclr = Child2.child2.watermrkclr;
            C2.gtshpe = Child2.child2.gtshpe;
            C2.clr = Child2.child2.clr;
            C2.clrg = Child2.child2.clrg;
            C2.anstyle = Child2.child2.anstyle;
            C2.dskimg = Child2.child2.dskimg;
            C2.imgfiller = Child2.child2.imgfiller;
            C2.ctype = Child2.child2.ctype;
            C2.style = Child2.child2.style;
            C2.gridcolor = Child2.child2.gridcolor;
            C2.gridsize = Child2.child2.gridsize;
            C2.grid = Child2.child2.grid;
            C2.watermarktext = Child2.child2.watermarktext;
            C2.watermarkfont = Child2.child2.watermarkfont;
            C2.watermarkcheck = Child2.child2.watermarkcheck;
            C2.chldbrdrwd = Child2.child2.chldbrdrwd;
            C2.watermarkposition = Child2.child2.watermarkposition;
            C2.borderflag = Child2.child2.borderflag;

            foreach (Control c in Child2.child2.Controls)
            {
                Control newctrl = ControlFactory.CloneCtrl_Orignal(c);
                C2.Controls.Add(newctrl);
            }

            //Normalizing Child3.
            C3 = new Child3();

            C3.Size = new Size((int)Child1.child.width, (int)Child1.child.height);

            C3.chldbrdrclr = Child3.child3.chldbrdrclr;
            C3.chldbrdrwd = Child3.child3.chldbrdrwd;
            C3.ft = Child3.child3.ft;
            C3.chlddash = Child3.child3.chlddash;
            C3.watermarkopacity = Child3.child3.watermarkopacity;
            C3.watermrkclr = Child3.child3.watermrkclr;
            C3.gtshpe = Child3.child3.gtshpe;
            C3.clr = Child3.child3.clr;
            C3.clrg = Child3.child3.clrg;
            C3.anstyle = Child3.child3.anstyle;
            C3.dskimg = Child3.child3.dskimg;
            C3.imgfiller = Child3.child3.imgfiller;
            C3.ctype = Child3.child3.ctype;
            C3.style = Child3.child3.style;
            C3.gridcolor = Child3.child3.gridcolor;
            C3.gridsize = Child3.child3.gridsize;
            C3.grid = Child3.child3.grid;
            C3.watermarktext = Child3.child3.watermarktext;
            C3.watermarkfont = Child3.child3.watermarkfont;
            C3.watermarkcheck = Child3.child3.watermarkcheck;
            C3.chldbrdrwd = Child3.child3.chldbrdrwd;
            C3.watermarkposition = Child3.child3.watermarkposition;
            C3.borderflag = Child3.child3.borderflag;

            foreach (Control c in Child3.child3.Controls)
            {
                Control newctrl = ControlFactory.CloneCtrl_Orignal(c);
                C3.Controls.Add(newctrl);
            }

            //Normalizing Child4.

            C4 = new Child4();
            C4.Size = new Size((int)Child1.child.width, (int)Child1.child.height);

            C4.chldbrdrclr = Child4.child4.chldbrdrclr;
            C4.chldbrdrwd = Child4.child4.chldbrdrwd;
            C4.ft = Child4.child4.ft;
            C4.chlddash = Child4.child4.chlddash;
            C4.watermarkopacity = Child4.child4.watermarkopacity;
            C4.watermrkclr = Child4.child4.watermrkclr;
            C4.gtshpe = Child4.child4.gtshpe;
            C4.clr = Child4.child4.clr;
            C4.clrg = Child4.child4.clrg;
            C4.anstyle = Child4.child4.anstyle;
            C4.dskimg = Child4.child4.dskimg;
            C4.imgfiller = Child4.child4.imgfiller;
            C4.ctype = Child4.child4.ctype;
            C4.style = Child4.child4.style;
            C4.gridcolor = Child4.child4.gridcolor;
            C4.gridsize = Child4.child4.gridsize;
            C4.grid = Child4.child4.grid;
            C4.watermarktext = Child4.child4.watermarktext;
            C4.watermarkfont = Child4.child4.watermarkfont;
            C4.watermarkcheck = Child4.child4.watermarkcheck;
            C4.chldbrdrwd = Child4.child4.chldbrdrwd;
            C4.watermarkposition = Child4.child4.watermarkposition;
            C4.borderflag = Child4.child4.borderflag;

            foreach (Control c in Child4.child4.Controls)
            {
                Control newctrl = ControlFactory.CloneCtrl_Orignal(c);
                C4.Controls.Add(newctrl);
            }


            // Takes the zoom box text and strips the percent sign and surrounding spaces, so
            // "150%" becomes "150".
            string strAgain = mainfrm.tZoom.Text.Replace("%", "").Trim();

            {

                // Convert.ToInt64 needs a whole number: "150" gives 150, but "150.5" or an empty
                // box throws FormatException, which reaches the caller's catch after the copies
                // have been built.
                double zmagain = Convert.ToInt64(strAgain);

                // The same zoom value is passed to all four ZoomInOut methods, one after another.
                ZoomInOut1(zmagain);
                ZoomInOut2(zmagain);
                ZoomInOut3(zmagain);
                ZoomInOut4(zmagain);
            }
        }

        /// <summary>
        /// Releases the print copies made by Normalize_Panel. Each field is disposed and set to
        /// null only when it holds an object, so a second call, or a call before any
        /// Normalize_Panel, changes nothing.
        /// </summary>
        private void Denormalize_Panel()
        {
            if (C1 != null)
            {
                C1.Dispose();
                C1 = null;
            }
            if (C2 != null)
            {
                C2.Dispose();
                C2 = null;
            }
            if (C3 != null)
            {
                C3.Dispose();
                C3 = null;
            }
            if (C4 != null)
            {
                C4.Dispose();
                C4 = null;
            }
        }
        #endregion

        #region Code for Print

        /// <summary>
        /// Maps Child1's cardside text to a Card_Orientation, so Child1 alone decides the
        /// orientation for the whole card. The comparisons are exact and case-sensitive, and any
        /// text not listed, including null, leaves the default Front, so "halfside" gives Front.
        /// </summary>
        public Card_Orientation Get_MyCard_Orientation()
        {
            Card_Orientation mycardorientation = Card_Orientation.Front;
            if (Child1.child.cardside == "QuaterSide")
                mycardorientation = Card_Orientation.QuaterSide;
            if (Child1.child.cardside == "QuaterTop")
                mycardorientation = Card_Orientation.QuaterTop;
            if (Child1.child.cardside == "HalfSide")
                mycardorientation = Card_Orientation.HalfSide;
            if (Child1.child.cardside == "HalfTop")
                mycardorientation = Card_Orientation.HalfTop;
            if (Child1.child.cardside == "Front")
                mycardorientation = Card_Orientation.Front;

            return mycardorientation;
        }

        /// <summary>
        /// Shows dialog to print document.
        /// </summary>
        public void printfile()
        {
            // Prints through a modal dialog in this order: the pick box is removed,
            // Normalize_Panel makes the copies, and a Printing.PrintDocument2 receives the four
            // copies, the orientation and the card size. ShowDialog then blocks until the user
            // closes the dialog. Only after that is the dialog disposed and Denormalize_Panel
            // called, so the copies stay alive for the whole time the dialog is open.
            try
            {
                // As before a save: the selection handles are no elements, and the print layout walks the side's elements.
                PickBox.picbox.Remove();
                Normalize_Panel();

                // Card width and height are multiplied by this fixed factor before they go to the
                // dialog. A wd of 50 gives about 188.98, and an ht of 30 gives about 113.39.
                float inchpx = (3.7795277559055f);
                float wdpx = inchpx * Child1.child.wd;
                float htpx = inchpx * Child1.child.ht;

                Printing.PrintDocument2 PF = new Printing.PrintDocument2();
                // The dialog receives the copies C1 to C4 rather than the designer sides
                // Child1.child to Child4.child.
                PF.MySide1 = C1;
                PF.MySide2 = C2;
                PF.MySide3 = C3;
                PF.MySide4 = C4;

                
                PF.Mycard_orentation = Get_MyCard_Orientation();
                PF.Orignal_Card_Size = new SizeF(wdpx, htpx);
                PF.ShowDialog();
                
                PF.Dispose();
                PF = null;
                Denormalize_Panel();
            }
            catch (Exception eWedding)
            {
                MessageBox.Show(this, eWedding.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region Code for Layout Normalized
        /// <summary>
        /// Displays layout (rows and columns) in specified pattern.
        /// </summary>
        /// <param name="s">Pattern of layout.</param>
        public void gridvw(string s)
        {
            // Toggles the layout grid on each side currently in panel1 and records the pattern s
            // for that side. Each side has its own pattern and flag pair (gridtype with gridview,
            // gridtype2 with gridview2, and so on), and a side that is not shown keeps its old
            // values. Because the flag is flipped rather than set, two calls in a row turn the
            // grid on and then off. A call with a new pattern while the grid is on stores the
            // pattern but turns the grid off.
            try
            {
                if (panel1.Controls.Contains(Child1.child))
                {
                    gridtype = s;
                    gridview = !gridview;
                    // Invalidate makes the side repaint, so the change appears without waiting for
                    // another redraw.
                    Child1.child.Invalidate();
                }
                if (panel1.Controls.Contains(Child2.child2))
                {
                    gridtype2 = s;
                    gridview2 = !gridview2;
                    Child2.child2.Invalidate();
                }
                if (panel1.Controls.Contains(Child3.child3))
                {
                    gridtype3 = s;
                    gridview3 = !gridview3;
                    Child3.child3.Invalidate();
                }
                if (panel1.Controls.Contains(Child4.child4))
                {
                    gridtype4 = s;
                    gridview4 = !gridview4;
                    Child4.child4.Invalidate();
                }
            }
            catch (Exception eWedding)
            {

                MessageBox.Show(this, eWedding.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        #endregion

        #region Code for Send Card Size Status

        /// <summary>
        /// Sends actual card size to all designing panels.
        /// </summary>
        public void sendstatus(bool a)
        {
            // Passes the size status flag a to all four sides, whether or not they are in panel1.
            // The zoom text is saved into Temp_Zoom_Index before the retsizestatus calls and into
            // tempcurrentzoom after them. If those calls change the zoom box, the two fields
            // therefore hold the before and after values.
            try
            {
                Temp_Zoom_Index = mainfrm.tZoom.Text;

                // dynamicflag stays true until close clears it.
                dynamicflag = true;

                // panel1 is scrolled back to its top-left corner before the sides receive the
                // status, so they are resized while the panel is unscrolled.
                panel1.HorizontalScroll.Value = 0;
                panel1.VerticalScroll.Value = 0;

                Child1.child.retsizestatus(a);
                Child2.child2.retsizestatus(a);
                Child3.child3.retsizestatus(a);
                Child4.child4.retsizestatus(a);

                tempcurrentzoom = tZoom.Text; 
            }
            catch (Exception eWedding)
            {
                MessageBox.Show(this, eWedding.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        #endregion

        #region Code for Reload Background Image

        /// <summary>
        /// Reloads background image of order print layout rows.
        /// </summary>
        public void reloadbackground()
        {
            // Reloads each row picture from the file path stored in the list box entry with the
            // same index. The loop starts at 1, so entry 0 and pic[0] are not touched. If pic has
            // fewer entries than the list box, the index error is caught and shown after the
            // earlier rows have already been reloaded.
            try
            {
                for (int i = 1; i < listBox1.Items.Count; i++)
                {
                    pic[i].Image = null;
                    pic[i].ImageLocation = listBox1.Items[i].ToString();
                }
            }
            catch (Exception eWedding)
            {
                MessageBox.Show(this, eWedding.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        #endregion

        #region Code for Disc Size

        /// <summary>
        /// Calculates size of outer rectangle and the disc.
        /// </summary>
        /// <param name="current">Current width occupied by the card</param>
        /// <param name="ij">Width of whole screen excluding size of form for border (without cordinates)</param>
        public void discsize(int current, int ij)
        {
            // Scales the four disc measures of the sides in use by current / ij. The enabled
            // states of the side buttons choose the case: Front alone updates Child1, Front with
            // Back updates Child1 and Child4, and all four enabled updates every side. Any other
            // combination, such as all four disabled after close, changes nothing. Every failure,
            // including an ij of 0, is swallowed without a message.
            try
            {
                if (toolStripButton_Front.Enabled == true && toolStripButton_In_Left.Enabled == false && toolStripButton_In_Rite.Enabled == false && toolStripButton_Back.Enabled == false)
                {
                    // The products are computed in int and divided before Convert.ToInt32, so the
                    // result is truncated. Current 300 and ij 1000 give 12000 / 1000 = 12, then
                    // 24, 18 and 36 for the other three. The factor for stddisc2 is twice that of
                    // stddisc1, and the factor for mindisc2 is twice that of mindisc1.
                    Child1.child.stddisc1 = Convert.ToInt32(40 * current / ij);
                    Child1.child.stddisc2 = Convert.ToInt32(80 * current / ij);
                    Child1.child.mindisc1 = Convert.ToInt32(60 * current / ij);
                    Child1.child.mindisc2 = Convert.ToInt32(120 * current / ij);
                }

                // Front and Back enabled with both inner buttons disabled lands here. Child2 and
                // Child3 keep their old measures.
                if (toolStripButton_Front.Enabled == true && toolStripButton_In_Left.Enabled == false && toolStripButton_In_Rite.Enabled == false && toolStripButton_Back.Enabled == true)
                {
                    Child1.child.stddisc1 = Convert.ToInt32(40 * current / ij);
                    Child1.child.stddisc2 = Convert.ToInt32(80 * current / ij);
                    Child1.child.mindisc1 = Convert.ToInt32(60 * current / ij);
                    Child1.child.mindisc2 = Convert.ToInt32(120 * current / ij);
                    Child4.child4.stddisc1 = Convert.ToInt32(40 * current / ij);
                    Child4.child4.stddisc2 = Convert.ToInt32(80 * current / ij);
                    Child4.child4.mindisc1 = Convert.ToInt32(60 * current / ij);
                    Child4.child4.mindisc2 = Convert.ToInt32(120 * current / ij);
                }
                // This case needs all four buttons enabled. Front, a single inner side and Back
                // together match none of the three cases.
                if (toolStripButton_Front.Enabled == true && toolStripButton_In_Left.Enabled == true && toolStripButton_In_Rite.Enabled == true && toolStripButton_Back.Enabled == true)
                {
                    Child1.child.stddisc1 = Convert.ToInt32(40 * current / ij);
                    Child1.child.stddisc2 = Convert.ToInt32(80 * current / ij);
                    Child1.child.mindisc1 = Convert.ToInt32(60 * current / ij);
                    Child1.child.mindisc2 = Convert.ToInt32(120 * current / ij);
                    Child2.child2.stddisc1 = Convert.ToInt32(40 * current / ij);
                    Child2.child2.stddisc2 = Convert.ToInt32(80 * current / ij);
                    Child2.child2.mindisc1 = Convert.ToInt32(60 * current / ij);
                    Child2.child2.mindisc2 = Convert.ToInt32(120 * current / ij);
                    Child3.child3.stddisc1 = Convert.ToInt32(40 * current / ij);
                    Child3.child3.stddisc2 = Convert.ToInt32(80 * current / ij);
                    Child3.child3.mindisc1 = Convert.ToInt32(60 * current / ij);
                    Child3.child3.mindisc2 = Convert.ToInt32(120 * current / ij);
                    Child4.child4.stddisc1 = Convert.ToInt32(40 * current / ij);
                    Child4.child4.stddisc2 = Convert.ToInt32(80 * current / ij);
                    Child4.child4.mindisc1 = Convert.ToInt32(60 * current / ij);
                    Child4.child4.mindisc2 = Convert.ToInt32(120 * current / ij);
                }

            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Code for Disable Menus and Toolbar Controls

        /// <summary>
        /// Disables all controls in menus and toolbar.
        /// </summary>
        public void disablecon()
        {
            // Disables 26 menu and toolbar items for alignment, cut, copy, delete, lock, unlock
            // and sending to back or bringing to front. Items not listed here keep their current
            // Enabled state.
            leftalign.Enabled = false;
            leftToolStripMenuItem.Enabled = false;
            rytalign.Enabled = false;
            rightToolStripMenuItem.Enabled = false;
            halign.Enabled = false;
            hcenterToolStripMenuItem.Enabled = false;

            valign.Enabled = false;
            vcenterToolStripMenuItem.Enabled = false;
            topalgn.Enabled = false;
            topToolStripMenuItem.Enabled = false;
            bottomalign.Enabled = false;
            bottomToolStripMenuItem.Enabled = false;

            cutcon.Enabled = false;
            CutControl.Enabled = false;
            copycon.Enabled = false;
            CopyControl.Enabled = false;
            deletecon.Enabled = false;
            DeleteControl.Enabled = false;
            lockcon.Enabled = false;
            lockToolStripMenuItem.Enabled = false;
            unlockcon.Enabled = false;
            unlockToolStripMenuItem.Enabled = false;
            sendToBackToolStripMenuItem.Enabled = false;
            sndback.Enabled = false;
            bringToFrontToolStripMenuItem.Enabled = false;
            brngfrnt.Enabled = false;
        }
        #endregion
    }
}
