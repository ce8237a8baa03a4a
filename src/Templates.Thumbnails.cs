/*
 * Builds two strips of clickable thumbnails and applies the clicked one to the shared design
 * canvas Child1.child. savefile loads each template from listBox_ALL_PATH into the canvas,
 * rewrites its symbol controls to match listBox_Religion and listBox_Gender, and renders an 80x80
 * picture into the pic array shown in panel_Samples. Clicking one runs buttonAdd_Click, which
 * reloads that template, repeats the religion rewrite, saves the result to StartupPath\temp,
 * stores that path in label5 and shows a 210x296 preview in pictureBox1. addbackground fills
 * panel_bkgrnd with background images whose clicks run buttonAdd1_Click, which either restores the
 * design saved in label5 or sets the clicked image as the canvas background. puteffects makes the
 * colour-adjusted copy used for inserted Sikh images.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Linq;
using System.Xml.Serialization;
using JalsaDex;
using JalsaDex.Controls;



namespace JalsaDex
{
    public partial class Templates : Form
    {

        /// <summary>
        /// Creates one 90x90 PictureBox per listBox8 entry and adds it to panel_bkgrnd. Each box
        /// has its index in Tag and the entry's text in ImageLocation, so the box loads that file
        /// itself. It is wired to buttonAdd1_Click, which reads the path back from ImageLocation.
        /// Any exception stops the loop and is shown in a message box; boxes already added stay in
        /// the panel.
        /// </summary>
        public void addbackground()
        {
            try
            {

                int x = 10;
                int y = 15;
                // With an empty listBox8 the count is 0, so the array is empty and the loop adds
                // nothing.
                int count12 = Convert.ToInt32(listBox8.Items.Count);
                // The array is sized to the full item count and filled from index 0, so every
                // item of listBox8 gets a thumbnail.
                pic1 = new PictureBox[count12];

                for (int i = 0; i < count12; i++)
                {
                    pic1[i] = new PictureBox();
                    pic1[i].Location = new Point(x, y);
                    pic1[i].BackColor = Color.Transparent;
                    pic1[i].SizeMode = PictureBoxSizeMode.StretchImage;

                    pic1[i].Size = new Size(90, 90);
                    pic1[i].Tag = i;
                    // The entry is used as a file path exactly as listed. buttonAdd1_Click
                    // compares this same string with the default background path, so the form of
                    // the path matters.
                    pic1[i].ImageLocation =listBox8.Items[i].ToString();
                    pic1[i].BorderStyle = BorderStyle.FixedSingle;
                    // buttonAdd1_Click casts sender back to PictureBox, so this handler must only
                    // be attached to PictureBoxes.
                    pic1[i].MouseClick += new MouseEventHandler(buttonAdd1_Click);
                    panel_bkgrnd.AutoScroll = true;
                    panel_bkgrnd.Controls.Add(pic1[i]);

                   
                }
               

            }
            catch (Exception ex)
            {
                // The message is the exception text plus a full stop, with the product name as the
                // caption.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Handles a click on a template thumbnail that savefile made. The index in the box's Tag
        /// selects a template path. The template is loaded into Child1.child, and its symbol
        /// controls are adjusted for the selected religion. A second file is then loaded through
        /// Templates.temp, and the canvas is saved to StartupPath\temp. Finally the canvas is
        /// rendered as the large preview. label5 ends up holding the temp path, and
        /// buttonAdd1_Click uses it later to restore this design.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
           
            try
            {
                // The clicked box is kept in _MyRef. The cast on the next lines assumes sender is
                // a PictureBox.
                _MyRef = sender;
                textBox1.Text = "";
                PictureBox A = (PictureBox)sender;
                // Tag holds the loop index that savefile gave the box, which is also its position
                // in listBox_ALL_PATH.
                id = Convert.ToInt32(A.Tag);
               
                id.ToString();
                // Clears the highlight on every template box before the clicked one is marked
                // blue. pic is indexed with panel_Samples' control count, so the panel must hold
                // exactly the boxes of pic, in the order savefile added them.
                for (int i = 0; i < panel_Samples.Controls.Count; i++)
                {
                    pic[i].BackColor = Color.Transparent;
                }
                A.BackColor = Color.Blue;
                Path.GetTempPath();
                panel_Samples.Focus();

                // The canvas is hidden while its controls are replaced and rendered. Both flags
                // are set before any template is loaded.
                Child1.child.Hide();
                Child1.child.styleflag = true;
                Child1.child.tempflag = true;

                // The scan only picks the entry whose index equals id. If id is outside the list,
                // nothing is loaded, and only the window title below changes.
                for (int j = 0; j < listBox_ALL_PATH.Items.Count; j++)
                {
                    if (id == j)
                    {

                        serailize = Application.StartupPath + "\\temp";
                        label_SEL_TEMP_NAME.Text = j.ToString() + " :-: " + Path.GetFileNameWithoutExtension(listBox_ALL_PATH.Items[j].ToString());
                        // Loads the clicked template. The loop below then edits the controls this
                        // call leaves in Child1.child.
                        MainForm.mainfrm.Deserializetemplate(listBox_ALL_PATH.Items[j].ToString());


                        // Every child of the canvas is cast to UserControl2; a child of another
                        // type throws and lands in the catch below. Only controls named
                        // Wingdingsfont or UserControl_picbox are changed.
                        foreach (UserControl2 c in Child1.child.Controls)
                        {

                            if (c.Name == "Wingdingsfont" || c.Name == "UserControl_picbox")
                            {
                                // Religion 0 turns the other symbol fonts into "Roman Catholic"
                                // with text "G" and rotation 0. For example, an "AGA Arabesque"
                                // control keeps its place but shows "G" in that font. A WWFreebie
                                // control only qualifies when its text is "Y".
                                if (listBox_Religion.SelectedIndex == 0)
                                {
                                    if (c._wingfontname == "Ganpati SymboLys 01" || c._wingfontname == "AGA Arabesque" || (c._wingfontname == "WWFreebie" && c._wingfonttext == "Y"))
                                    {
                                        c._wingfonttext = "G";
                                        c.rotate = 0;

                                        c._wingfontname = "Roman Catholic";
                                        
                                    }

                                    // Sikh images are found by comparing the full path, built from
                                    // StartupPath, with each of the four clip-art files. An image
                                    // saved with a different path form does not match.
                                    if(c.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh2.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\khalsha-01.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\ek-onkar-01.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh1.png")
                                    {
                                        // The new font control takes c's location and size, so it
                                        // sits where the removed image was. It is wired to
                                        // Child1.child.click like the canvas's other controls.
                                        Wingdingsfont _font = new Wingdingsfont("G","Roman Catholic");
                                            _font.ID = _font.GetHashCode();
                                        _font.Location = new Point(c.Location.X,c.Location.Y);
                                            _font.transparency = 255;
                                            _font.toolbordercheck = false;
                                            _font.color1 = System.Drawing.Color.SaddleBrown;
                                            _font.color2 = System.Drawing.Color.SaddleBrown;
                                            _font.hatchstyle = "Fill Color :";
                                            _font.CreateGraphics();
                                            _font._controlname = "Style";
                                            _font.Control = false;
                                            _font._wingfontname = "Roman Catholic";
                                            _font._wingfonttext = "G";
                                        _font.Size = new Size(c.Width, c.Height);
                                        _font.MouseClick += new MouseEventHandler(Child1.child.click);
                                            Child1.child.Controls.Add(_font);

                                        _font.Parent.Invalidate();
                                                            _font.BringToFront();
                                            // c is put in removelist and deleted after the loop,
                                            // as index 3 below does.
                                            removelist.Add(c);
                                }
                            }
                                else if (listBox_Religion.SelectedIndex == 1)
                                {
                                    // Religion 1 converts Ganpati and Roman Catholic symbols to
                                    // "AGA Arabesque" with text "O". Unlike religions 0 and 2,
                                    // WWFreebie controls are left alone.
                                    if (c._wingfontname == "Ganpati SymboLys 01" || c._wingfontname == "Roman Catholic")
                                    {
                                        c._wingfonttext = "O";
                                        c.rotate = 0;
                                        c._wingfontname = "AGA Arabesque";

                                      
                                    }

                                    if (c.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh2.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\khalsha-01.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\ek-onkar-01.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh1.png")
                                    {
                                        // The constructor arguments are overwritten below with
                                        // "AGA Arabesque" and "O", so those are the values the
                                        // control keeps.
                                        Wingdingsfont _font = new Wingdingsfont("G", "Roman Catholic");
                                        _font.ID = _font.GetHashCode();
                                        _font.Location = new Point(c.Location.X, c.Location.Y);
                                        _font.transparency = 255;
                                        _font.toolbordercheck = false;
                                        _font.color1 = System.Drawing.Color.SaddleBrown;
                                        _font.color2 = System.Drawing.Color.SaddleBrown;
                                        _font.hatchstyle = "Fill Color :";
                                        _font.CreateGraphics();
                                        _font._controlname = "Style";
                                        _font.Control = false;
                                        _font._wingfontname = "AGA Arabesque";
                                        _font._wingfonttext = "O";
                                        _font.Size = new Size(c.Width, c.Height);
                                        _font.MouseClick += new MouseEventHandler(Child1.child.click);
                                        Child1.child.Controls.Add(_font);

                                        _font.Parent.Invalidate();
                                        _font.BringToFront();
                                        removelist.Add(c);
                                    }

                            }
                                else if (listBox_Religion.SelectedIndex == 2)
                                {
                                    // Religion 2 converts Roman Catholic, Arabesque and the
                                    // WWFreebie "Y" symbol to "Ganpati SymboLys 01" with text "I".
                                    if (c._wingfontname == "Roman Catholic" || c._wingfontname == "AGA Arabesque" || (c._wingfontname == "WWFreebie" && c._wingfonttext == "Y"))
                                    {
                                        c._wingfonttext = "I";
                                        c.rotate = 0;

                                        c._wingfontname = "Ganpati SymboLys 01";

                                       
                                    }

                                    if (c.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh2.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\khalsha-01.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\ek-onkar-01.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh1.png")
                                    {
                                        // As in religion 1, the name and text given to the
                                        // constructor are replaced below with "Ganpati SymboLys
                                        // 01" and "I".
                                        Wingdingsfont _font = new Wingdingsfont("G", "Roman Catholic");
                                        _font.ID = _font.GetHashCode();
                                        _font.Location = new Point(c.Location.X, c.Location.Y);
                                        _font.transparency = 255;
                                        _font.toolbordercheck = false;
                                        _font.color1 = System.Drawing.Color.SaddleBrown;
                                        _font.color2 = System.Drawing.Color.SaddleBrown;
                                        _font.hatchstyle = "Fill Color :";
                                        _font.CreateGraphics();
                                        _font._controlname = "Style";
                                        _font.Control = false;
                                        _font._wingfontname = "Ganpati SymboLys 01";
                                        _font._wingfonttext = "I";
                                        _font.Size = new Size(c.Width, c.Height);
                                        _font.MouseClick += new MouseEventHandler(Child1.child.click);
                                        Child1.child.Controls.Add(_font);

                                        _font.Parent.Invalidate();
                                        _font.BringToFront();
                                        removelist.Add(c);
                                    }
                            }
                                else if (listBox_Religion.SelectedIndex == 3)
                                {
                                    // Religion 3 replaces each symbol font control with an image
                                    // control showing sikh1.png at the same position and size. The
                                    // font control goes into removelist.
                                    if (c._wingfontname == "Roman Catholic" || c._wingfontname == "AGA Arabesque" || c._wingfontname == "Ganpati SymboLys 01" || (c._wingfontname == "WWFreebie" && c._wingfonttext == "Y"))
                                    {
                                        UserControl_picbox _graph = new UserControl_picbox();
                                        _graph.ID = _graph.GetHashCode();
                                        // The file is loaded unchanged into _orignalimage. The
                                        // displayed img is the copy returned by puteffects.
                                        Image Img = Image.FromFile(Application.StartupPath + "\\cliparts\\God\\sikh1.png");
                                        _graph._imgpath = Application.StartupPath + "\\cliparts\\God\\sikh1.png";
                                        Bitmap b = new System.Drawing.Bitmap(Img);
                                        Image face = puteffects(b);
                                        _graph.img = face;
                                        _graph._orignalimage = Img;
                                        _graph.Location = new Point(c.Location.X, c.Location.Y);
                                        // These settings are fixed for every inserted Sikh image,
                                        // whatever the replaced control had.
                                        _graph.Brightness = 80;
                                        _graph.Contrast = 100;
                                        _graph.Hue = 0;
                                        _graph.Gamma = 100;
                                        _graph.Bordercolor1 = Color.Black;
                                        _graph.Borderstyle1 = System.Drawing.Drawing2D.DashStyle.Solid;
                                        _graph.Borderwidth1 = 1;
                                        _graph.Picturebordercheck = false;
                                        _graph.Size = new Size(c.Width, c.Height);
                                        PickBox.picbox.WireControl(_graph);
                                        _graph.MouseClick += new MouseEventHandler(Child1.child.click);
                                        _graph.Invalidate();
                                        Child1.child.Controls.Add(_graph);
                                        _graph.Parent.Invalidate();
                                        removelist.Add(c);
                                    }
                                }
                            }

                        }



                        // removelist is a shared field. Clearing it after the removals means the
                        // next pass through this method or savefile starts empty.
                        if (removelist != null)
                        {
                            foreach (UserControl2 control in removelist)
                            {
                                Child1.child.Controls.Remove(control);

                            }
                            removelist.Clear();
                        }


                        // temp1 is the path of the clicked template. It is only used when the
                        // checkbox below is ticked.
                        string temp1 = listBox_ALL_PATH.Items[id].ToString();



                        string temppath = "";
                        // The second file comes from listBox3 at index texttype when listBox3 has
                        // entries. Otherwise temppath stays empty. A ticked
                        // checkBox_N_Category_Consider overrides both and reloads the clicked
                        // template's own path.
                        if (listBox3.Items.Count > 0)
                        {
                            // texttype must be a valid index into listBox3. An out-of-range value
                            // throws and is reported by the catch.
                            temppath = listBox3.Items[texttype].ToString();
                        }



                        if (checkBox_N_Category_Consider.Checked)
                        {
                            temppath = temp1;
                        }
                      
                        // The call goes through the static Templates.temp instance rather than
                        // through this.
                        Templates.temp.deserializetemplate(temppath);
                        // Saves the adjusted canvas to StartupPath\temp. Choosing the default
                        // background in buttonAdd1_Click reloads this file, and label5 holds its
                        // path.
                        MainForm.mainfrm.SerializeData1(Application.StartupPath + "\\temp");
                        // The bitmap has the canvas's full size. It is drawn before MainForm's
                        // panel1 is cleared on the next line.
                        Bitmap bp = new Bitmap(Child1.child.Width, Child1.child.Height);
                        Child1.child.DrawToBitmap(bp, new Rectangle(0, 0, bp.Width, bp.Height));
                        MainForm.mainfrm.panel1.Controls.Clear();
                        // The preview is always 210x296, whatever the canvas proportions. For
                        // example, a 600x800 canvas is scaled by 0.35 across and 0.37 down, so it
                        // is slightly stretched.
                        Bitmap bm = (Bitmap)(bp.GetThumbnailImage(210, 296, null, IntPtr.Zero));
                        pictureBox1.Image = bm;
                        // GetThumbnailImage returned a separate image, so disposing the full-size
                        // bitmap leaves pictureBox1's image intact.
                        bp.Dispose();


                        label5.Text = Application.StartupPath + "\\temp";
                       
                        
                        
                        // Stops the scan once the matching template has been handled.
                        break;

                    }
                }
               

            // The title is refreshed even when no template matched id.
            MainForm.mainfrm.Text = MainForm.Software_Name + "(" + Child1.child.filename + ")";

            }

          

            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
               
            }


        }

        /// <summary>
        /// Handles a click on a background thumbnail from addbackground. Nothing is applied until
        /// label4 has text. The default background 1a.jpg restores the design saved by
        /// buttonAdd_Click. Any other image becomes the canvas background image, and for invitation
        /// type 9 all canvas controls are also cleared. Each branch ends by rendering the canvas as
        /// the 210x296 preview.
        /// </summary>
        private void buttonAdd1_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty label4 blocks the whole apply step. The window title after the if/else
                // is still refreshed.
                if (label4.Text == "")
                {
                    MessageBox.Show("Please select Template", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    panel_bkgrnd.Focus();
                    textBox1.Text = "";
                    textBox4.BackColor = Color.White;
                    ArrayList text = new ArrayList();
                    PictureBox A = (PictureBox)sender;
                    // This is the path addbackground put into ImageLocation.
                    textBox1.Text = A.ImageLocation.ToString();
                    var count12 = listBox8.Items.Count;

                    A.BackColor = Color.Blue;
                   
                    Child1.child.tempflag = true;
                    // Choosing this file means "no background image": the saved design is reloaded
                    // instead of applying an image.
                    string temp1 = Application.StartupPath + "\\Backgrounds\\1a.jpg";
                    if (textBox1.Text == temp1)
                    {
                        // label5 holds the path buttonAdd_Click saved to, normally
                        // StartupPath\temp.
                        serailize = label5.Text;
                        Child1.child.Hide();
                        Child1.child.styleflag = true;
                        Child1.child.tempflag = true;

                        MainForm.mainfrm.DeserializeData2(serailize);


                        Bitmap bp = new Bitmap(Child1.child.Width, Child1.child.Height);
                        Child1.child.DrawToBitmap(bp, new Rectangle(0, 0, bp.Width, bp.Height));
                        MainForm.mainfrm.panel1.Controls.Clear();
                        Bitmap bm = (Bitmap)(bp.GetThumbnailImage(210, 296, null, IntPtr.Zero));
                        pictureBox1.Image = bm;
                        bp.Dispose();
                        label5.Text = serailize;
                        // Emptying textBox1 makes the next condition false, so the image branch
                        // does not run for the default background.
                        textBox1.Text = "";

                    }
                    // Any other non-empty path is used as an image background.
                    if (textBox1.Text != temp1 && textBox1.Text != "")
                    {

                        string f = textBox1.Text;
                        string result = Path.GetFileNameWithoutExtension(f);
                        string fillertype = "Tile";
                        // The fill mode depends on the file name. For example, "A_Card_3.jpg"
                        // gives "A_Card_3", which contains "A_Card", so the mode is Clamp.
                        // "floral.png" stays Tile.
                        if (result.Contains("A_Card"))
                        {
                            fillertype = "Clamp";
                        }

                        Child1.child.styleflag = false;
                        // dskimg and dummyimage are two separate Image objects loaded from the
                        // same file.
                        Child1.child.dskimg = Image.FromFile(textBox1.Text);
                        Child1.child.dummyimage = Image.FromFile(textBox1.Text);
                        Child1.child.ctype = "Image";
                        Child1.child.imgfiller = fillertype;
                        Child1.child.imgtext = textBox1.Text;
                        Child1.child.Hide();




                        // For invitation type 9 every control is removed from the canvas, so only
                        // the background remains. The controls are collected first and removed in
                        // a second loop.
                        if (listBox_Inv_Type.SelectedIndex == 9)
                        {
                            foreach (UserControl2 c in Child1.child.Controls)
                            {
                                removelist.Add(c);
                            }
                            foreach (UserControl2 control in removelist)
                            {
                                Child1.child.Controls.Remove(control);

                            }
                            removelist.Clear();
                        }


                        // Renders the canvas with its new background and shrinks it to the same
                        // 210x296 preview size used by buttonAdd_Click.
                        Bitmap bp1 = new Bitmap(Child1.child.Width, Child1.child.Height);
                        Child1.child.DrawToBitmap(bp1, new Rectangle(0, 0, bp1.Width, bp1.Height));
                        MainForm.mainfrm.panel1.Controls.Clear();
                        Bitmap bm1 = (Bitmap)(bp1.GetThumbnailImage(210, 296, null, IntPtr.Zero));
                        pictureBox1.Image = bm1;
                        bp1.Dispose();
                                             
                    }

                    }
                    // This runs whether or not label4 was empty, so the title is refreshed on
                    // every click that does not throw.
                    MainForm.mainfrm.Text = MainForm.Software_Name + "(" + Child1.child.filename + ")";

                 
                }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }


        /// <summary>
        /// Returns a new bitmap the size of imge, drawn through one fixed colour matrix. The matrix
        /// is built by QColorMatrix with hue rotation 0, contrast 1, saturation 1 and brightness
        /// 0.7. imge is neither changed nor disposed, and the caller owns both bitmaps.
        /// </summary>
        public Bitmap puteffects(Bitmap imge)
        {
            Bitmap effectImage = null;
            ImageAttributes imageAttributes = new ImageAttributes();
            QColorMatrix _col = new QColorMatrix();
            // (int)0.0 is 0, so the hue rotation argument is zero.
            _col.RotateHue((int)0.0);
            _col.SetContrast((float)1.0f);
            _col.SetSaturation2((float)1);
            _col.SetBrightness((float)0.7);

            // The matrix is rebuilt with the same values on each call, so every image gets the
            // same adjustment.
            imageAttributes.SetColorMatrix(_col.ToColorMatrix());

            // Bitmap(int, int) creates a 32-bit ARGB image, so the output always has an alpha
            // channel, whatever format imge had.
            effectImage = new Bitmap(imge.Width, imge.Height);

            using (Graphics graphics = Graphics.FromImage(effectImage))
            {
                Rectangle drawRect = new Rectangle(0, 0, imge.Width, imge.Height);
                // The source and destination rectangles have the same size, so pixels are copied
                // one to one through the colour matrix without scaling.
                graphics.DrawImage(imge,
                                    drawRect,
                                    0, 0,
                                    imge.Width,
                                    imge.Height,
                                    GraphicsUnit.Pixel,
                                    imageAttributes);
                graphics.Dispose();
            }

            return effectImage;
        }


        /// <summary>
        /// Rebuilds the template thumbnail strip. For each listBox_ALL_PATH entry, the template is
        /// loaded into Child1.child and its symbol controls are rewritten for the selected religion
        /// and gender. The canvas is then rendered to an 80x80 image inside a new PictureBox in
        /// panel_Samples. pic is replaced by a new array, and buttonAdd_Click later indexes it by
        /// each box's Tag.
        /// </summary>
        public void savefile(string path, int nmbr)
        {
            int y = 2;
            int x = 2;

            int count = Convert.ToInt32(listBox_ALL_PATH.Items.Count);
            // The new array is sized to the template count, and slot i is filled in loop pass i,
            // so pic's order matches listBox_ALL_PATH.
            pic = new PictureBox[Convert.ToInt32(listBox_ALL_PATH.Items.Count)];
          
            panel_Samples.Focus();

            // The canvas stays hidden while it is reloaded and rendered once per template.
            Child1.child.Hide();
            Child1.child.tempflag = true;

            Child1.child.styleflag = true;

            Path.GetTempPath();

            for (int i = 0; i < listBox_ALL_PATH.Items.Count; i++)
            {
                // Loads template i into the canvas, passing both its path and its index. The
                // rewrite below then works on that template's controls.
                MainForm.mainfrm.DesereilTemp_For_TemplateButton(listBox_ALL_PATH.Items[i].ToString(),i);
                
                pic[i] = new PictureBox();

                pic[i].BackColor = Color.Transparent;
                // CenterImage leaves the 80x80 thumbnail unscaled. Inside a 90x90 box with a
                // one-pixel border the client area is 88x88, which leaves a 4-pixel margin on each
                // side.
                pic[i].SizeMode = PictureBoxSizeMode.CenterImage;


                pic[i].Size = new Size(90, 90);
                pic[i].BorderStyle = BorderStyle.FixedSingle;
                // The index stored here is read back by buttonAdd_Click as the position in
                // listBox_ALL_PATH.
                pic[i].Tag = i;
                pic[i].MouseClick += new MouseEventHandler(buttonAdd_Click);

              


                pic[i].Location = new Point(x, y);

                // The first thumbnail is only pre-highlighted when no religion, invitation type or
                // gender is selected.
                if(i==0 && listBox_Religion.SelectedIndex==-1 && listBox_Inv_Type.SelectedIndex == -1 && listBox_Gender.SelectedIndex == -1)
                {
                    pic[0].BackColor = Color.Blue;
                }




                // Applies the same religion rules as buttonAdd_Click, except that matching Sikh
                // images are removed, not replaced. A gender rule is also applied to the same
                // control afterwards.
                foreach (UserControl2 c in Child1.child.Controls)
                {

                    if (c.Name == "Wingdingsfont" || c.Name == "UserControl_picbox")
                    {
                        if (listBox_Religion.SelectedIndex == 0)
                        {
                            // Religion 0: the other symbol fonts become "Roman Catholic" with text
                            // "G" and rotation 0.
                            if (c._wingfontname == "Ganpati SymboLys 01" || c._wingfontname == "AGA Arabesque" || (c._wingfontname == "WWFreebie" && c._wingfonttext == "Y"))
                            {
                                c._wingfonttext = "G";
                                c.rotate = 0;

                                c._wingfontname = "Roman Catholic";
                            }

                            if (c.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh2.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\khalsha-01.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\ek-onkar-01.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh1.png")
                            {
                                // Unlike buttonAdd_Click, the thumbnail pass deletes Sikh images
                                // instead of replacing them. They are put in removelist and
                                // deleted after the foreach over Controls ends.
                                removelist.Add(c);
                            }

                        }
                        else if (listBox_Religion.SelectedIndex == 1)
                        {
                            // Religion 1: Ganpati and Roman Catholic symbols become "AGA
                            // Arabesque" with text "O". WWFreebie is not matched here.
                            if (c._wingfontname == "Ganpati SymboLys 01" || c._wingfontname == "Roman Catholic")
                            {
                                c._wingfonttext = "O";
                                c.rotate = 0;
                                c._wingfontname = "AGA Arabesque";
                            }

                            if (c.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh2.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\khalsha-01.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\ek-onkar-01.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh1.png")
                            {
                                removelist.Add(c);
                            }

                        }
                        else if (listBox_Religion.SelectedIndex == 2)
                        {
                            // Religion 2: Roman Catholic, Arabesque and the WWFreebie "Y" symbol
                            // become "Ganpati SymboLys 01" with text "I".
                            if (c._wingfontname == "Roman Catholic" || c._wingfontname == "AGA Arabesque" || (c._wingfontname == "WWFreebie" && c._wingfonttext == "Y"))
                            {
                                c._wingfonttext = "I";
                                c.rotate = 0;

                                c._wingfontname = "Ganpati SymboLys 01";
                            }

                            if (c.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh2.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\khalsha-01.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\ek-onkar-01.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh1.png")
                            {
                                removelist.Add(c);
                            }
                        }
                        else if (listBox_Religion.SelectedIndex == 3)
                        {


                            // Religion 3 swaps each symbol font for a sikh1.png image control at
                            // the same place and size, built the same way as in buttonAdd_Click.
                            if (c._wingfontname == "Roman Catholic" || c._wingfontname == "AGA Arabesque" || c._wingfontname == "Ganpati SymboLys 01" || (c._wingfontname == "WWFreebie" && c._wingfonttext == "Y"))
                            {
                                UserControl_picbox _graph = new UserControl_picbox();
                                _graph.ID = pic.GetHashCode();
                                Image Img = Image.FromFile(Application.StartupPath + "\\cliparts\\God\\sikh1.png");
                                _graph._imgpath = Application.StartupPath + "\\cliparts\\God\\sikh1.png";
                                Bitmap b = new System.Drawing.Bitmap(Img);
                                Image face = puteffects(b);
                                _graph.img = face;
                                _graph._orignalimage = Img;
                                _graph.Location = new Point(c.Location.X, c.Location.Y);
                                _graph.Brightness = 80;
                                _graph.Contrast = 100;
                                _graph.Hue = 0;
                                _graph.Gamma = 100;
                                _graph.Bordercolor1 = Color.Black;
                                _graph.Borderstyle1 = System.Drawing.Drawing2D.DashStyle.Solid;
                                _graph.Borderwidth1 = 1;
                                _graph.Picturebordercheck = false;
                                _graph.Size = new Size(c.Width, c.Height);
                                PickBox.picbox.WireControl(_graph);
                                _graph.MouseClick += new MouseEventHandler(Child1.child.click);
                                Child1.child.Controls.Add(_graph);
                                _graph.Parent.Invalidate();
                                removelist.Add(c);
                            }
                        }
                        // The gender rule runs after the religion block on the same control, so it
                        // can undo it. For example, religion 2 turns a symbol into Ganpati "I",
                        // then gender 1 turns it into Roman Catholic "G". Rotation is not reset in
                        // this rule.
                        if (listBox_Gender.SelectedIndex == 1)
                        {
                            if (c._wingfontname == "Ganpati SymboLys 01" || c._wingfontname == "AGA Arabesque")
                            {
                                c._wingfonttext = "G";
                                c._wingfontname = "Roman Catholic";
                            }

                            if (c.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh2.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\khalsha-01.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\ek-onkar-01.png" || c.imgpath == Application.StartupPath + "\\cliparts\\God\\sikh1.png")
                            {
                                removelist.Add(c);
                            }
                        }
                    }
                   
                        
                   
                }


                // Controls collected in the loop are removed only after it ends. The list is then
                // cleared for the next template.
                if (removelist != null)
                {
                    foreach (UserControl2 control in removelist)
                    {
                        Child1.child.Controls.Remove(control);

                    }
                    removelist.Clear();
                }


                // Each template is rendered at full canvas size before MainForm's panel1 is
                // cleared.
                Bitmap bp = new Bitmap(Child1.child.Width, Child1.child.Height);
                Child1.child.DrawToBitmap(bp, new Rectangle(0, 0, bp.Width, bp.Height));
                MainForm.mainfrm.panel1.Controls.Clear();

                // The 80x80 size ignores the canvas proportions, so a non-square canvas is
                // squeezed to a square.
                Bitmap bm = (Bitmap)(bp.GetThumbnailImage(80, 80, null, IntPtr.Zero));
                pic[i].Image = bm;
                bp.Dispose();
                // The box is added with its image already set, in index order, which keeps
                // panel_Samples' controls lined up with pic.
                panel_Samples.Controls.Add(pic[i]);

            }


            // Scrolling is turned on once, after all the template boxes have been added.
            panel_Samples.AutoScroll = true;
        }
    }
}
