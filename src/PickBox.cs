/*
 * Lets the user pick a UserControl2 on a design surface, resize it with eight small handle
 * controls, or drag it to a new place. WireControl hooks a control's click. The first left click
 * makes it m_control, moves the handles onto its parent and attaches move handlers. The handle
 * handlers and the control handlers share the dragging flag and the captured start values. Each
 * sequence runs press, then move, then release. Each release re-places the handles, marks MainForm
 * dirty and adds a Classinputstore snapshot to whichever Child form is shown in MainForm.panel1.
 */
using JalsaDex.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// One shared instance is reachable through picbox. The eight handles are created once and then
    /// reparented to each newly selected control's parent.
    /// </summary>
    public class PickBox
    {
        /// <summary>
        /// Side length in pixels of each handle square. MoveHandles also uses it as the outward
        /// offset from the control's edges.
        /// </summary>
        private const int BOX_SIZE = 6;

        /// <summary>
        /// Back colour given to every handle when it is created.
        /// </summary>
        private System.Drawing.Color BOX_COLOR = System.Drawing.Color.Black;

        // Arrows for mouse cursors
        private System.Windows.Forms.Cursor[] arrArrow = new System.Windows.Forms.Cursor[8]{
                Cursors.SizeNWSE,
                Cursors.SizeNS,
                Cursors.SizeNESW,
                Cursors.SizeWE,
                Cursors.SizeNWSE,
                Cursors.SizeNS,
                Cursors.SizeNESW,
                Cursors.SizeWE };

        // handles:  0   1   2
        //           7       3
        //           6   5   4
        private UserControl2[] lbl = new UserControl2[8];

        // Private variables
        private ContainerControl m_container;
        /// <summary>
        /// The selected control, or null until the first left click reaches SelectControl. Remove
        /// and removehandles leave it set, so the handlers keep acting on it afterwards.
        /// </summary>
        public UserControl2 m_control;

        /// <summary>
        /// Smallest width or height a handle drag may produce. lbl_MouseMove resets it to 90 or 20
        /// on every move, depending on the control's name.
        /// </summary>
        private int MIN_SIZE = 20;
        /// <summary>
        /// startl, startt, startw and starth hold the control's bounds captured when a handle is
        /// pressed. startx and starty hold the pointer position, in the control's own client
        /// coordinates, captured when the control itself is pressed.
        /// </summary>
        private int startl, startt, startw, starth, startx, starty;
        /// <summary>
        /// Shared by resizing and moving. It is set on press and cleared on release, and both move
        /// handlers do nothing while it is false.
        /// </summary>
        private bool dragging = false;
        /// <summary>
        /// Cursor the control had before it was selected, which is put back on deselection, Remove
        /// and removehandles.
        /// </summary>
        private Cursor oldCursor;

        /// <summary>
        /// The constructor overwrites this field, so it refers to the latest PickBox. The
        /// initializer builds one when the type is first used.
        /// </summary>
        public static PickBox picbox = new PickBox();

        public PickBox()
        {
            try
            {
                picbox = this;
                for (int i = 0; i < 8; i++)
                {
                    // Create the label with all its properties and events
                    lbl[i] = new UserControl2();
                    // TabIndex is how lbl_MouseMove tells which handle is being dragged. Indices
                    // run clockwise from 0 at top-left to 7 at middle-left, as in the diagram
                    // above.
                    lbl[i].TabIndex = i;
                    lbl[i].BackColor = BOX_COLOR;
                    // arrArrow is indexed the same way as the handles, so corners get diagonal
                    // resize cursors and edge midpoints get vertical or horizontal ones.
                    lbl[i].Cursor = arrArrow[i];
                    lbl[i].Text = "";
                    lbl[i].BringToFront();

                    //wire events for label
                    lbl[i].MouseDown += new MouseEventHandler(this.lbl_MouseDown);
                    // All eight handles share these three handlers; the sender's TabIndex
                    // separates them.
                    lbl[i].MouseMove += new MouseEventHandler(this.lbl_MouseMove);
                    lbl[i].MouseUp += new MouseEventHandler(this.lbl_MouseUp);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /* Wire up the event handlers for the given control */

        public void WireControl(UserControl2 ctl)
        {

            // Only the click is wired here. The press, move and release handlers for moving are
            // added in SelectControl, so a control must be clicked once before it can be dragged.
            ctl.MouseClick += new MouseEventHandler(this.SelectControl);

        }
        /* Select a new control */

        private void SelectControl(object sender, MouseEventArgs e)
        {
            try
            {

                // Only a left click changes the selection; other buttons leave everything as it
                // was.
                if (e.Button == MouseButtons.Left)
                {
                    // already has a handle show
                    if (this.m_control != null)
                    {

                        // Puts back the previous control's cursor and detaches its move handlers.
                        // Removing a newly built delegate works because delegate equality compares
                        // target and method. This also stops handlers from stacking up when the
                        // same control is clicked again.
                        m_control.Cursor = oldCursor;
                        m_control.MouseDown -= new MouseEventHandler(this.ctl_MouseDown);
                        m_control.MouseMove -= new MouseEventHandler(this.ctl_MouseMove);
                        m_control.MouseUp -= new MouseEventHandler(this.ctl_MouseUp);
                        m_control = null;

                    }

                    // The sender must be a UserControl2, which holds for every control passed to
                    // WireControl.
                    m_control = ((UserControl2)sender);

                    // When Enable is false the control still becomes m_control and the edit
                    // commands below are still enabled. It gets no move handlers, though, and the
                    // handles are neither reparented nor repositioned.
                    if (m_control != null && m_control.Enable)
                    {
                        m_control.MouseDown += new MouseEventHandler(this.ctl_MouseDown);
                        m_control.MouseMove += new MouseEventHandler(this.ctl_MouseMove);
                        m_control.MouseUp += new MouseEventHandler(this.ctl_MouseUp);
                        for (int i = 0; i < 8; i++)
                        {
                            // Adding a handle to the parent's Controls takes it out of any earlier
                            // parent, since a WinForms control has one parent. BringToFront keeps
                            // each handle drawn above the selected control.
                            m_control.Parent.Controls.Add(lbl[i]);
                            lbl[i].BringToFront();
                        }
                        // Handles must be placed around the new control before ShowHandles makes
                        // them visible at the end.
                        MoveHandles();

                        // The cursor is saved only after the previous control's cursor was
                        // restored above, so reselecting the same control saves its original
                        // cursor again.
                        oldCursor = m_control.Cursor;
                        m_control.Cursor = Cursors.SizeAll;
                    }
                    // Once anything is selected, the cut, copy and delete commands are enabled in
                    // both their menu and their toolbar form.
                    MainForm.mainfrm.cutcon.Enabled = true;
                    MainForm.mainfrm.CutControl.Enabled = true;
                    MainForm.mainfrm.copycon.Enabled = true;
                    MainForm.mainfrm.CopyControl.Enabled = true;
                    MainForm.mainfrm.deletecon.Enabled = true;
                    MainForm.mainfrm.DeleteControl.Enabled = true;
                    // Each of the four child forms is checked on its own, and whichever is hosted
                    // in panel1 is repainted.
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
                    {
                        Child1.child.Invalidate();
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
                    {
                        Child2.child2.Invalidate();
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
                    {
                        Child3.child3.Invalidate();
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
                    {
                        Child4.child4.Invalidate();
                    }
                    // This runs even when the control was not enabled. The handles then show
                    // wherever they last were.
                    this.ShowHandles();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /* Detach from the current control */

        public void Remove()
        {
            try
            {

                // if a control is chosen
                if (m_control != null)
                {
                    // Only hides the handles and restores the cursor. m_control and its move
                    // handlers stay attached, so dragging the control still works afterwards.
                    HideHandles();
                    m_control.Cursor = oldCursor;

                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /* show the sizing handles */

        public void ShowHandles()
        {
            try
            {
                // With no selection the handles stay in their current visibility.
                if (m_control != null)
                {
                    for (int i = 0; i < 8; i++)
                    {

                        lbl[i].Visible = true;
                    }
                }
            }
            catch (Exception ex) { }
        }

        /* hide the sizing handles */

        private void HideHandles()
        {
            try
            {
                // Visibility is cleared for all eight handles whatever their parent is; m_control
                // is not checked.
                for (int i = 0; i < 8; i++)
                {

                    lbl[i].Visible = false;

                }
            }
            catch (Exception ex) { }

        }



        /* Upon deletion remove the handle from the controls collection */
        public void removehandles()
        {
            // Hides the handles and detaches them from whichever child form is in panel1.
            // Controls.Remove does nothing for a handle that is not a direct child of that form,
            // so a handle parented to a nested container stays attached there, hidden.
            try
            {
                if (m_control != null)
                {
                    m_control.Cursor = oldCursor;
                }
                for (int i = 0; i < 8; i++)
                {
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
                    {
                        lbl[i].Visible = false;
                        Child1.child.Controls.Remove(lbl[i]);
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
                    {
                        lbl[i].Visible = false;
                        Child2.child2.Controls.Remove(lbl[i]);
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
                    {
                        lbl[i].Visible = false;
                        Child3.child3.Controls.Remove(lbl[i]);
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
                    {
                        lbl[i].Visible = false;
                        Child4.child4.Controls.Remove(lbl[i]);
                    }
                }

            }
            catch (Exception ex) { }
        }



        /* Move all the sizing handles to the correct locations - called when control moved or resized */
        private void MoveHandles()
        {
            try
            {
                if (m_control != null)
                {
                    int left, top, w, h;
                    // The box starts BOX_SIZE pixels outside the control's top-left corner and is
                    // BOX_SIZE wider and taller. Together with mid = 3, half of BOX_SIZE, this
                    // centres each handle on an edge or corner.
                    left = m_control.Left - BOX_SIZE;
                    top = m_control.Top - BOX_SIZE;
                    w = m_control.Width + BOX_SIZE;
                    h = m_control.Height + BOX_SIZE;
                    int mid = 3;

                    // Example: Left 100, Top 50, Width 40, Height 20 gives left 94, top 44, w 46
                    // and h 26. The x values are 97, 117, 137, 137, 137, 117, 97, 97, so handle 0
                    // spans 97 to 103 around the left edge at 100. The w / 2 division is integer,
                    // so odd sizes shift the middle handles by up to one pixel.
                    int[] x = {left + mid, left + w / 2,  left + w - mid,
                               left + w - mid, left + w - mid, left + w / 2,
                               left + mid, left + mid};
                    // Same example: the y values are 47, 47, 47, 57, 67, 67, 67, 57. Handle 3
                    // spans 57 to 63, centred on the control's vertical middle at 60.
                    int[] y = {top + mid, top + mid, top + mid, top + h / 2,
                               top + h - mid, top + h - mid, top + h - mid, top + h / 2};

                    for (int i = 0; i < 8; i++)
                    {

                        // The handle's index in lbl is the index into x and y, so handle positions
                        // follow the same clockwise numbering as TabIndex.
                        lbl[i].SetBounds(x[i], y[i], BOX_SIZE, BOX_SIZE);

                    }
                }
            }
            catch (Exception ex) { }
        }

        #region MouseEvents for handles

        /* Start resizing the control */

        public void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            //for control to be resized

            if (m_control != null)
            {
                // Start bounds are captured once per press, because lbl_MouseMove works out every
                // new size from them plus the pointer offset rather than adding up changes.
                dragging = true;

                // Store the start position
                startl = this.m_control.Left;
                startt = this.m_control.Top;
                startw = this.m_control.Width;
                starth = this.m_control.Height;

                // Handles stay hidden during the resize and come back in lbl_MouseUp after being
                // moved to the new bounds.
                this.HideHandles();

            }

            //if user doesn't enable automatic sizing we can't resize control
            if (m_control is TextLabel && !((TextLabel)m_control).txtautochk && !((TextLabel)m_control).txtshrink)
                dragging = false;
        }

        /* Resize the control */
        public void lbl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_control != null)
            {
                int l = m_control.Left;
                int w = m_control.Width;
                int t = m_control.Top;
                int h = m_control.Height;
                // Names are compared exactly as written. These two names raise the minimum size to
                // 90; every other control uses 20.
                if (m_control.Name == "balloon1rotate" || m_control.Name == "ballon2rotate")
                    this.MIN_SIZE = 90;
                else
                    this.MIN_SIZE = 20;

                try
                {
                    // A control named "barcode" is never resized by the handles. It also requires
                    // the enable field to be true, which is a member separate from the Enable used
                    // in SelectControl.
                    if (m_control.Name != "barcode")
                        if (dragging && m_control.enable == true)
                        {

                            // e.X and e.Y are relative to the handle that was pressed. That handle
                            // is not moved during the drag, so the offsets measure the pointer
                            // from the handle's original position.
                            switch (((UserControl2)sender).TabIndex)
                            {
                                case 0:
                                    // The left edge follows the pointer, but no further right than
                                    // MIN_SIZE short of the fixed right edge. Example: startl 100,
                                    // startw 40, MIN_SIZE 20, e.X 30: 130 is not below 120, so l =
                                    // 120 and w = 20. With e.X -10, l = 90 and w = 50.
                                    l = startl + e.X < startl + startw - MIN_SIZE ? startl + e.X : startl + startw - MIN_SIZE;
                                    t = startt + e.Y < startt + starth - MIN_SIZE ? startt + e.Y : startt + starth - MIN_SIZE;
                                    w = startl + startw - l;
                                    h = startt + starth - t;
                                    break;
                                case 1:
                                    // Top edge only: the bottom edge stays at startt + starth and
                                    // the top stops MIN_SIZE above it.
                                    t = startt + e.Y < startt + starth - MIN_SIZE ? startt + e.Y : startt + starth - MIN_SIZE;
                                    h = startt + starth - t;
                                    break;
                                case 2:
                                    // Width grows by the pointer's offset from the handle, with
                                    // MIN_SIZE as the floor. Example: startw 40, e.X 25 gives 65;
                                    // e.X -30 gives 10, which is raised to 20. Height here is
                                    // measured against the control's current Top, not against t.
                                    w = startw + e.X > MIN_SIZE ? startw + e.X : MIN_SIZE;
                                    t = startt + e.Y < startt + starth - MIN_SIZE ? startt + e.Y : startt + starth - MIN_SIZE;
                                    h = startt + starth - m_control.Top;
                                    break;
                                case 3:
                                    // Right edge only. Height and top keep the values read from
                                    // the control above.
                                    w = startw + e.X > MIN_SIZE ? startw + e.X : MIN_SIZE;
                                    break;
                                case 4:
                                    // Bottom-right corner: width and height each grow from their
                                    // start values, each held at MIN_SIZE or more, while left and
                                    // top stay fixed.
                                    w = startw + e.X > MIN_SIZE ? startw + e.X : MIN_SIZE;
                                    h = starth + e.Y > MIN_SIZE ? starth + e.Y : MIN_SIZE;
                                    break;
                                case 5:
                                    // Bottom edge only: height follows the pointer with a MIN_SIZE
                                    // floor.
                                    h = starth + e.Y > MIN_SIZE ? starth + e.Y : MIN_SIZE;
                                    break;
                                case 6:
                                    // The left edge is capped as in case 0. Width is measured
                                    // against the control's current Left, and height follows the
                                    // pointer as in case 5.
                                    l = startl + e.X < startl + startw - MIN_SIZE ? startl + e.X : startl + startw - MIN_SIZE;
                                    w = startl + startw - m_control.Left;
                                    h = starth + e.Y > MIN_SIZE ? starth + e.Y : MIN_SIZE;
                                    break;
                                case 7:
                                    // Left edge only, capped as in case 0, with width measured
                                    // against the control's current Left.
                                    l = startl + e.X < startl + startw - MIN_SIZE ? startl + e.X : startl + startw - MIN_SIZE;
                                    w = startl + startw - m_control.Left;
                                    break;
                            }


                            // Keeps the control's left and top at zero or more. w and h are not
                            // recomputed after this clamp.
                            l = l < 0 ? 0 : l;
                            t = t < 0 ? 0 : t;
                            m_control.SetBounds(l, t, w, h);

                            // Repaints the parent so the area the control left behind is redrawn.
                            if (m_control.Parent != null)
                                m_control.Parent.Invalidate();

                        }
                }
                catch (Exception ex) { }
            }
        }

        /* Move all the handles when the user has finished resizing */

        public void lbl_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {

                if (m_control != null)
                {
                    // Ends the resize, then places the handles around the final bounds and shows
                    // them again.
                    dragging = false;
                    MoveHandles();
                    this.ShowHandles();
                    // A constant 2 is passed as this argument in every snapshot built in this
                    // class.
                    int flipchk = 2;
                    string wingfonttext = m_control._wingfonttext;
                    string wingfontname = m_control._wingfontname;
                    // Marks the document as changed and enables both undo commands after every
                    // handle release. This happens even when lbl_MouseDown cleared dragging and
                    // nothing was resized.
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    // For the child form hosted in panel1, the snapshot of all the control's
                    // properties goes into that form's own store through Add1. The four branches
                    // differ only in the form and store they use. Any change to the
                    // Classinputstore constructor's parameter list must be mirrored in all eight
                    // such calls in this class.
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
                    {
                        Child1.child.Invalidate();

                        Child1.child.temp.Add1(new Classinputstore(m_control.BackgroundImage, m_control.Name, m_control.BackColor, m_control.Wordtext, m_control.Width, m_control.Height, m_control.Location, m_control.Font, m_control._wingfonttext, m_control._wingfontname, m_control.Color, m_control.Borderwidth, m_control.Dashstyle, m_control.color1, m_control.color2, m_control.transparency, m_control.rotate, m_control.hatchstyle, m_control.Hatch, m_control.gradientrotate, m_control.forcolor1, m_control.forcolor2, m_control.backcolor1, m_control.backcolor2, m_control.forangle, m_control.backangle, m_control.RotationAngle1, m_control.Text1, m_control.textfont, m_control.Bordercolor1, m_control.Borderwidth1, m_control.Borderstyle1, flipchk, m_control.Forcolorstyle, m_control.Backcolorstyle, m_control.Bordercheck, m_control.Control, m_control.imgpath, m_control.image, m_control.ID, m_control.Brightness, m_control.Gamma, m_control.Contrast, m_control.Hue, m_control.gray, m_control.invert, m_control.flipvertical, m_control.fliphorizontal, m_control.Picturebordercheck, m_control.baralign, m_control.barlblloc, m_control.barsource, m_control.bardataset, m_control.barencode, m_control.barrotate, m_control.enable, m_control.startcap, m_control.endcap, m_control.linedirection, m_control.linepoint1, m_control.linepoint2, m_control.linecolor, m_control.bardata, m_control.barcount, m_control.shadowcheck, m_control.shdwangle1, m_control.shdwangle2, m_control.shdwcolr, m_control.TextOrientation, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.arcstartangle, m_control.arcsweepangle, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.txtshrink, m_control.dupshdw1, m_control.dupshdw2, m_control.barchk, m_control.pencilshape, m_control.duptxtfont, m_control.barsize, m_control.identification, m_control.TabIndex));

                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
                    {
                        Child2.child2.Invalidate();

                        Child2.child2.temp1.Add1(new Classinputstore(m_control.BackgroundImage, m_control.Name, m_control.BackColor, m_control.Wordtext, m_control.Width, m_control.Height, m_control.Location, m_control.Font, m_control._wingfonttext, m_control._wingfontname, m_control.Color, m_control.Borderwidth, m_control.Dashstyle, m_control.color1, m_control.color2, m_control.transparency, m_control.rotate, m_control.hatchstyle, m_control.Hatch, m_control.gradientrotate, m_control.forcolor1, m_control.forcolor2, m_control.backcolor1, m_control.backcolor2, m_control.forangle, m_control.backangle, m_control.RotationAngle1, m_control.Text1, m_control.textfont, m_control.Bordercolor1, m_control.Borderwidth1, m_control.Borderstyle1, flipchk, m_control.Forcolorstyle, m_control.Backcolorstyle, m_control.Bordercheck, m_control.Control, m_control.imgpath, m_control.image, m_control.ID, m_control.Brightness, m_control.Gamma, m_control.Contrast, m_control.Hue, m_control.gray, m_control.invert, m_control.flipvertical, m_control.fliphorizontal, m_control.Picturebordercheck, m_control.baralign, m_control.barlblloc, m_control.barsource, m_control.bardataset, m_control.barencode, m_control.barrotate, m_control.enable, m_control.startcap, m_control.endcap, m_control.linedirection, m_control.linepoint1, m_control.linepoint2, m_control.linecolor, m_control.bardata, m_control.barcount, m_control.shadowcheck, m_control.shdwangle1, m_control.shdwangle2, m_control.shdwcolr, m_control.TextOrientation, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.arcstartangle, m_control.arcsweepangle, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.txtshrink, m_control.dupshdw1, m_control.dupshdw2, m_control.barchk, m_control.pencilshape, m_control.duptxtfont, m_control.barsize, m_control.identification, m_control.TabIndex));
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
                    {
                        Child3.child3.Invalidate();

                        Child3.child3.temp2.Add1(new Classinputstore(m_control.BackgroundImage, m_control.Name, m_control.BackColor, m_control.Wordtext, m_control.Width, m_control.Height, m_control.Location, m_control.Font, m_control._wingfonttext, m_control._wingfontname, m_control.Color, m_control.Borderwidth, m_control.Dashstyle, m_control.color1, m_control.color2, m_control.transparency, m_control.rotate, m_control.hatchstyle, m_control.Hatch, m_control.gradientrotate, m_control.forcolor1, m_control.forcolor2, m_control.backcolor1, m_control.backcolor2, m_control.forangle, m_control.backangle, m_control.RotationAngle1, m_control.Text1, m_control.textfont, m_control.Bordercolor1, m_control.Borderwidth1, m_control.Borderstyle1, flipchk, m_control.Forcolorstyle, m_control.Backcolorstyle, m_control.Bordercheck, m_control.Control, m_control.imgpath, m_control.image, m_control.ID, m_control.Brightness, m_control.Gamma, m_control.Contrast, m_control.Hue, m_control.gray, m_control.invert, m_control.flipvertical, m_control.fliphorizontal, m_control.Picturebordercheck, m_control.baralign, m_control.barlblloc, m_control.barsource, m_control.bardataset, m_control.barencode, m_control.barrotate, m_control.enable, m_control.startcap, m_control.endcap, m_control.linedirection, m_control.linepoint1, m_control.linepoint2, m_control.linecolor, m_control.bardata, m_control.barcount, m_control.shadowcheck, m_control.shdwangle1, m_control.shdwangle2, m_control.shdwcolr, m_control.TextOrientation, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.arcstartangle, m_control.arcsweepangle, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.txtshrink, m_control.dupshdw1, m_control.dupshdw2, m_control.barchk, m_control.pencilshape, m_control.duptxtfont, m_control.barsize, m_control.identification, m_control.TabIndex));
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
                    {
                        Child4.child4.Invalidate();
                        Child4.child4.temp3.Add1(new Classinputstore(m_control.BackgroundImage, m_control.Name, m_control.BackColor, m_control.Wordtext, m_control.Width, m_control.Height, m_control.Location, m_control.Font, m_control._wingfonttext, m_control._wingfontname, m_control.Color, m_control.Borderwidth, m_control.Dashstyle, m_control.color1, m_control.color2, m_control.transparency, m_control.rotate, m_control.hatchstyle, m_control.Hatch, m_control.gradientrotate, m_control.forcolor1, m_control.forcolor2, m_control.backcolor1, m_control.backcolor2, m_control.forangle, m_control.backangle, m_control.RotationAngle1, m_control.Text1, m_control.textfont, m_control.Bordercolor1, m_control.Borderwidth1, m_control.Borderstyle1, flipchk, m_control.Forcolorstyle, m_control.Backcolorstyle, m_control.Bordercheck, m_control.Control, m_control.imgpath, m_control.image, m_control.ID, m_control.Brightness, m_control.Gamma, m_control.Contrast, m_control.Hue, m_control.gray, m_control.invert, m_control.flipvertical, m_control.fliphorizontal, m_control.Picturebordercheck, m_control.baralign, m_control.barlblloc, m_control.barsource, m_control.bardataset, m_control.barencode, m_control.barrotate, m_control.enable, m_control.startcap, m_control.endcap, m_control.linedirection, m_control.linepoint1, m_control.linepoint2, m_control.linecolor, m_control.bardata, m_control.barcount, m_control.shadowcheck, m_control.shdwangle1, m_control.shdwangle2, m_control.shdwcolr, m_control.TextOrientation, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.arcstartangle, m_control.arcsweepangle, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.txtshrink, m_control.dupshdw1, m_control.dupshdw2, m_control.barchk, m_control.pencilshape, m_control.duptxtfont, m_control.barsize, m_control.identification, m_control.TabIndex));
                    }


                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        #endregion

        #region MouseEvents for the control itself, to allow moving the control to a new location




        /* Start dragging the control to a new location */

        public void ctl_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (m_control != null)
                {
                    // dragging is shared with the handles. Here it enables ctl_MouseMove until
                    // ctl_MouseUp clears it.
                    this.dragging = true;
                    // The grab point is stored in the control's own client coordinates and reused
                    // on every move.
                    this.startx = e.X;
                    this.starty = e.Y;



                    // Handles stay hidden during the move; ctl_MouseUp places them again before
                    // deciding whether to show them.
                    this.HideHandles();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /* Move the control to a new location */

        public void ctl_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {

            if (this.dragging)
            {

                try
                {
                    if (m_control != null)
                    {
                        // Moving needs Enable. Controls that lack it were never given these
                        // handlers in SelectControl anyway.
                        if (m_control.Enable)
                        {

                            int l, t, w, h;

                            // The control shifts by the pointer's distance from the grab point,
                            // which keeps the grab point under the cursor. Example: grabbed at
                            // (10, 5), pointer now at (14, 5), so Left grows by 4, and the pointer
                            // is then back at (10, 5) in client terms. Unlike resizing, nothing
                            // stops Left or Top going below zero.
                            l = m_control.Left + e.X - startx;
                            t = m_control.Top + e.Y - starty;
                            w = m_control.Width;
                            h = m_control.Height;
                            m_control.Left = l;
                            m_control.Top = t;

                            // Repaints the parent so the control's old position is redrawn.
                            if (m_control.Parent != null)
                                m_control.Parent.Invalidate();
                        }
                    }
                }
                catch (Exception ex) { }
            }
        }

        /* Stop moving the control to a new location */

        public void ctl_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {

            try
            {
                if (m_control != null)
                {
                    dragging = false;
                    // Handles are moved to the new position first, so whichever branch below shows
                    // them draws them in the right place.
                    MoveHandles();

                    if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
                    {
                        // The child form's controlflag chooses whether the selection stays
                        // visible: false hides the handles and restores the cursor through Remove,
                        // true shows them.
                        if (Child1.child.controlflag == false)
                            Remove();
                        else
                            ShowHandles();
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
                    {
                        if (Child2.child2.controlflag == false)
                            Remove();
                        else
                            ShowHandles();
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
                    {

                        if (Child3.child3.controlflag == false)
                            Remove();
                        else
                            ShowHandles();
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
                    {
                        if (Child4.child4.controlflag == false)
                            Remove();
                        else
                            ShowHandles();
                    }
                    // The same constant as in lbl_MouseUp, passed into the snapshots below.
                    int flipchk = 2;

                    string wingfonttext = m_control._wingfonttext;
                    string wingfontname = m_control._wingfontname;

                    // Dirty and undo are set on every release. WinForms raises MouseUp before
                    // MouseClick, so a plain click without movement also comes through here and
                    // records a snapshot.
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    // This records the same snapshot as lbl_MouseUp, but without invalidating the
                    // child form.
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
                    {

                        Child1.child.temp.Add1(new Classinputstore(m_control.BackgroundImage, m_control.Name, m_control.BackColor, m_control.Wordtext, m_control.Width, m_control.Height, m_control.Location, m_control.Font, m_control._wingfonttext, m_control._wingfontname, m_control.Color, m_control.Borderwidth, m_control.Dashstyle, m_control.color1, m_control.color2, m_control.transparency, m_control.rotate, m_control.hatchstyle, m_control.Hatch, m_control.gradientrotate, m_control.forcolor1, m_control.forcolor2, m_control.backcolor1, m_control.backcolor2, m_control.forangle, m_control.backangle, m_control.RotationAngle1, m_control.Text1, m_control.textfont, m_control.Bordercolor1, m_control.Borderwidth1, m_control.Borderstyle1, flipchk, m_control.Forcolorstyle, m_control.Backcolorstyle, m_control.Bordercheck, m_control.Control, m_control.imgpath, m_control.image, m_control.ID, m_control.Brightness, m_control.Gamma, m_control.Contrast, m_control.Hue, m_control.gray, m_control.invert, m_control.flipvertical, m_control.fliphorizontal, m_control.Picturebordercheck, m_control.baralign, m_control.barlblloc, m_control.barsource, m_control.bardataset, m_control.barencode, m_control.barrotate, m_control.enable, m_control.startcap, m_control.endcap, m_control.linedirection, m_control.linepoint1, m_control.linepoint2, m_control.linecolor, m_control.bardata, m_control.barcount, m_control.shadowcheck, m_control.shdwangle1, m_control.shdwangle2, m_control.shdwcolr, m_control.TextOrientation, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.arcstartangle, m_control.arcsweepangle, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.txtshrink, m_control.dupshdw1, m_control.dupshdw2, m_control.barchk, m_control.pencilshape, m_control.duptxtfont, m_control.barsize, m_control.identification, m_control.TabIndex));
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
                    {

                        Child2.child2.temp1.Add1(new Classinputstore(m_control.BackgroundImage, m_control.Name, m_control.BackColor, m_control.Wordtext, m_control.Width, m_control.Height, m_control.Location, m_control.Font, m_control._wingfonttext, m_control._wingfontname, m_control.Color, m_control.Borderwidth, m_control.Dashstyle, m_control.color1, m_control.color2, m_control.transparency, m_control.rotate, m_control.hatchstyle, m_control.Hatch, m_control.gradientrotate, m_control.forcolor1, m_control.forcolor2, m_control.backcolor1, m_control.backcolor2, m_control.forangle, m_control.backangle, m_control.RotationAngle1, m_control.Text1, m_control.textfont, m_control.Bordercolor1, m_control.Borderwidth1, m_control.Borderstyle1, flipchk, m_control.Forcolorstyle, m_control.Backcolorstyle, m_control.Bordercheck, m_control.Control, m_control.imgpath, m_control.image, m_control.ID, m_control.Brightness, m_control.Gamma, m_control.Contrast, m_control.Hue, m_control.gray, m_control.invert, m_control.flipvertical, m_control.fliphorizontal, m_control.Picturebordercheck, m_control.baralign, m_control.barlblloc, m_control.barsource, m_control.bardataset, m_control.barencode, m_control.barrotate, m_control.enable, m_control.startcap, m_control.endcap, m_control.linedirection, m_control.linepoint1, m_control.linepoint2, m_control.linecolor, m_control.bardata, m_control.barcount, m_control.shadowcheck, m_control.shdwangle1, m_control.shdwangle2, m_control.shdwcolr, m_control.TextOrientation, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.arcstartangle, m_control.arcsweepangle, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.txtshrink, m_control.dupshdw1, m_control.dupshdw2, m_control.barchk, m_control.pencilshape, m_control.duptxtfont, m_control.barsize, m_control.identification, m_control.TabIndex));
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
                    {
                        Child3.child3.temp2.Add1(new Classinputstore(m_control.BackgroundImage, m_control.Name, m_control.BackColor, m_control.Wordtext, m_control.Width, m_control.Height, m_control.Location, m_control.Font, m_control._wingfonttext, m_control._wingfontname, m_control.Color, m_control.Borderwidth, m_control.Dashstyle, m_control.color1, m_control.color2, m_control.transparency, m_control.rotate, m_control.hatchstyle, m_control.Hatch, m_control.gradientrotate, m_control.forcolor1, m_control.forcolor2, m_control.backcolor1, m_control.backcolor2, m_control.forangle, m_control.backangle, m_control.RotationAngle1, m_control.Text1, m_control.textfont, m_control.Bordercolor1, m_control.Borderwidth1, m_control.Borderstyle1, flipchk, m_control.Forcolorstyle, m_control.Backcolorstyle, m_control.Bordercheck, m_control.Control, m_control.imgpath, m_control.image, m_control.ID, m_control.Brightness, m_control.Gamma, m_control.Contrast, m_control.Hue, m_control.gray, m_control.invert, m_control.flipvertical, m_control.fliphorizontal, m_control.Picturebordercheck, m_control.baralign, m_control.barlblloc, m_control.barsource, m_control.bardataset, m_control.barencode, m_control.barrotate, m_control.enable, m_control.startcap, m_control.endcap, m_control.linedirection, m_control.linepoint1, m_control.linepoint2, m_control.linecolor, m_control.bardata, m_control.barcount, m_control.shadowcheck, m_control.shdwangle1, m_control.shdwangle2, m_control.shdwcolr, m_control.TextOrientation, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.arcstartangle, m_control.arcsweepangle, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.txtshrink, m_control.dupshdw1, m_control.dupshdw2, m_control.barchk, m_control.pencilshape, m_control.duptxtfont, m_control.barsize, m_control.identification, m_control.TabIndex));


                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
                    {
                        Child4.child4.temp3.Add1(new Classinputstore(m_control.BackgroundImage, m_control.Name, m_control.BackColor, m_control.Wordtext, m_control.Width, m_control.Height, m_control.Location, m_control.Font, m_control._wingfonttext, m_control._wingfontname, m_control.Color, m_control.Borderwidth, m_control.Dashstyle, m_control.color1, m_control.color2, m_control.transparency, m_control.rotate, m_control.hatchstyle, m_control.Hatch, m_control.gradientrotate, m_control.forcolor1, m_control.forcolor2, m_control.backcolor1, m_control.backcolor2, m_control.forangle, m_control.backangle, m_control.RotationAngle1, m_control.Text1, m_control.textfont, m_control.Bordercolor1, m_control.Borderwidth1, m_control.Borderstyle1, flipchk, m_control.Forcolorstyle, m_control.Backcolorstyle, m_control.Bordercheck, m_control.Control, m_control.imgpath, m_control.image, m_control.ID, m_control.Brightness, m_control.Gamma, m_control.Contrast, m_control.Hue, m_control.gray, m_control.invert, m_control.flipvertical, m_control.fliphorizontal, m_control.Picturebordercheck, m_control.baralign, m_control.barlblloc, m_control.barsource, m_control.bardataset, m_control.barencode, m_control.barrotate, m_control.enable, m_control.startcap, m_control.endcap, m_control.linedirection, m_control.linepoint1, m_control.linepoint2, m_control.linecolor, m_control.bardata, m_control.barcount, m_control.shadowcheck, m_control.shdwangle1, m_control.shdwangle2, m_control.shdwcolr, m_control.TextOrientation, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.arcstartangle, m_control.arcsweepangle, m_control.toolbordercheck, m_control.stringalign, m_control.txtautochk, m_control.txtshrink, m_control.dupshdw1, m_control.dupshdw2, m_control.barchk, m_control.pencilshape, m_control.duptxtfont, m_control.barsize, m_control.identification, m_control.TabIndex));
                    }

                    // Gives the moved control keyboard focus and makes it the active control once
                    // the drag is done.
                    m_control.Focus();
                    m_control.Select();
                }
            }
            catch (Exception ex) { }
        }
        #endregion
    }
}
