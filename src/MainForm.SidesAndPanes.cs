/*
 * Holds the form's shared state and the code that connects the design sides with the property
 * panes. showside puts one side into panel1, re-adds the rulers, marks its toolbar button and
 * calls changeback, which fills the card/background pane from that side. The element loaders
 * (textfunction, picturefunction, toolfunction) copy a UserControl2's values into pane controls.
 * The pane change handlers send edits back through tooleffects, pictureeffects, lineproperty and
 * backgroundeffects, which write to the element shownselect returns, mark the design Dirty and
 * repaint. effectchngeflag is shared by all of them: loaders turn it off while they fill controls,
 * so filling a pane does not write itself back.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    /// <summary>
    /// The plain fields, properties, pane loaders and handlers the other MainForm parts call: start-up
    /// and enable state, the side switch, the card/background pane, the element panes (line, text,
    /// picture, shape) and their lost handlers, card size, z-order and the glyph gallery.
    /// </summary>
    public partial class MainForm
    {
        #region Fields

        /// <summary>Window title; MainForm_Load replaces it in demo mode.</summary>
        public static string Software_Name = "JalsaDex";

        private Banner _splash;

        public Mail_Configuration Mail_Cnfgr;

        public Demo_limit Demo_Limit_Obj;

        public bool status;

        public bool status2;

        public bool _IN_Process;

        public bool _Chnage;

        public bool _Loading_Data;

        public bool _enable;

        /// <summary>
        /// Gate for the pane handlers. Each loader sets it false before it fills controls and true
        /// afterwards. The handlers act only while it is true.
        /// </summary>
        public bool effectchngeflag = true;

        public bool tempflag;

        public string abc = "";

        public string[] filePaths;

        public Image backimg;

        /// <summary>
        /// Background image browsed but not yet applied. changeback clears it, and
        /// backgroundeffects uses it once and then clears it.
        /// </summary>
        public Image newimage;

        public TextureBrush tBrush;

        public Rectangle nwrec;

        public int discsize11 = 40;

        public int discsize22 = 80;

        public int minidiscsize1 = 60;

        public int minidiscsize2 = 120;

        /// <summary>
        /// childhtwd writes this and childht with the side's size in pixels.
        /// </summary>
        public int childwd;

        public int childht;

        // Largest page image savepdf places on a PDF page.
        public double inchwd = 775;

        public double inchht = 1025;

        public double width;

        public double height;

        public int width1;

        public int height2;

        public int bwidth;

        public int bheight;

        public int controlvalue = 100;

        /// <summary>
        /// Starts at 100. Change_Size sets this and removevalue to the first side's ft after a
        /// resize.
        /// </summary>
        public int currentvalue = 100;

        public int removevalue = 100;

        public string currentzoom = "100";

        public int orignlwd;

        public int orignlht;

        public int zoomlimit = 25;

        public string gridtype;

        public string gridtype2;

        public string gridtype3;

        public string gridtype4;

        public UserControl2 enteredcontrol;

        public UserControl2 enteredcontrol1;

        public UserControl2 enteredcontrol2;

        public UserControl2 enteredcontrol3;

        public UserControl2 redocon;

        public UserControl2 redocon1;

        public UserControl2 redocon2;

        public UserControl2 redocon3;

        // Image picked for a shape's "Image :" fill in the shape pane.
        private Image toolimage;

        #endregion

        #region Properties

        /// <summary>
        /// Wraps the dirty field. Every writer in this part sets it true after it changes a side or
        /// an element.
        /// </summary>
        public bool Dirty
        {
            get { return dirty; }
            set { dirty = value; }
        }

        /// <summary>
        /// showside sets this to the side it has just put into panel1.
        /// </summary>
        public Export_Side MyActiveSide
        {
            get { return _MyActiveSide; }
            set { _MyActiveSide = value; }
        }

        #endregion

        #region Shown side

        /// <summary>The side shown in panel1, or null.</summary>
        private Panel shownside()
        {
            // Checks the sides in a fixed order. showside clears panel1 before it adds a side, so
            // normally only one of these matches.
            if (panel1.Controls.Contains(Child1.child)) return Child1.child;
            if (panel1.Controls.Contains(Child2.child2)) return Child2.child2;
            if (panel1.Controls.Contains(Child3.child3)) return Child3.child3;
            if (panel1.Controls.Contains(Child4.child4)) return Child4.child4;
            return null;
        }

        /// <summary>The selected element of the side shown in panel1, or null.</summary>
        private UserControl2 shownselect()
        {
            Panel side = shownside();
            // A selection comes only from the first side or from a side of type Child3. Any other
            // side gives null, and the pane writers that depend on a selection then do nothing.
            if (side == Child1.child) return Child1.child.selectcontrol;
            if (side is Child3) return ((Child3)side).selectcontrol;
            return null;
        }

        private static void setnum(NumericUpDown n, decimal v)
        {
            // Clamps the value into the control's range so that setting Value cannot throw. For
            // example, with Minimum 0 and Maximum 360, a value of 400 is set as 360.
            n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, v));
        }

        private static void selectitem(ComboBox cb, string s)
        {
            // A null string is searched as empty. An exact match selects that item. Otherwise an
            // editable combo takes the text, and a DropDownList combo keeps its current selection.
            int i = cb.FindStringExact(s ?? "");
            if (i >= 0) cb.SelectedIndex = i;
            else if (cb.DropDownStyle != ComboBoxStyle.DropDownList) cb.Text = s;
        }

        /// <summary>Colour dialog for a swatch; true when a colour was taken.</summary>
        private bool pickcolor(TextBox swatch)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                // The dialog opens on the swatch's current colour. On cancel the swatch is left
                // alone and false is returned, so callers skip the write.
                dialog.Color = swatch.BackColor;
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                swatch.BackColor = dialog.Color;
                return true;
            }
        }

        #endregion

        #region Start-up and enable state

        /// <summary>Sets Enabled on the form's top-level strips and panes.</summary>
        public void DisableControls(Control parent, bool enable)
        {
            // Reaches only the direct children of parent; nested controls keep their own Enabled
            // value.
            foreach (Control c in parent.Controls)
            {
                c.Enabled = enable;
            }
        }

        /// <summary>A design is open (_enable): every command; otherwise only what needs no design.</summary>
        public void enableControls()
        {
            // _enable selects between the full command set and the reduced one.
            if (_enable)
            {
                enableallcontrols();
            }
            else
            {
                // Everything at the top level is enabled first, and disablecontrol runs last so
                // its settings win.
                DisableControls(this, true);
                disablecontrol();
            }
        }

        /// <summary>The inverse of disablecontrol (selection, paste and undo commands follow their own state).</summary>
        public void enableallcontrols()
        {
            // DisableControls reaches only the top level, so tab controls inside the top-level
            // panels are turned back on here by hand.
            DisableControls(this, true);
            foreach (Control c in Controls)
            {
                if (c is Panel)
                {
                    foreach (Control cc1 in c.Controls)
                    {
                        if (cc1 is TabControl)
                        {
                            cc1.Enabled = true;
                        }
                    }
                }
            }
            // Menu items and toolstrip buttons are not controls of the form, so each one is
            // enabled by name.
            toolStripMenuItem3.Enabled = true;
            toolStripButton10.Enabled = true;
            toolStripButton19.Enabled = true;
            toolStripButton9.Enabled = true;
            toolStripMenuItem_MAIL.Enabled = true;
            toolStripDropDownButton1.Enabled = true;
            toolStripButton2.Enabled = true;
            toolsToolStripMenuItem.Enabled = true;
            toolStripMenuItem1.Enabled = true;
            insertToolStripMenuItem.Enabled = true;
            helpToolStripMenuItem.Enabled = true;
            viewToolStripMenuItem.Enabled = true;
            saveAsImageToolStripMenuItem.Enabled = true;
            saveDesignlogAsToolStripMenuItem1.Enabled = true;
            printToolStripMenuItem1.Enabled = true;
            saveDesignLogAsToolStripMenuItem.Enabled = true;
            toolStripButton_MAIL.Enabled = true;
            toolStripButton6.Enabled = true;
            toolStripButton12.Enabled = true;
            Managedataset.Enabled = true;
            Zoomincon.Enabled = true;
            zoomoutcon.Enabled = true;
            tZoom.Enabled = true;
            ActualSize.Enabled = true;
            toolStripButton41.Enabled = true;
            Print.Enabled = true;
            Export.Enabled = true;
            Save.Enabled = true;
            SaveAs.Enabled = true;
            toolStripButton3.Enabled = true;
            messagetoolStripButton4.Enabled = true;
            toolStripButton4.Enabled = true;
            toolStripButton5.Enabled = true;
            toolStripButton7.Enabled = true;
        }

        #endregion

        #region Side switch

        /// <summary>
        /// Shows one side in panel1 and brings the toolbar, rulers and background pane in line with
        /// it. The order matters. The previous selection's handles go first. Clear removes the old
        /// side and the rulers. The new side is added and centred. The rulers are added back.
        /// MyActiveSide and the button highlight are updated before changeback, which reads the
        /// side shown.
        /// </summary>
        private void showside(Panel side, Export_Side which, ToolStripButton active)
        {
            try
            {
                // The handles belong to the previous side's selection and must not stay on screen
                // after the switch.
                PickBox.picbox.Remove();
                panel1.Controls.Clear();
                side.Show();
                panel1.Controls.Add(side);
                // The zoom commands set the side's zoom and re-show it here to take that size.
                if (side is Child3)
                {
                    ((Child3)side).CenterDrawingArea(1.0);
                }
                else
                {
                    Child1.child.CenterDrawingArea(1.0);
                }
                // Clear removed the rulers as well, so they are added again after the side.
                panel1.Controls.Add(hRuler1);
                panel1.Controls.Add(hRuler2);
                MyActiveSide = which;
                // Every side button is reset, then only the active one is highlighted.
                toolStripButton_Front.BackColor = Color.Transparent;
                toolStripButton_In_Left.BackColor = Color.Transparent;
                toolStripButton_In_Rite.BackColor = Color.Transparent;
                toolStripButton_Back.BackColor = Color.Transparent;
                active.BackColor = SystemColors.ActiveCaption;
                // Lines up each ruler's zero with the side's origin. For example, with side.Left
                // 50 and hRuler2.Width 20, hRuler1's margin is 70. hRuler2's margin is simply
                // side.Top.
                hRuler1.RulerMargin = side.Left + hRuler2.Width;
                hRuler2.RulerMargin = side.Top;
                // Runs after the side is in panel1, because changeback finds the side through
                // shownside.
                changeback();
                side.Invalidate();
                panel1.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Each side button calls showside with its side, its export value and itself as the button
        /// to highlight.
        /// </summary>
        private void toolStripButton64_Click(object sender, EventArgs e)
        {
            showside(Child1.child, Export_Side.Front, toolStripButton_Front);
        }

        private void toolStripButton65_Click(object sender, EventArgs e)
        {
            showside(Child2.child2, Export_Side.Inner_Left, toolStripButton_In_Left);
        }

        private void toolStripButton66_Click(object sender, EventArgs e)
        {
            showside(Child3.child3, Export_Side.Inner_Right, toolStripButton_In_Rite);
        }

        private void toolStripButton67_Click(object sender, EventArgs e)
        {
            showside(Child4.child4, Export_Side.Back, toolStripButton_Back);
        }

        /// <summary>
        /// changeback adds panel7 back the next time it runs with a side shown.
        /// </summary>
        public void removepanel7()
        {
            panel12.Controls.Remove(panel7);
        }

        #endregion

        #region Card and background pane

        /// <summary>
        /// Shows the card/background pane instead of an element pane and fills it from the side shown.
        /// </summary>
        public void changeback()
        {
            try
            {
                // The element tabs are hidden and tabControl6, the card/background pane, is shown
                // in their place.
                tabControl2.Visible = false;
                tabControl3.Visible = false;
                tabControl4.Visible = false;
                tabControl5.Visible = false;
                panel25.Visible = false;
                tabControl6.Visible = true;
                label6.Text = "Change";
                Last_Load_Properties = "Change";
                // Discards any image browsed for the side shown before, so it cannot be applied to
                // the new side.
                newimage = null;
                Panel side = shownside();
                // Only the first side and Child3 sides load the pane; for any other side the pane
                // keeps its previous values.
                if (side == Child1.child)
                {
                    Child1 s = Child1.child;
                    loadbackpane(s.ctype, s.clr, s.clrg, s.anstyle, s.imgfiller, s.imgtext, s.borderflag, s.chldbrdrclr, s.chldbrdrwd, s.chlddash);
                }
                else if (side is Child3)
                {
                    Child3 s = (Child3)side;
                    loadbackpane(s.ctype, s.clr, s.clrg, s.anstyle, s.imgfiller, s.imgtext, s.borderflag, s.chldbrdrclr, s.chldbrdrwd, s.chlddash);
                }
                // panel7 is added back only when a side is shown and panel1 is visible, and only
                // if it is not already there.
                if (side != null && panel1.Visible && !panel12.Controls.Contains(panel7))
                {
                    panel12.Controls.Add(panel7);
                }
            }
            catch (Exception)
            {
                // Turns the gate back on if loadbackpane threw while the gate was off, so the pane
                // handlers do not stay muted.
                effectchngeflag = true;
            }
        }

        /// <summary>
        /// Puts a side's background into the pane with the gate off. The swatches are reset to
        /// white and the image text is cleared first, so values left from another fill type do not
        /// show. ctype picks the radio button. Any value other than Gradient, Image or Style falls
        /// to the solid option. The border settings are loaded for every type.
        /// </summary>
        private void loadbackpane(string ctype, Color clr, Color clrg, int anstyle, string filler, string imgtext, bool border, Color brdclr, int brdwd, DashStyle brddash)
        {
            effectchngeflag = false;
            textBox25.BackColor = Color.White;
            textBox28.BackColor = Color.White;
            textBox27.BackColor = Color.White;
            textBox24.BackColor = Color.White;
            textBox23.BackColor = Color.White;
            textBox26.Clear();
            if (ctype == "Gradient")
            {
                radioButton14.Checked = true;
                textBox28.BackColor = clr;
                textBox27.BackColor = clrg;
                setnum(numericUpDown20, anstyle);
            }
            else if (ctype == "Image")
            {
                radioButton13.Checked = true;
                textBox26.Text = imgtext;
                // An image fill with no filler recorded is shown as "Stretch".
                selectitem(comboBox13, filler == "" ? "Stretch" : filler);
            }
            else if (ctype == "Style")
            {
                radioButton12.Checked = true;
                textBox24.BackColor = clr;
                textBox23.BackColor = clrg;
                selectitem(comboBox15, filler);
            }
            else
            {
                radioButton11.Checked = true;
                textBox25.BackColor = clr;
            }
            // Each option's panel is enabled only when its radio button is checked, so only the
            // active fill type can be edited.
            panel22.Enabled = radioButton11.Checked;
            panel24.Enabled = radioButton14.Checked;
            panel23.Enabled = radioButton13.Checked;
            panel21.Enabled = radioButton12.Checked;
            checkBox12.Checked = border;
            textBox29.BackColor = brdclr;
            setnum(numericUpDown21, brdwd);
            // The enum name, for example "Dash", is matched against the combo's items.
            selectitem(comboBox14, brddash.ToString());
            effectchngeflag = true;
        }

        /// <summary>
        /// Applies the background pane (fill, image and border) to the side shown and repaints it.
        /// </summary>
        public void backgroundeffects()
        {
            try
            {
                // Does nothing when no side is in panel1.
                Panel side = shownside();
                if (side == null)
                {
                    return;
                }
                Child1 s1 = side as Child1;
                Child3 s3 = side as Child3;
                // current is the side's present background image. original is its unmodified
                // image, which feeds the preset thumbnails.
                Image current = s1 != null ? s1.dskimg : s3.dskimg;
                Image original = s1 != null ? s1.dummyimage : s3.dummyimage;
                Color c1 = textBox25.BackColor;
                // The default is a solid fill, so both colours come from the one solid swatch.
                Color c2 = textBox25.BackColor;
                string type = "Solid Color";
                int angle = 0;
                Image img = null;
                string filler = "";
                if (radioButton14.Checked)
                {
                    type = "Gradient";
                    c1 = textBox28.BackColor;
                    c2 = textBox27.BackColor;
                    angle = Convert.ToInt32(numericUpDown20.Value);
                }
                else if (radioButton13.Checked)
                {
                    // A newly browsed image replaces the side's; otherwise the side keeps its own
                    // (with any effects applied to it).
                    if (newimage != null)
                    {
                        img = newimage;
                        original = newimage;
                    }
                    else
                    {
                        img = current;
                    }
                    // An image fill with neither a browsed image nor an existing one returns
                    // without changing anything.
                    if (img == null)
                    {
                        return;
                    }
                    type = "Image";
                    // With an image fill, both colours passed on are white.
                    c1 = Color.White;
                    c2 = Color.White;
                    filler = comboBox13.Text;
                }
                else if (radioButton12.Checked)
                {
                    type = "Style";
                    c1 = textBox24.BackColor;
                    c2 = textBox23.BackColor;
                    filler = comboBox15.Text;
                }
                Color bclr = textBox29.BackColor;
                int bwd = Convert.ToInt32(numericUpDown21.Value);
                DashStyle bdash = dash(comboBox14.Text);
                if (s1 != null)
                {
                    s1.borderflag = checkBox12.Checked;
                    if (type == "Image")
                    {
                        s1.imgtext = textBox26.Text;
                    }
                    // A newly browsed image starts from these effect values rather than from the
                    // ones set for the previous image.
                    if (newimage != null)
                    {
                        s1.gamma = 20;
                        s1.brightness = 0;
                        s1.contrast = 20;
                        s1.hue = 0;
                    }
                    // The first side gets its own gtshpe as the last argument, while the Child3
                    // branch below passes original.
                    s1.getcolor(c1, c2, type, angle, img, filler, bclr, bwd, bdash, s1.gtshpe);
                }
                else
                {
                    s3.borderflag = checkBox12.Checked;
                    if (type == "Image")
                    {
                        s3.imgtext = textBox26.Text;
                    }
                    if (newimage != null)
                    {
                        s3.gamma = 20;
                        s3.brightness = 0;
                        s3.contrast = 20;
                        s3.hue = 0;
                    }
                    s3.getcolor(c1, c2, type, angle, img, filler, bclr, bwd, bdash, original);
                }
                // For an image fill, the preview and the preset thumbnails are rebuilt from the
                // unmodified image. For any other fill the presets panel is disabled.
                if (type == "Image")
                {
                    pictureBox5.BackgroundImage = img;
                    changebackeffect(original);
                }
                else
                {
                    panel9.Enabled = false;
                }
                // The browsed image has been used, so the next apply falls back to the side's own
                // image.
                newimage = null;
                Dirty = true;
                side.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The four preset thumbnails of the background image (the presets addbackground uses).
        /// </summary>
        public void changebackeffect(Image img)
        {
            try
            {
                // With no image, nothing changes and panel9 keeps its current state.
                if (img == null)
                {
                    return;
                }
                // The image is scaled once to a 110 by 120 thumbnail, and all four presets are
                // computed from that copy.
                Bitmap bm = new Bitmap(img, new Size(110, 120));
                pictureBox33.BackgroundImage = preset(bm, 1.1f, -0.05f, -108f, 1.5500001f);
                pictureBox34.BackgroundImage = preset(bm, 1.1f, 0f, 144f, 1.15f);
                pictureBox35.BackgroundImage = preset(bm, 1.25f, -0.2f, -52f, 2.45f);
                pictureBox36.BackgroundImage = preset(bm, 1f, 0f, -160f, 1f);
                panel9.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds one colour matrix: the scale is prepended, the offset is appended, then the hue
        /// is turned, and Adjust applies gamma last. The fourth preset (scale 1, offset 0, gamma 1)
        /// therefore only turns the hue by -160.
        /// </summary>
        private static Image preset(Bitmap bm, float scale, float offset, float hue, float gamma)
        {
            QColorMatrix11 q = new QColorMatrix11();
            q.ScaleColors(scale, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
            q.TranslateColors(offset, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
            q.RotateHue(hue);
            return q.Adjust(bm, gamma);
        }

        #endregion

        #region Element panes

        /// <summary>Fills the text pane from a text element (pattern: linefunction).</summary>
        public void textfunction(UserControl2 con)
        {
            effectchngeflag = false;
            textBox5.Text = con.text;
            // duptxtfont is used when it is set; otherwise tfont.
            Font font = con.duptxtfont ?? con.tfont;
            // Clears size limits left by a previous element before the font is assigned. A
            // shrink-to-fit text then locks the dialog to size 8.
            fontDialog1.MaxSize = 0;
            fontDialog1.MinSize = 0;
            fontDialog1.Font = font;
            if (con.txtshrink)
            {
                fontDialog1.MaxSize = 8;
                fontDialog1.MinSize = 8;
            }
            // Shown as "Name,Style,Size", for example "Arial,Bold,12".
            textBox6.Text = font.Name + "," + font.Style.ToString() + "," + font.Size.ToString();
            selectitem(comboBox7, con.stringalign);
            checkBox3.Checked = con.txtautochk;
            checkBox2.Checked = con.txtshrink;
            // Only the exact string "Gradient Color :" selects the gradient; any other value loads
            // as a solid colour from forcolor1.
            if (con.Forcolorstyle == "Gradient Color :")
            {
                radioButton2.Checked = true;
                textBox7.BackColor = con.forcolor1;
                textBox8.BackColor = con.forcolor2;
                setnum(numericUpDown8, con.forangle);
            }
            else
            {
                radioButton1.Checked = true;
                textBox9.BackColor = con.forcolor1;
            }
            panel13.Enabled = radioButton2.Checked;
            panel14.Enabled = !radioButton2.Checked;
            // "Solid Brush" and "Gradient" load their swatches; any other value checks
            // radioButton3 and loads no colours.
            if (con.Backcolorstyle == "Solid Brush")
            {
                radioButton4.Checked = true;
                textBox12.BackColor = con.backcolor1;
            }
            else if (con.Backcolorstyle == "Gradient")
            {
                radioButton5.Checked = true;
                textBox10.BackColor = con.backcolor1;
                textBox11.BackColor = con.backcolor2;
                setnum(numericUpDown9, con.backangle);
            }
            else
            {
                radioButton3.Checked = true;
            }
            panel16.Enabled = radioButton4.Checked;
            panel15.Enabled = radioButton5.Checked;
            setnum(numericUpDown10, con.RotationAngle1);
            checkBox8.Checked = con._bordercheck;
            selectitem(comboBox10, con.Borderstyle1.ToString());
            // Undo gives an element without border a transparent border colour, which a text box cannot show.
            textBox13.BackColor = con.Bordercolor1.A == 255 ? con.Bordercolor1 : Color.Black;
            setnum(numericUpDown11, con.borderwidth);
            // The border style, colour button and width are editable only while the border box is
            // checked.
            comboBox10.Enabled = checkBox8.Checked;
            button20.Enabled = checkBox8.Checked;
            numericUpDown11.Enabled = checkBox8.Checked;
            textBox30.Text = con.identification;
            // A text with no recorded source is shown as "Manual".
            selectitem(comboBox9, string.IsNullOrEmpty(con.barsource) ? "Manual" : con.barsource);
            selectitem(comboBox8, con.bardataset);
            effectchngeflag = true;
        }

        /// <summary>Fills the picture pane from a picture element.</summary>
        public void picturefunction(UserControl2 con)
        {
            // Follows the same pattern as textfunction: gate off, copy the values, gate on.
            effectchngeflag = false;
            setnum(numericUpDown12, con.Brightness);
            setnum(numericUpDown13, con.Contrast);
            setnum(numericUpDown14, con.Gamma);
            setnum(numericUpDown15, con.Hue);
            checkBox4.Checked = con.gray;
            checkBox5.Checked = con.invert;
            checkBox6.Checked = con.flipvertical;
            checkBox7.Checked = con.fliphorizontal;
            checkBox9.Checked = con.Picturebordercheck;
            // A border colour that is not fully opaque is shown as black, as in textfunction.
            textBox3.BackColor = con.Bordercolor1.A == 255 ? con.Bordercolor1 : Color.Black;
            setnum(numericUpDown6, con.Borderwidth1);
            effectchngeflag = true;
        }

        /// <summary>Fills the shape pane from a shape, glyph or WordArt element.</summary>
        public void toolfunction(UserControl2 con)
        {
            effectchngeflag = false;
            // An element with no fill recorded is shown as "None".
            selectitem(comboBox11, string.IsNullOrEmpty(con.hatchstyle) ? "None" : con.hatchstyle);
            textBox14.BackColor = con.color1;
            textBox15.BackColor = con.color2;
            setnum(numericUpDown18, con.gradientrotate);
            selectitem(comboBox12, con.Hatch.ToString());
            textBox16.Text = con.imgpath;
            // Drops an image picked for a previous element, so tooleffects cannot put it on this
            // one.
            toolimage = null;
            setnum(numericUpDown16, con.transparency);
            setnum(numericUpDown17, con.rotate);
            checkBox10.Checked = con.toolbordercheck;
            textBox17.BackColor = con.Color;
            setnum(numericUpDown7, con.Borderwidth);
            selectitem(comboBox16, con.Dashstyle.ToString());
            checkBox11.Checked = con.shadowcheck;
            textBox18.BackColor = con.shdwcolr;
            setnum(numericUpDown19, con.shdwangle1);
            setnum(numericUpDown2, con.shdwangle2);
            setnum(numericUpDown3, con.arcstartangle);
            setnum(numericUpDown4, con.arcsweepangle);
            textBox21.Text = con.Wordtext;
            // Only the glyph draws a shadow, only the arc has angles, only WordArt has text.
            bool glyph = con.Name == "Wingdingsfont";
            checkBox11.Enabled = glyph;
            button25.Enabled = glyph;
            numericUpDown19.Enabled = glyph;
            numericUpDown2.Enabled = glyph;
            // The start and sweep angles can be edited only for an element named "Arc".
            numericUpDown3.Enabled = con.Name == "Arc";
            numericUpDown4.Enabled = con.Name == "Arc";
            textBox21.Enabled = con.Name == "wordart";
            effectchngeflag = true;
        }

        /// <summary>Data sets (files under dataset beside the exe) for the text pane's source.</summary>
        public void loaddataset()
        {
            try
            {
                // The list is rebuilt on each call and holds file names only, without their
                // folder.
                comboBox8.Items.Clear();
                // The same folder string the other data-set readers use (Manage_Data_set, MyGetSet).
                string path = Application.StartupPath + "\\dataset";
                // A missing folder leaves the list empty. Errors are swallowed, so the list keeps
                // whatever was added before the failure.
                if (Directory.Exists(path))
                {
                    foreach (string file in Directory.GetFiles(path))
                    {
                        comboBox8.Items.Add(Path.GetFileName(file));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The text pane's source (comboBox9) and data set (comboBox8) go to the selected text; a
        /// "Series" text shows its data set's first value, as a design opened does.
        /// </summary>
        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is done while a pane is loading, or for a "Series" source before a data set
            // is chosen.
            if (!effectchngeflag || (comboBox9.Text == "Series" && comboBox8.SelectedIndex < 0))
            {
                return;
            }
            if (comboBox9.Text == "Series")
            {
                // textBox5 is changed with the gate off, so handlers gated on effectchngeflag skip
                // it. textproperty then writes the pane to the element once.
                effectchngeflag = false;
                textBox5.Text = MyGetSet.Get_First_Value_Of_Dataset(comboBox8.Text);
                effectchngeflag = true;
            }
            textproperty();
            UserControl2 con = shownselect();
            if (comboBox9.Text == "Series" && con != null)
            {
                // The print code reads the series' rows from the element, as the barcode editor sets them.
                dataset ds = new dataset();
                // The grid's data is read after openfilename has run. barcount is one less than
                // the grid's row count, so 11 rows give 10.
                ds.openfilename(comboBox8.Text);
                con._bardata = dataset.datasetfrm.dataTable1;
                con.barcount = ds.dataGridView1.Rows.Count - 1;
                // The dataset form is disposed after the table and the count have been copied to
                // the element.
                ds.Dispose();
            }
        }

        /// <summary>Writes the shape pane to the selected element and repaints.</summary>
        public void tooleffects()
        {
            try
            {
                // Every write below goes to the element shownselect returns; with no selection
                // nothing changes.
                UserControl2 con = shownselect();
                if (con == null)
                {
                    return;
                }
                // The handles are taken off before the element changes, then the side is
                // repainted.
                PickBox.picbox.removehandles();
                string fill = comboBox11.Text;
                // A newly picked image is used only when the fill is "Image :", and its path is
                // stored with it.
                if (fill == "Image :" && toolimage != null)
                {
                    con.img = toolimage;
                    con.imgpath = textBox16.Text;
                }
                // An image fill needs an image; without one the fill stays as it was.
                if (fill != "Image :" || con.img != null)
                {
                    con.hatchstyle = fill;
                }
                con.color1 = textBox14.BackColor;
                // With "Fill Color :" both colours come from the first swatch, so the fill has one
                // colour.
                con.color2 = fill == "Fill Color :" ? textBox14.BackColor : textBox15.BackColor;
                con.gradientrotate = Convert.ToInt32(numericUpDown18.Value);
                HatchStyle hatch;
                // The name is parsed case-insensitively. An unknown name leaves Hatch unchanged.
                if (Enum.TryParse(comboBox12.Text, true, out hatch))
                {
                    con.Hatch = hatch;
                }
                con.transparency = Convert.ToInt32(numericUpDown16.Value);
                con.rotate = Convert.ToInt32(numericUpDown17.Value);
                con.toolbordercheck = checkBox10.Checked;
                con.Color = textBox17.BackColor;
                con.Borderwidth = Convert.ToInt32(numericUpDown7.Value);
                con.Dashstyle = dash(comboBox16.Text);
                con.shadowcheck = checkBox11.Checked;
                con.shdwcolr = textBox18.BackColor;
                con.shdwangle1 = Convert.ToInt32(numericUpDown19.Value);
                con.shdwangle2 = Convert.ToInt32(numericUpDown2.Value);
                // The dup fields get the same shadow angles as the live ones.
                con.dupshdw1 = con.shdwangle1;
                con.dupshdw2 = con.shdwangle2;
                // The angles are written only for an arc and the text only for WordArt, matching
                // what toolfunction enables.
                if (con.Name == "Arc")
                {
                    con.arcstartangle = Convert.ToInt32(numericUpDown3.Value);
                    con.arcsweepangle = Convert.ToInt32(numericUpDown4.Value);
                }
                if (con.Name == "wordart")
                {
                    con.Wordtext = textBox21.Text;
                }
                // The element is passed to insertintolist before it is marked Dirty and repainted.
                insertintolist(con);
                Dirty = true;
                con.Parent.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Writes the picture pane to the selected picture and redraws its image from the original
        /// with those effects.
        /// </summary>
        private void pictureeffects()
        {
            try
            {
                UserControl2 con = shownselect();
                // Acts only on an element named "UserControl_picbox".
                if (con == null || con.Name != "UserControl_picbox")
                {
                    return;
                }
                PickBox.picbox.removehandles();
                con.Brightness = Convert.ToInt32(numericUpDown12.Value);
                con.Contrast = Convert.ToInt32(numericUpDown13.Value);
                con.Gamma = Convert.ToInt32(numericUpDown14.Value);
                con.Hue = Convert.ToInt32(numericUpDown15.Value);
                con.gray = checkBox4.Checked;
                con.invert = checkBox5.Checked;
                con.flipvertical = checkBox6.Checked;
                con.fliphorizontal = checkBox7.Checked;
                con.Picturebordercheck = checkBox9.Checked;
                con.Bordercolor1 = textBox3.BackColor;
                con.Borderwidth1 = Convert.ToInt32(numericUpDown6.Value);
                // The first edit keeps the current image as the original. Each later edit then
                // rebuilds from that original, so effects do not build up. For example, contrast
                // 120 twice gives a scale of 1.2, not 1.44.
                if (con._orignalimage == null)
                {
                    con._orignalimage = con.img;
                }
                if (con._orignalimage != null)
                {
                    // Contrast and gamma are percentages (100 = unchanged), brightness is added on
                    // the 0..255 scale, hue turns in degrees.
                    QColorMatrix11 q = new QColorMatrix11();
                    // Worked example: contrast 100 gives a scale of 1.0, brightness 51 gives an
                    // offset of 0.2, and gamma 100 gives 1.0.
                    q.ScaleColors(con.Contrast / 100f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                    q.TranslateColors(con.Brightness / 255f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
                    q.RotateHue(con.Hue);
                    if (con.gray)
                    {
                        q.SetSaturation2(0f);
                    }
                    if (con.invert)
                    {
                        // Scaling by -1 and then adding 1 maps each channel c to 1 - c, so 0.2
                        // becomes 0.8.
                        q.ScaleColors(-1f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
                        q.TranslateColors(1f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
                    }
                    // The effects are drawn onto a new Bitmap copy, so _orignalimage itself is not
                    // changed.
                    Bitmap b = q.Adjust(new Bitmap(con._orignalimage), con.Gamma / 100f);
                    // Each flip is a quarter turn back and a quarter turn with the flip: Mono's
                    // libgdiplus leaves a plain RotateNoneFlipX/FlipY of this picture undone.
                    if (con.flipvertical)
                    {
                        b.RotateFlip(RotateFlipType.Rotate270FlipNone);
                        b.RotateFlip(RotateFlipType.Rotate90FlipY);
                    }
                    if (con.fliphorizontal)
                    {
                        b.RotateFlip(RotateFlipType.Rotate270FlipNone);
                        b.RotateFlip(RotateFlipType.Rotate90FlipX);
                    }
                    con.img = b;
                }
                insertintolist(con);
                Dirty = true;
                con.Parent.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>Line direction and caps (comboBox3/4/5) written to the selected line.</summary>
        private void lineproperty(ComboBox changed)
        {
            // Does nothing while a pane is loading, or when the selection is not an element named
            // "line".
            if (!effectchngeflag)
            {
                return;
            }
            UserControl2 con = shownselect();
            if (con == null || con.Name != "line")
            {
                return;
            }
            PickBox.picbox.removehandles();
            // Only the combo that raised the change is written. A direction change also resizes
            // the line through linesize.
            if (changed == comboBox3)
            {
                con.linedirection = comboBox3.Text;
                linesize(con, comboBox3.Text);
            }
            if (changed == comboBox4)
            {
                // linecap turns the combo's text into the cap value stored on the line.
                con.startcap = linecap(comboBox4.Text);
            }
            if (changed == comboBox5)
            {
                con.endcap = linecap(comboBox5.Text);
            }
            insertintolist(con);
            Dirty = true;
            con.Parent.Invalidate();
        }

        #endregion

        #region Lost pane handlers (line, picture, shape)

        /// <summary>
        /// Each line combo passes itself, so lineproperty writes only that one setting.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            lineproperty(comboBox3);
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            lineproperty(comboBox4);
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            lineproperty(comboBox5);
        }

        /// <summary>
        /// Each picture pane control reapplies the whole pane through pictureeffects, but only when
        /// the gate is open.
        /// </summary>
        private void numericUpDown12_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) pictureeffects();
        }

        private void numericUpDown13_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) pictureeffects();
        }

        private void numericUpDown14_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) pictureeffects();
        }

        private void numericUpDown15_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) pictureeffects();
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) pictureeffects();
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) pictureeffects();
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) pictureeffects();
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) pictureeffects();
        }

        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) pictureeffects();
        }

        private void numericUpDown6_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) pictureeffects();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Not gated: the colour comes from the user's choice in the dialog, and the pane is
            // applied only when a colour is taken.
            if (pickcolor(textBox3)) pictureeffects();
        }

        /// <summary>
        /// Each shape pane control reapplies the whole pane through tooleffects when the gate is
        /// open.
        /// </summary>
        private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) tooleffects();
        }

        private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) tooleffects();
        }

        private void numericUpDown18_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) tooleffects();
        }

        private void numericUpDown16_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) tooleffects();
        }

        private void numericUpDown17_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) tooleffects();
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) tooleffects();
        }

        private void numericUpDown7_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) tooleffects();
        }

        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) tooleffects();
        }

        private void numericUpDown19_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) tooleffects();
        }

        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) tooleffects();
        }

        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) tooleffects();
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) tooleffects();
        }

        private void textBox21_TextChanged(object sender, EventArgs e)
        {
            if (effectchngeflag) tooleffects();
        }

        /// <summary>
        /// The colour buttons write the shape pane only when pickcolor reports that a colour was
        /// taken.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            if (pickcolor(textBox14)) tooleffects();
        }

        private void button22_Click(object sender, EventArgs e)
        {
            if (pickcolor(textBox15)) tooleffects();
        }

        private void button24_Click(object sender, EventArgs e)
        {
            if (pickcolor(textBox17)) tooleffects();
        }

        private void button25_Click(object sender, EventArgs e)
        {
            if (pickcolor(textBox18)) tooleffects();
        }

        /// <summary>Image for the shape's "Image :" fill (the size check of button35).</summary>
        private void button23_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.OpenFileDialog dg = new System.Windows.Forms.OpenFileDialog())
            {
                dg.Filter = "Image Files(*.png;*.jpg;*.jpeg;*.gif;*.bmp)|*.png;*.jpg;*.jpeg;*.gif;*.bmp";
                // A cancelled dialog leaves the pane and the element as they were.
                if (dg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    // Integer division by 1048576 bytes. 1,048,575 bytes gives 0 and is accepted,
                    // while 1,048,576 bytes gives 1 and is refused.
                    if (new FileInfo(dg.FileName).Length / 1048576 >= 1)
                    {
                        MessageBox.Show(this, "Image Size is too large.\nYou can browse image maximum of 1MB", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The image is stored in toolimage only after it loads, and its path is shown
                    // next to it.
                    toolimage = MyGetSet.SET_IMAGE_DIMENSION(Image.FromFile(dg.FileName));
                    textBox16.Text = dg.FileName;
                    // The fill combo is switched with the gate off, so its handler does not run
                    // tooleffects. tooleffects then runs once here.
                    effectchngeflag = false;
                    selectitem(comboBox11, "Image :");
                    effectchngeflag = true;
                    tooleffects();
                }
                catch (Exception)
                {
                    // The gate is reopened in case the failure happened while it was off.
                    effectchngeflag = true;
                    MessageBox.Show(this, "invalid image file.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion

        #region Adding elements

        /// <summary>Starts placing an element (gettoolshape key) on the side shown.</summary>
        public void toolshape(string shape)
        {
            try
            {
                // Every side found in panel1 receives the same gettoolshape key.
                if (panel1.Controls.Contains(Child1.child))
                {
                    Child1.child.gettoolshape(shape);
                }
                if (panel1.Controls.Contains(Child2.child2))
                {
                    Child2.child2.gettoolshape(shape);
                }
                if (panel1.Controls.Contains(Child3.child3))
                {
                    Child3.child3.gettoolshape(shape);
                }
                if (panel1.Controls.Contains(Child4.child4))
                {
                    Child4.child4.gettoolshape(shape);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// All the fontstylesN overloads pass their font names straight to stylebuttons.
        /// </summary>
        public void fontstyles2(string s1, string s2, string s3, string s4, string s5)
        {
            stylebuttons(s1, s2, s3, s4, s5);
        }

        public void fontstyles3(string s1, string s2, string s3, string s4, string s5)
        {
            stylebuttons(s1, s2, s3, s4, s5);
        }

        public void fontstyles4(string s1, string s2, string s3, string s4, string s5, string s6, string s7)
        {
            stylebuttons(s1, s2, s3, s4, s5, s6, s7);
        }

        public void fontstyles5(string s1, string s2, string s3)
        {
            stylebuttons(s1, s2, s3);
        }

        public void fontstyles6(string s1, string s2, string s3, string s4)
        {
            stylebuttons(s1, s2, s3, s4);
        }

        public void fontstyles7(string s1)
        {
            stylebuttons(s1);
        }

        public void fontstyles8(string s1, string s2, string s3)
        {
            stylebuttons(s1, s2, s3);
        }

        public void fontstyles9(string s1, string s2, string s3, string s4)
        {
            stylebuttons(s1, s2, s3, s4);
        }

        public void fontstyles10(string s1, string s2, string s3)
        {
            stylebuttons(s1, s2, s3);
        }

        public void fontstyles11(string s1, string s2, string s3, string s4)
        {
            stylebuttons(s1, s2, s3, s4);
        }

        /// <summary>Glyph buttons A..Z and a..z of each decorative font (as fontstyles1 builds them).</summary>
        private void stylebuttons(params string[] fonts)
        {
            try
            {
                // Every glyph button is 60 by 70 pixels, and these fields keep that size.
                bwidth = 60;
                bheight = 70;
                foreach (string font in fonts)
                {
                    // Codes 65 to 122 with 91 to 96 skipped give 'A' to 'Z' and 'a' to 'z', which
                    // is 52 buttons per font.
                    for (int i = 65; i <= 122; i++)
                    {
                        if (i > 90 && i < 97)
                        {
                            continue;
                        }
                        Button button = new Button();
                        button.Size = new Size(bwidth, bheight);
                        button.Text = ((char)i).ToString();
                        button.Font = new Font(font, 36f);
                        button.ForeColor = Color.SaddleBrown;
                        button.MouseClick += buttonAdd_Click;
                        button.MouseEnter += mouse_hover;
                        button.MouseLeave += mouse_leave;
                        // Buttons are added after any already in the gallery; nothing is cleared
                        // here.
                        flowLayoutPanel1.Controls.Add(button);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>A glyph button adds its glyph as a Style element on the side shown.</summary>
        private void buttonAdd_Click(object sender, MouseEventArgs e)
        {
            try
            {
                Button button = (Button)sender;
                // The requested font name, also when this machine lacks the font and shows a fallback.
                string font = button.Font.OriginalFontName ?? button.Font.Name;
                // The glyph goes to every side found in panel1, added as a "Style" element with
                // the button's font.
                if (panel1.Controls.Contains(Child1.child))
                {
                    Child1.child.retwingfont(button.Text, true, font, button.Font, "Style");
                }
                if (panel1.Controls.Contains(Child2.child2))
                {
                    Child2.child2.retwingfont(button.Text, true, font, button.Font, "Style");
                }
                if (panel1.Controls.Contains(Child3.child3))
                {
                    Child3.child3.retwingfont(button.Text, true, font, button.Font, "Style");
                }
                if (panel1.Controls.Contains(Child4.child4))
                {
                    Child4.child4.retwingfont(button.Text, true, font, button.Font, "Style");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Shared by every glyph button: hovering highlights it, and leaving restores the system
        /// colour.
        /// </summary>
        private void mouse_hover(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = Color.Wheat;
        }

        private void mouse_leave(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = SystemColors.Control;
        }

        #endregion

        #region Card size, positions and order

        /// <summary>Card size in mm for all four sides; the side shown is shown again.</summary>
        public void Change_Size(int width, int height)
        {
            try
            {
                // The size is recorded on the size form, then every side is resized. Note that
                // blankfrmtsize takes height before width.
                labelnamesize.lblsizefrm.deciwidth = width;
                labelnamesize.lblsizefrm.deciheight = height;
                Child1.child.blankfrmtsize(height, width);
                Child2.child2.blankfrmtsize(height, width);
                Child3.child3.blankfrmtsize(height, width);
                Child4.child4.blankfrmtsize(height, width);
                // The sides now stand at the fit zoom blankfrmtsize wrote to tZoom.
                currentvalue = Child1.child.ft;
                removevalue = Child1.child.ft;
                Panel side = shownside();
                // The rulers, repaint and Dirty are updated only when a side is shown. Layout is
                // redone in every case.
                if (side != null)
                {
                    hRuler1.RulerMargin = side.Left + hRuler2.Width;
                    hRuler2.RulerMargin = side.Top;
                    side.Invalidate();
                    Dirty = true;
                }
                panel1.PerformLayout();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>Side size in pixels, reported by the sides' CenterDrawingArea.</summary>
        public void childhtwd(int w, int h)
        {
            // Overwritten on every report, so these hold the size from the most recent report.
            childwd = w;
            childht = h;
        }

        /// <summary>An element's position on its side (elements sit directly on the side).</summary>
        public Point LocationOnClient(Control c)
        {
            // Returns the element's Location, which is relative to its side.
            return c.Location;
        }

        /// <summary>Next tab index (paint order) for an element added to the side.</summary>
        public int tabindx(Panel side)
        {
            // Returns one above the highest tab index on the side. Indices 0, 3 and 5 give 6, and
            // a side with no elements gives 1.
            return Get_Highest_Tab_Value_Bring_To_Front(side) + 1;
        }

        /// <summary>Highest tab index (paint order) among the side's elements.</summary>
        public int Get_Highest_Tab_Value_Bring_To_Front(Panel side)
        {
            // Starts at 0, so a side with no elements gives 0.
            int highest = 0;
            foreach (Control c in side.Controls)
            {
                if (c.TabIndex > highest)
                {
                    highest = c.TabIndex;
                }
            }
            return highest;
        }

        /// <summary>The selected element of the side shown goes on top (elements paint by tab index).</summary>
        public void bringfront()
        {
            UserControl2 con = shownselect();
            if (con == null || con.Parent == null)
            {
                return;
            }
            // A locked element is not moved, and the user is asked to unlock it.
            if (!con.enable)
            {
                MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The top tab index sets the paint order, and BringToFront also moves the control to
            // the front of its parent's collection.
            con.TabIndex = tabindx((Panel)con.Parent);
            con.BringToFront();
            insertintolist(con);
            Dirty = true;
            con.Parent.Invalidate();
        }

        /// <summary>The selected element of the side shown goes to the bottom.</summary>
        public void sendback()
        {
            UserControl2 con = shownselect();
            if (con == null || con.Parent == null)
            {
                return;
            }
            if (!con.enable)
            {
                MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The pick box handles leave the side first: their TabIndex names the handle.
            PickBox.picbox.removehandles();
            // Every other control moves up one, so index 0 is free. For example, with con at 2 and
            // others at 0 and 1, the others become 1 and 2 and con becomes 0.
            foreach (Control c in con.Parent.Controls)
            {
                if (c != con)
                {
                    c.TabIndex = c.TabIndex + 1;
                }
            }
            con.TabIndex = 0;
            con.SendToBack();
            // As in bringfront, the element is passed to insertintolist, marked Dirty and
            // repainted.
            insertintolist(con);
            Dirty = true;
            con.Parent.Invalidate();
        }

        #endregion
    }
}
