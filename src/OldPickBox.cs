/*
 * Lets a user select, drag and resize UserControl2 controls with the mouse, drawing eight small
 * black handles around the selected one. WireControl hooks a control's click to SelectControl,
 * which makes it the single selection held in m_control, attaches the move handlers to it and puts
 * the shared handles into its parent. Dragging the control runs the ctl_ handlers, and dragging a
 * handle runs the lbl_ handlers, which compute new bounds from the bounds captured at mouse down.
 * Both paths share the dragging flag, hide the handles while the pointer moves and reposition them
 * with MoveHandles on release. Both also redraw whichever of the four child forms panel1 of
 * MainForm.mainfrm holds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace JalsaDex
{
    class OldPickBox
    {
        //field of class    
        const int BOX_SIZE = 6;
        private Color BOX_COLOR = Color.Black;
        private ContainerControl m_container;
        /// <summary>
        /// The selected control, or null before any selection; every handler checks it first.
        /// Remove and removehandles only hide the handles and restore the cursor, so it stays set
        /// after them.
        /// </summary>
        public JalsaDex.Controls.UserControl2 m_control;
        /// <summary>
        /// The eight shared handles, reused for whichever control is selected. Index i is also the
        /// handle's TabIndex, its cursor in arrArrow and its slot in MoveHandles, in the order
        /// top-left, top-middle, top-right, center-right, bottom-right, bottom-middle, bottom-left,
        /// center-left.
        /// </summary>
        private JalsaDex.Controls.UserControl2[] lbl = new JalsaDex.Controls.UserControl2[8];
        /// <summary>
        /// Left, top, width and height of the selected control, captured in lbl_MouseDown.
        /// lbl_MouseMove computes every new size from these rather than from the current bounds, so
        /// each move event stands on its own.
        /// </summary>
        private int startl;
        private int startt;
        private int startw;
        private int starth;
        /// <summary>
        /// Pointer position inside the control when a move starts, set in ctl_MouseDown.
        /// </summary>
        private int startx;
        private int starty;
        /// <summary>
        /// True from a mouse down to the mouse up on either the control or a handle; the move
        /// handlers do nothing while it is false.
        /// </summary>
        private bool dragging;
        /// <summary>
        /// The selected control's cursor from before SizeAll was set, restored when the selection
        /// changes or is removed.
        /// </summary>
        private Cursor oldCursor;
        /// <summary>
        /// Resize cursors in handle order: diagonal ones for the corners, vertical ones for the top
        /// and bottom middles, horizontal ones for the side centres.
        /// </summary>
        private Cursor[] arrArrow = new Cursor[8] { Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE,
                                                Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE};
        /// <summary>
        /// Smallest width or height a resize may leave. lbl_MouseMove resets it on every move, to
        /// 90 for the two rotate-named controls and to 20 otherwise.
        /// </summary>
        private int MIN_SIZE = 20;
        /// <summary>
        /// The static initializer builds one instance, and each constructor then reassigns cls, so
        /// cls refers to the most recently built OldPickBox.
        /// </summary>
        public static OldPickBox cls = new OldPickBox();

        //constructor of class 
        public OldPickBox()
        {
            try
            {
                cls = this;
                // All eight handles share one handler, so TabIndex records each handle's slot and
                // lets lbl_MouseMove tell which handle raised the event.
                for (int i = 0; i < 8; ++i)
                {
                    lbl[i] = new JalsaDex.Controls.UserControl2();
                    lbl[i].TabIndex = i;
                    lbl[i].BackColor = BOX_COLOR;
                    lbl[i].Cursor = arrArrow[i];
                    lbl[i].Text = "";
                    lbl[i].BringToFront();
                    // These handlers are attached once and stay for the life of the instance; they
                    // act on whatever m_control holds at the time.
                    lbl[i].MouseDown += new MouseEventHandler(this.lbl_MouseDown);
                    lbl[i].MouseMove += new MouseEventHandler(this.lbl_MouseMove);
                    lbl[i].MouseUp += new MouseEventHandler(this.lbl_MouseUp);
                    lbl[i].Paint += new PaintEventHandler(this.lbl_paint);
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }


        //used for wiring a control in order to
        //make it moveable and resizeable
        public void WireControl(JalsaDex.Controls.UserControl2 ctl)
        {
            // Only a click is hooked here. The move handlers are attached in SelectControl, so a
            // control must be left-clicked to select it before it can be dragged. Calling this
            // twice on one control makes each click run SelectControl twice.
            ctl.MouseClick += new MouseEventHandler(this.SelectControl);
        }


        //used for selecting a control to make it moveable
        private void SelectControl(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Detaching the previous selection first means only one control holds the move
                    // handlers. A new delegate unsubscribes the earlier one because delegates
                    // compare equal by target and method. Re-clicking the same control detaches
                    // and reattaches its handlers, so they never pile up.
                    if (m_control != null)
                    {
                        // The cursor is restored before it is captured again below, so clicking
                        // the same control twice keeps oldCursor as the control's own cursor and
                        // not SizeAll.
                        m_control.Cursor = oldCursor;
                        m_control.MouseDown -= new MouseEventHandler(this.ctl_MouseDown);
                        m_control.MouseMove -= new MouseEventHandler(this.ctl_MouseMove);
                        m_control.MouseUp -= new MouseEventHandler(this.ctl_MouseUp);
                        m_control = null;
                    }
                    m_control = (JalsaDex.Controls.UserControl2)sender;

                    // Only a control whose Enable is true gets the handles and move handlers, but
                    // a disabled control still becomes m_control.
                    if (m_control != null && m_control.Enable == true)
                    {
                        m_control.MouseDown += new MouseEventHandler(ctl_MouseDown);
                        m_control.MouseMove += new MouseEventHandler(ctl_MouseMove);
                        m_control.MouseUp += new MouseEventHandler(ctl_MouseUp);
                        for (int i = 0; i < 8; i++)
                        {
                            // Adding a handle to a new parent takes it out of its previous one, so
                            // the same eight handles follow the selection between containers.
                            // BringToFront keeps them above the control.
                            this.m_control.Parent.Controls.Add(lbl[i]);
                            lbl[i].BringToFront();
                        }
                        this.MoveHandles();
                        oldCursor = m_control.Cursor;
                        m_control.Cursor = Cursors.SizeAll;
                    }
                    // The cut, copy and delete commands are enabled for any left-clicked control,
                    // whether or not Enable is true.
                    MainForm.mainfrm.cutcon.Enabled = true;
                    MainForm.mainfrm.CutControl.Enabled = true;
                    MainForm.mainfrm.copycon.Enabled = true;
                    MainForm.mainfrm.CopyControl.Enabled = true;
                    MainForm.mainfrm.deletecon.Enabled = true;
                    MainForm.mainfrm.DeleteControl.Enabled = true;

                    // A child form is redrawn only if panel1 currently holds it; the same four
                    // checks recur in the move and resize handlers.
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
                    this.ShowHandles();
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }


        //Used for removing the handles and the selection 
        //on the selected control.
        public void Remove()
        {
            try
            {
                // Hides the handles and restores the cursor but keeps m_control and its move
                // handlers, so the control still responds to dragging.
                if (m_control != null)
                {
                    this.HideHandles();
                    m_control.Cursor = oldCursor;
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }


        //make the handles visible 
        public void ShowHandles()
        {
            try
            {
                // Handles appear only when a selection exists, at whatever position MoveHandles
                // last gave them.
                if (m_control != null)
                {
                    for (int i = 0; i < 8; i++)
                        lbl[i].Visible = true;
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }

        //hides the handles 
        private void HideHandles()
        {
            try
            {
                // Hides the handles without taking them off their parent, so ShowHandles can bring
                // them back at once.
                for (int i = 0; i < 8; ++i)
                {
                    lbl[i].Visible = false;
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }

        /// <summary>
        /// Restores the cursor and takes the handles off whichever of the four child forms panel1
        /// holds. Removing a control that a form does not contain leaves that form unchanged.
        /// m_control is not cleared.
        /// </summary>
        public void removehandles()
        {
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
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }

        //repositions the handles to the correct size
        private void MoveHandles()
        {
            try
            {
                if (m_control != null)
                {
                    // The box is grown by BOX_SIZE and shifted out by BOX_SIZE, and each handle
                    // sits d in from its edge, which centres each handle on a corner or edge
                    // midpoint of the control. Example: Left 100, Top 50, Width 80 and Height 40
                    // give l 94, t 44, w 86 and h 46. Handle 0 then lands at (97, 47), centred on
                    // (100, 50), and handle 4 lands at (177, 87), centred on (180, 90).
                    int l = m_control.Left - BOX_SIZE, t = m_control.Top - BOX_SIZE, w = m_control.Width + BOX_SIZE, h = m_control.Height + BOX_SIZE;
                    int d = 3; // offset from actual boundary

                    int[] x = { l + d, l + w / 2, l + w - d, l + w - d, l + w - d, l + w / 2, l + d, l + d };
                    int[] y = { t + d, t + d, t + d, t + h / 2, t + h - d, t + h - d, t + h - d, t + h / 2 };

                    for (int i = 0; i < 8; ++i)
                    {
                        lbl[i].SetBounds(x[i], y[i], BOX_SIZE, BOX_SIZE);
                    }
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }


        //***********************************
        //FUNCTIONS AND EVENTS FOR RESIZING
        //Designed this way to save memory so that
        //every individual control don't have to have
        //these EventHandlers
        //***********************************

        //used for resizing a control

        #region lbl_MouseDown
        public void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (m_control != null)
                {
                    // Handles are hidden during a resize because they are not moved until mouse
                    // up.
                    dragging = true;
                    startl = m_control.Left;
                    startt = m_control.Top;
                    startw = m_control.Width;
                    starth = m_control.Height;
                    HideHandles();
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }
        #endregion

        #region lbl_paint
        public void lbl_paint(object sender, PaintEventArgs e)
        {
        }
        #endregion

        #region lbl_MouseMove
        public void lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_control != null)
            {
                // These current bounds are the defaults, so each case below sets only the values
                // its handle changes.
                int x = m_control.Left, y = m_control.Top, w = m_control.Width, h = m_control.Height;
                if (this.m_control.Name == "balloon1rotate" || this.m_control.Name == "ballon2rotate")
                {
                    MIN_SIZE = 90;
                }
                else
                {
                    MIN_SIZE = 20;
                }
                try
                {
                    // A control named "barcode" is never resized by the handles, though it can
                    // still be moved.
                    if (this.m_control.Name != "barcode")
                    {
                        // This checks the lowercase enable member, while selection and moving
                        // check Enable.
                        if (dragging && this.m_control.enable)
                        {
                            // e.X and e.Y come from the pressed handle, so they are the pointer's
                            // offset from that handle's top-left corner. The sender's TabIndex
                            // picks which edges move.
                            switch (((JalsaDex.Controls.UserControl2)sender).TabIndex)
                            {
                                case 0:	// top-left
                                    // Left and top handles keep the opposite edge fixed at startl
                                    // + startw or startt + starth, and they stop MIN_SIZE short of
                                    // it. Example: startl 100, startw 80 and MIN_SIZE 20 with e.X
                                    // of -10 give x 90 and w 90. An e.X of 70 would give 170, so x
                                    // is held at 160 and w at 20.
                                    x = (startl + e.X < startl + startw - MIN_SIZE ? startl + e.X : startl + startw - MIN_SIZE);
                                    y = (startt + e.Y < startt + starth - MIN_SIZE ? startt + e.Y : startt + starth - MIN_SIZE);
                                    w = startl + startw - x;
                                    h = startt + starth - y;
                                    break;
                                case 1:	// top-middle
                                    y = (startt + e.Y < startt + starth - MIN_SIZE ? startt + e.Y : startt + starth - MIN_SIZE);
                                    h = startt + starth - y;
                                    break;
                                case 2:	// top-right
                                    // Right and bottom handles change only the size, never below
                                    // MIN_SIZE. Example: startw 80 with e.X of -70 gives 10, so w
                                    // becomes 20.
                                    w = (startw + e.X > MIN_SIZE ? startw + e.X : MIN_SIZE);
                                    y = (startt + e.Y < startt + starth - MIN_SIZE ? startt + e.Y : startt + starth - MIN_SIZE);
                                    h = startt + starth - y;
                                    break;
                                case 3:	// center-right
                                    w = (startw + e.X > MIN_SIZE ? startw + e.X : MIN_SIZE);
                                    break;
                                case 4:	// bottom-right
                                    w = (startw + e.X > MIN_SIZE ? startw + e.X : MIN_SIZE);
                                    h = (starth + e.Y > MIN_SIZE ? starth + e.Y : MIN_SIZE);
                                    break;
                                case 5:	// bottom-middle
                                    h = (starth + e.Y > MIN_SIZE ? starth + e.Y : MIN_SIZE);
                                    break;
                                case 6:	// bottom-left
                                    x = (startl + e.X < startl + startw - MIN_SIZE ? startl + e.X : startl + startw - MIN_SIZE);
                                    w = startl + startw - x;
                                    h = (starth + e.Y > MIN_SIZE ? starth + e.Y : MIN_SIZE);
                                    break;
                                case 7:	// center-left
                                    x = (startl + e.X < startl + startw - MIN_SIZE ? startl + e.X : startl + startw - MIN_SIZE);
                                    w = startl + startw - x;
                                    break;
                            }

                            // Negative positions are clamped to 0, but unlike moving, resizing
                            // does not limit the bounds to the parent's client area.
                            x = (x < 0 ? 0 : x);
                            y = (y < 0 ? 0 : y);

                            m_control.SetBounds(x, y, w, h);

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
                        }
                    }
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message);
                }
            }
        }
        #endregion

        #region lbl_MouseUp
        public void lbl_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (m_control != null)
                {
                    // Handles reappear only after the resize ends, placed at the new bounds.
                    dragging = false;
                    MoveHandles();
                    ShowHandles();
                    string m_flname = m_control._wingfonttext;
                    string m_flname1 = m_control._wingfontname;
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }
        #endregion


        //used for moving a control
        #region ctl_MouseDown
        public void ctl_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (m_control != null)
                {
                    // Stores where the control was grabbed; any mouse button starts a move.
                    dragging = true;
                    startx = e.X;
                    starty = e.Y;
                    HideHandles();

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
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }
        #endregion

        #region ctl_MouseMove
        public void ctl_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                try
                {
                    if (m_control != null)
                    {
                        if (m_control.Enable == true)
                        {

                            // e is relative to the control, which earlier events have already
                            // moved, so adding e.X - startx to Left keeps the grabbed point under
                            // the pointer. Example: with startx 10, moving the pointer 5 pixels
                            // right gives e.X 15, and Left grows by 5.
                            int x = m_control.Left + e.X - startx;
                            int y = m_control.Top + e.Y - starty;
                            int w = m_control.Width;
                            int h = m_control.Height;

                            // Keeps the control inside the parent's client area. Example: with
                            // parent width 300 and w 80, an x of 250 would end at 330, so x
                            // becomes 220. A control wider than its parent is placed at the parent
                            // width minus its width.
                            x = (x < 0 ? 0 : (x + w > m_control.Parent.ClientRectangle.Width ? m_control.Parent.ClientRectangle.Width - w : x));
                            y = (y < 0 ? 0 : (y + h > m_control.Parent.ClientRectangle.Height ? m_control.Parent.ClientRectangle.Height - h : y));
                            m_control.Left = x;
                            m_control.Top = y;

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
                        }
                    }
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message);
                }
            }
        }
        #endregion

        #region ctl_MouseUp
        public void ctl_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (m_control != null)
                {
                    dragging = false;
                    // Handles are repositioned before the visibility checks so they are in place
                    // either way.
                    MoveHandles();
                    // Each hosted child form's controlflag decides: false hides the handles and
                    // restores the cursor, and true shows them. The forms are checked in order, so
                    // when panel1 holds several, the last one decides. When it holds none, the
                    // handles stay hidden from mouse down.
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
                    {
                        if (Child1.child.controlflag == false)
                        {
                            Remove();
                        }
                        else
                        {
                            ShowHandles();
                        }
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
                    {
                        if (Child2.child2.controlflag == false)
                        {
                            Remove();
                        }
                        else
                        {
                            ShowHandles();
                        }
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
                    {
                        if (Child3.child3.controlflag == false)
                        {
                            Remove();
                        }
                        else
                        {
                            ShowHandles();
                        }
                    }
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
                    {
                        if (Child4.child4.controlflag == false)
                        {
                            Remove();
                        }
                        else
                        {
                            ShowHandles();
                        }
                    }
                    string m_flname = m_control._wingfonttext;
                    string m_flname1 = m_control._wingfontname;
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message + ".");
            }
        }
        #endregion
    }
}
