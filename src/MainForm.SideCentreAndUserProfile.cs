/*
 * Centres the four side canvases inside their parent panels and runs the user-profile dialog. For
 * that dialog the active side is shrunk to fit the dialog's panel; for the Front side it is then
 * grown back and merged into the Front child. The profile handler brackets its work between
 * Normalize_Panel and Denormalize_Panel. It scales the canvas and every child UserControl2 by one
 * percentage, hands the four canvases and the active side to ShowUserProfile, and on OK copies
 * texts back by identification. The remaining handlers forward clicks to other toolbar items, open
 * a web page, a purchase link or a support mail through the shell, and release the designer
 * components.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Diagnostics;
using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        #region Child for Front Side

        /// <summary>
        /// Centres Child1.child in its parent, then shifts it 10 pixels right and down: a 800x600
        /// parent with a 400x300 child gives (200+10, 150+10) = (210, 160). Nothing moves unless
        /// the parent is strictly larger in both width and height, so a child that fills or
        /// overflows its parent keeps its current location.
        /// </summary>
        void Child1_Center()
        {
            if (Child1.child.Parent.Height > Child1.child.Height && Child1.child.Parent.Width > Child1.child.Width)
            {
                Child1.child.Location = new Point((Child1.child.Parent.Width - Child1.child.Width) / 2 + 10, (Child1.child.Parent.Height - Child1.child.Height) / 2 + 10);
            }
        }
        #endregion
        //end Child 1

        #region Child for Inner Left Side Start

        void Child2_Center()
        {
            // Same centring rule and 10-pixel offset as Child1_Center, applied to Child2.child2.
            if (Child2.child2.Parent.Height > Child2.child2.Height && Child2.child2.Parent.Width > Child2.child2.Width)
            {
                Child2.child2.Location = new Point((Child2.child2.Parent.Width - Child2.child2.Width) / 2 + 10, (Child2.child2.Parent.Height - Child2.child2.Height) / 2 + 10);
            }
        }
        #endregion

        #region Child for Inner Right Side Start

        /// <summary>
        /// Same centring rule and 10-pixel offset as Child1_Center, applied to Child3.child3.
        /// </summary>
        void Child3_Center()
        {
            if (Child3.child3.Parent.Height > Child3.child3.Height && Child3.child3.Parent.Width > Child3.child3.Width)
            {
                Child3.child3.Location = new Point((Child3.child3.Parent.Width - Child3.child3.Width) / 2 + 10, (Child3.child3.Parent.Height - Child3.child3.Height) / 2 + 10);
            }
        }
        #endregion

        #region Child for Back Side Start
        /// <summary>
        /// Same centring rule and 10-pixel offset as Child1_Center, applied to Child4.child4.
        /// </summary>
        void Child4_Center()
        {
            if (Child4.child4.Parent.Height > Child4.child4.Height && Child4.child4.Parent.Width > Child4.child4.Width)
            {
                Child4.child4.Location = new Point((Child4.child4.Parent.Width - Child4.child4.Width) / 2 + 10, (Child4.child4.Parent.Height - Child4.child4.Height) / 2 + 10);
            }
        }
        #endregion

        #region Show All Buttons Event Start

        /// <summary>
        /// Shows the profile dialog with the active side shrunk to fit form.panel5. When the dialog
        /// returns OK with the Front side, it grows the Front back and copies its edited texts into
        /// Child1.child. Normalize_Panel runs before anything is measured, and Denormalize_Panel
        /// runs last, after the dialog is disposed.
        /// </summary>
        private void toolStripButton16_Click_2(object sender, EventArgs e)
        {
            Normalize_Panel();
            // show the show form here
            ShowUserProfile form = new ShowUserProfile();
            int ratio = 0;
            float width_diff = 0f;
            float height_diff = 0f;
            int to_subtr_width_ratio = 0;
            int to_subtr_height_ratio = 0;
            // A 25-pixel margin is taken off both panel dimensions, so the shrunk canvas fits with
            // room left over.
            int avoid_scroll = 25;

            // Only the overflow is measured, and always from C1's size even when another side is
            // active; a canvas that already fits leaves the difference at 0.
            if (C1.Height > (form.panel5.Height - avoid_scroll))
            {
                height_diff = (C1.Height - (form.panel5.Height - avoid_scroll)); // Difference between our canvas height - message box height 
            }
            if (C1.Width > (form.panel5.Width - avoid_scroll))
            {
                width_diff = C1.Width - (form.panel5.Width - avoid_scroll); // Difference between our canvas width - message box width 
            }
            if (width_diff > 0)
            {
                // Overflow as a whole percentage of the canvas, truncated: 500 pixels over on a
                // 1000-pixel-wide canvas gives 50.
                to_subtr_width_ratio = (int)(((float)width_diff / (float)C1.Width) * 100);
            }
            if (height_diff > 0)
            {
                to_subtr_height_ratio = (int)(((float)height_diff / (float)C1.Height) * 100);
            }
            // The larger percentage wins so that both dimensions fit. Example: C1 1000x500 and
            // panel5 525x400 leave 500x375 usable; width overflow 500 gives 50, height overflow
            // 125 gives 25, so 50 is removed and ratio becomes 100 - 50 = 50.
            ratio = Math.Max(to_subtr_height_ratio, to_subtr_width_ratio);

            ratio = 100 - ratio;

            // An odd ratio is bumped up by one, so 67 becomes 68 and the scale is 0.68.
            if (ratio % 2 != 0)
                ratio++;
            // ratio1 is the same scale as a fraction (50 gives 0.5) and is used for the children,
            // while the canvas itself is scaled with truncating arithmetic.
            float ratio1 = ratio / ((float)100);
            // Only the canvas of the active side is shrunk; the other three keep their size.
            if (MyActiveSide == Export_Side.Front)
            {
                // Front uses float multiplication with truncation, the other sides integer (size *
                // ratio) / 100; both drop fractions, so 1001 pixels at 50 gives 500.
                C1.Size = new Size((int)(C1.Width * (ratio / 100f)), (int)(C1.Height * (ratio / 100f)));
                // The foreach casts every child to UserControl2, so any other control type on the
                // canvas throws InvalidCastException.
                foreach (UserControl2 Item in C1.Controls)
                {
                    // Controls named UserControl2 keep their size and font and are only moved;
                    // every other child is resized and gets a scaled font.
                    if (Item.Name != "UserControl2")
                    {
                        int fs = Convert.ToInt32(Item.tfont.Size * ratio1);
                        Item.Size = new Size(Convert.ToInt32(Item.Size.Width * ratio1), Convert.ToInt32(Item.Size.Height * ratio1));
                        // Font rejects a size of zero or less, so when the scaled size rounds to 0
                        // (for example 0.4 points) the font falls back to 3 points instead.
                        if (fs <= 0)
                        {
                            Item.tfont = new Font(Item.tfont.FontFamily, 3, Item.tfont.Style);
                        }
                        else
                        {
                            Item.tfont = new Font(Item.tfont.FontFamily, Convert.ToInt32(Item.tfont.Size * ratio1), Item.tfont.Style);
                        }
                    }
                    // Positions are scaled for every child, including those named UserControl2, so
                    // the layout keeps its proportions: (120, 80) at 0.5 becomes (60, 40).
                    Item.Location = new Point(Convert.ToInt32(Item.Location.X * ratio1), Convert.ToInt32(Item.Location.Y * ratio1));
                    if (Item.Name == "Wingdingsfont")
                    {
                        // The two shadow offsets are scaled only when shadowcheck is set, keeping
                        // the offset proportional to the shrunk item.
                        if (Item.shadowcheck)
                        {
                            Item.dupshdw1 = Convert.ToInt32(Item.dupshdw1 * ratio1);
                            Item.dupshdw2 = Convert.ToInt32(Item.dupshdw2 * ratio1);
                        }
                    }
                }
            }
            // Same shrinking as the Front block, applied to C2 and its children.
            if (MyActiveSide == Export_Side.Inner_Left)
            {
                C2.Size = new Size((C2.Width * ratio) / 100, (C2.Height * ratio) / 100);
                foreach (UserControl2 Item in C2.Controls)
                {
                    if (Item.Name != "UserControl2")
                    {
                        int fs = Convert.ToInt32(Item.tfont.Size * ratio1);
                        Item.Size = new Size(Convert.ToInt32(Item.Size.Width * ratio1), Convert.ToInt32(Item.Size.Height * ratio1));
                        if (fs <= 0)
                        {
                            Item.tfont = new Font(Item.tfont.FontFamily, 3, Item.tfont.Style);
                        }
                        else
                        {
                            Item.tfont = new Font(Item.tfont.FontFamily, Convert.ToInt32(Item.tfont.Size * ratio1), Item.tfont.Style);
                        }
                    }
                    Item.Location = new Point(Convert.ToInt32(Item.Location.X * ratio1), Convert.ToInt32(Item.Location.Y * ratio1));
                    if (Item.Name == "Wingdingsfont")
                    {
                        if (Item.shadowcheck)
                        {
                            Item.dupshdw1 = Convert.ToInt32(Item.dupshdw1 * ratio1);
                            Item.dupshdw2 = Convert.ToInt32(Item.dupshdw2 * ratio1);
                        }
                    }
                }
            }
            // Same shrinking as the Front block, applied to C3 and its children.
            if (MyActiveSide == Export_Side.Inner_Right)
            {
                C3.Size = new Size((C3.Width * ratio) / 100, (C3.Height * ratio) / 100);
                foreach (UserControl2 Item in C3.Controls)
                {
                    if (Item.Name != "UserControl2")
                    {
                        int fs = Convert.ToInt32(Item.tfont.Size * ratio1);
                        Item.Size = new Size(Convert.ToInt32(Item.Size.Width * ratio1), Convert.ToInt32(Item.Size.Height * ratio1));
                        if (fs <= 0)
                        {
                            Item.tfont = new Font(Item.tfont.FontFamily, 3, Item.tfont.Style);
                        }
                        else
                        {
                            Item.tfont = new Font(Item.tfont.FontFamily, Convert.ToInt32(Item.tfont.Size * ratio1), Item.tfont.Style);
                        }
                    }
                    Item.Location = new Point(Convert.ToInt32(Item.Location.X * ratio1), Convert.ToInt32(Item.Location.Y * ratio1));
                    if (Item.Name == "Wingdingsfont")
                    {
                        if (Item.shadowcheck)
                        {
                            Item.dupshdw1 = Convert.ToInt32(Item.dupshdw1 * ratio1);
                            Item.dupshdw2 = Convert.ToInt32(Item.dupshdw2 * ratio1);
                        }
                    }
                }
            }
            // Same shrinking as the Front block, applied to C4 and its children.
            if (MyActiveSide == Export_Side.Back)
            {
                C4.Size = new Size((C4.Width * ratio) / 100, (C4.Height * ratio) / 100);
                foreach (UserControl2 Item in C4.Controls)
                {
                    if (Item.Name != "UserControl2")
                    {
                        int fs = Convert.ToInt32(Item.tfont.Size * ratio1);
                        Item.Size = new Size(Convert.ToInt32(Item.Size.Width * ratio1), Convert.ToInt32(Item.Size.Height * ratio1));
                        if (fs <= 0)
                        {
                            Item.tfont = new Font(Item.tfont.FontFamily, 3, Item.tfont.Style);
                        }
                        else
                        {
                            Item.tfont = new Font(Item.tfont.FontFamily, Convert.ToInt32(Item.tfont.Size * ratio1), Item.tfont.Style);
                        }
                    }
                    Item.Location = new Point(Convert.ToInt32(Item.Location.X * ratio1), Convert.ToInt32(Item.Location.Y * ratio1));
                    if (Item.Name == "Wingdingsfont")
                    {
                        if (Item.shadowcheck)
                        {
                            Item.dupshdw1 = Convert.ToInt32(Item.dupshdw1 * ratio1);
                            Item.dupshdw2 = Convert.ToInt32(Item.dupshdw2 * ratio1);
                        }
                    }
                }
            }
            // The dialog gets the copies Normalize_Panel made, not the live sides: only the Front's
            // texts are carried back below, the other sides' edits are dropped with the copies.
            form.MySide1 = C1;
            form.MySide2 = C2;
            form.MySide3 = C3;
            form.MySide4 = C4;
            // The WhichSide value read back after the dialog closes decides whether the Front is
            // grown back below.
            form.WhichSide = MyActiveSide;
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // ratio2 inverts the shrink: 50 gives 2.0, 68 gives about 1.47. Every value was
                // rounded on the way down, so the round trip can end a pixel or a point away from
                // the starting size.
                float ratio2 = 100f / ratio;
                // Only the Front side is scaled back here; after OK with another side, or after
                // cancel, the shrunk sizes are left as they are when Denormalize_Panel runs.
                if (form.WhichSide == Export_Side.Front)
                {
                    C1.Size = new Size((int)(C1.Width * ratio2), (int)(C1.Height * ratio2));
                    foreach (UserControl2 Item in C1.Controls)
                    {
                        if (Item.Name != "UserControl2")
                        {
                            int fs = Convert.ToInt32(Item.tfont.Size * ratio2);
                            Item.Size = new Size(Convert.ToInt32(Item.Size.Width * ratio2), Convert.ToInt32(Item.Size.Height * ratio2));
                            // Same 3-point fallback as when shrinking, since Font rejects
                            // non-positive sizes.
                            if (fs <= 0)
                            {
                                Item.tfont = new Font(Item.tfont.FontFamily, 3, Item.tfont.Style);
                            }
                            else
                            {
                                Item.tfont = new Font(Item.tfont.FontFamily, Convert.ToInt32(Item.tfont.Size * ratio2), Item.tfont.Style);
                            }
                        }
                        Item.Location = new Point(Convert.ToInt32(Item.Location.X * ratio2), Convert.ToInt32(Item.Location.Y * ratio2));
                        if (Item.Name == "Wingdingsfont")
                        {
                            if (Item.shadowcheck)
                            {
                                Item.dupshdw1 = Convert.ToInt32(Item.dupshdw1 * ratio2);
                                Item.dupshdw2 = Convert.ToInt32(Item.dupshdw2 * ratio2);
                            }
                        }
                    }
                    #region New Controls on Front side
                    // load new controls made by user
                    foreach (UserControl2 item in form.MySide1.Controls)
                    {
                        // Only items with a non-blank identification are merged. The key is the
                        // trimmed text, compared exactly against each Child1.child control's
                        // identification as stored.
                        if (item.identification != null && item.identification.Trim().Length > 0)
                        {
                            string id = item.identification.Trim();
                            bool found = false;
                            // The first match by identification gets the new Text1 and the search
                            // stops; later duplicates in Child1.child are left untouched.
                            foreach (UserControl2 parentitem in Child1.child.Controls)
                            {
                                if (parentitem.identification == id)
                                {
                                    found = true;
                                    parentitem.Text1 = item.Text1;
                                    break;
                                }
                            }
                            // An unmatched identification creates a new TextLabel from
                            // Child1.child's GET_TEXT_CONTROL, carrying the dialog item's text and
                            // its untrimmed identification.
                            if (!found)
                            {
                                TextLabel label = Child1.child.GET_TEXT_CONTROL();
                                label.Text1 = item.Text1;
                                label.identification = item.identification;
                                // The item was already scaled back up with the side, so its
                                // position is used as it is.
                                label.Location = item.Location;
                                Child1.child.Controls.Add(label);
                            }
                        }
                    }
                    // Invalidate makes Child1.child repaint with the changed texts and any added
                    // labels.
                    Child1.child.Invalidate();
                    #endregion
                }
            }
            // The dialog is disposed before Denormalize_Panel, on both the OK and the cancel path.
            form.Dispose();
            form = null;
            Denormalize_Panel();
        }
        /// <summary>
        /// Lays out panel1, requests a repaint and scrolls it to the top-left; layout runs again
        /// after the scroll values change, so the children are placed for the new offsets.
        /// </summary>
        void My_Panle_1_Refresh()
        {
            panel1.PerformLayout();
            panel1.Invalidate();
            panel1.VerticalScroll.Value = 0;
            panel1.HorizontalScroll.Value = 0;
            panel1.PerformLayout();
        }
        private void toolStrip7_Click(object sender, EventArgs e)
        {
            PickBox.picbox.Remove();
        }

        #endregion

        /// <summary>
        /// Forwards to toolStripButton4 with PerformClick, so the menu item and the button share
        /// one click handler.
        /// </summary>
        private void watermarkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton4.PerformClick();
        }

        /// <summary>
        /// Forwards to toolStripMenuItem2 with PerformClick, so the button reuses that item's click
        /// handler.
        /// </summary>
        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            toolStripMenuItem2.PerformClick();
        }

        /// <summary>
        /// Opens a fixed web page through the shell. If Process.Start throws, for example when no
        /// handler is registered, the exception message is shown in a box instead of being raised.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.cardmaker.example/getitforfree.html");
            }
            catch (Exception ex)
            {
                if (ex != null)
                {
                    MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void MainForm_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing unless Demo is true; a failure to start the link is swallowed without any
        /// message, unlike button41_Click.
        /// </summary>
        private void buyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Demo == true)
            {
                try
                {
                    System.Diagnostics.Process.Start(Program.Direct_Buy_NOW_Link);
                }
                catch (Exception) { }
            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a mailto link whose subject is Software_Name and hands it to the shell's mail
        /// handler; any failure is ignored.
        /// </summary>
        public void Open_Support()
        {
            try
            {
                string Link = "mailto:support@cardmaker.example?subject=" + Software_Name;
                Link = Link.Trim();
                // CRLF is replaced before a lone LF, so a Windows line break becomes one %0A
                // rather than a stray CR followed by %0A. Spaces and double quotes are
                // percent-encoded next; a subject of A B gives A%20B.
                Link = Link.Replace("\r\n", "%0A");
                Link = Link.Replace("\n", "%0A");
                Link = Link.Replace(" ", "%20");
                Link = Link.Replace("\"", "%22");
                System.Diagnostics.Process.Start(Link);
            }
            catch (Exception) { }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose call, where disposing is true,
            // and never on the finalizer path; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
