using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    // The members the front side shares with Child3: loading a template side, sizing and fitting,
    // background and shape setters, pictures from a file and the invitation-detail helpers.
    public partial class Child1 : Panel
    {
        public bool templaterecordstatus = false;

        #region createnew
        /// <summary>
        /// Starts a new blank card of d2 by d1 units. It derives the working size from a size
        /// table, centres the canvas at zoom 1, rescales the children to the fit zoom, and writes
        /// that zoom to the main form.
        /// </summary>
        public void blankfrmtsize(decimal d1, decimal d2)
        {
            try
            {
                wd = System.Convert.ToInt32(d2);
                ht = System.Convert.ToInt32(d1);
                // The stored width and height are the card size times 3.77. For example, 100 gives
                // 377.
                width = System.Convert.ToDouble(d2) * 3.77;
                height = System.Convert.ToDouble(d1) * 3.77;

                // The table enlarges cards with both sides at most 200 by half and halves cards
                // with both sides over 200. Mixed sizes grow by a quarter.
                if (wd <= 200 && ht <= 200)
                {
                    // For example, 150x100 becomes 225x150, and 300x400 becomes 150x200.
                    wd1 = wd + wd / 2;
                    ht1 = ht + ht / 2;
                }
                else if (wd > 200 && ht > 200)
                {
                    wd1 = wd - wd / 2;
                    ht1 = ht - ht / 2;
                }
                else if (ht == wd && ht > 200)
                {
                    ht1 = ht - ht / 2;
                    wd1 = wd - wd / 2;
                }
                else if (ht == wd && ht < 200)
                {
                    ht1 = ht + ht / 2;
                    wd1 = wd + wd / 2;
                }
                else if (wd >= 200 && ht < 200)
                {
                    wd1 = wd + wd / 4;
                    ht1 = ht + ht / 4;
                }
                else if (ht >= 200 && wd < 200)
                {
                    wd1 = wd + wd / 4;
                    ht1 = ht + ht / 4;
                }
                else if (wd == 200 && ht > 200)
                {
                    wd1 = wd + wd / 4;
                    ht1 = ht + ht / 4;
                }
                else if (ht == 200 && wd > 200)
                {
                    wd1 = wd + wd / 4;
                    ht1 = ht + ht / 4;
                }
                MainForm.mainfrm.orignlht = ht;
                MainForm.mainfrm.orignlwd = wd;

                this.Zoom = 1;
                this.CenterDrawingArea(this.Zoom);

                int wdsz = wd1 * 100 / wd;
                int htsz = ht1 * 100 / ht;
                // For example, 150x100 becomes 225x150, which gives 150% and 150%, so the fit zoom
                // is 150.
                ft = System.Convert.ToInt32((wdsz + htsz) / 2);

                // Children are rescaled from the current zoom to the fit zoom before the zoom box
                // shows the new value.
                ZoomInOutfittowindow(current, ft);
                MainForm.mainfrm.tZoom.Text = ft.ToString();
                MainForm.mainfrm.tempcurrentzoom = MainForm.mainfrm.tZoom.Text;
                MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
                currentzoom = MainForm.mainfrm.tZoom.Text;
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region add list
        /// <summary>
        /// Stores a copy of every property of the control in the template list with the given flag.
        /// Its position in the template list follows the order in which controls were added.
        /// </summary>
        public void addtolist(UserControl2 birdyinvite, int i)
        {
            int flag = i;
            temp.Add1(new Classinputstore(birdyinvite.BackgroundImage, birdyinvite.Name, birdyinvite.BackColor,
                birdyinvite.Wordtext, birdyinvite.Width, birdyinvite.Height, birdyinvite.Location, birdyinvite.Font,
             birdyinvite._wingfonttext, birdyinvite._wingfontname, birdyinvite.Color, birdyinvite.Borderwidth,
             birdyinvite.Dashstyle, birdyinvite.color1,
             birdyinvite.color2, birdyinvite.transparency, birdyinvite.rotate, birdyinvite.hatchstyle,
             birdyinvite.Hatch, birdyinvite.gradientrotate, birdyinvite.forcolor1, birdyinvite.forcolor2,
             birdyinvite.backcolor1, birdyinvite.backcolor2, birdyinvite.forangle, birdyinvite.backangle,
             birdyinvite.RotationAngle1, birdyinvite.Text1, birdyinvite.textfont, birdyinvite.Bordercolor1,
             birdyinvite.Borderwidth1, birdyinvite.Borderstyle1, flag, birdyinvite.Forcolorstyle,
             birdyinvite.Backcolorstyle, birdyinvite.Bordercheck, birdyinvite.Control, birdyinvite.imgpath,
             birdyinvite.image, birdyinvite.ID, birdyinvite.Brightness, birdyinvite.Gamma, birdyinvite.Contrast,
             birdyinvite.Hue,birdyinvite.gray,birdyinvite.invert,birdyinvite.flipvertical,birdyinvite.fliphorizontal,
            birdyinvite.Picturebordercheck,birdyinvite.baralign, birdyinvite.barlblloc, birdyinvite.barsource, birdyinvite.bardataset,birdyinvite.barencode, birdyinvite.barrotate,
            birdyinvite.enable,birdyinvite.startcap,birdyinvite.endcap,birdyinvite.linedirection,birdyinvite.linepoint1,birdyinvite.linepoint2,birdyinvite.linecolor,
            birdyinvite.bardata,birdyinvite.barcount,birdyinvite.shadowcheck,birdyinvite.shdwangle1,birdyinvite.shdwangle2, birdyinvite.shdwcolr,birdyinvite.TextOrientation,
            birdyinvite.toolbordercheck,birdyinvite.stringalign,birdyinvite.txtautochk,birdyinvite.arcstartangle,birdyinvite.arcsweepangle,birdyinvite.toolbordercheck,birdyinvite.stringalign,birdyinvite.txtautochk,birdyinvite.txtshrink,birdyinvite.dupshdw1,birdyinvite.dupshdw2,birdyinvite.barchk,birdyinvite.pencilshape,birdyinvite.duptxtfont,
            birdyinvite.barsize,birdyinvite.identification,birdyinvite.TabIndex));

        }
        #endregion

        /// <summary>
        /// Places a new label by its identification as a fraction of the canvas size. For example,
        /// "groom" on a 500x600 canvas goes to (200,132). A position is applied only when a control
        /// on the input form has the same text and identification.
        /// </summary>
        public void location1(UserControl2 con)
        {

            foreach (UserControl2 temp in birthdayinvite.brdyinvite.panel5.Controls)
            {
                if (con.text == temp.text && con.identification == temp.identification)
                {
                    if (con.identification == "message")
                    {
                        con.Location = new Point(System.Convert.ToInt32(this.Width * 0.50f), System.Convert.ToInt32(this.Height * 0.05));
                    }
                    if (con.identification == "groom")
                    {
                        con.Location = new Point(System.Convert.ToInt32(this.Width * 0.40f), System.Convert.ToInt32(this.Height * 0.22));
                    }

                    if (con.identification == "fms")
                    {
                        string s, s1;
                        s = con.Text1;
                        // The "S/o" and "D/o" prefixes are removed before the name is compared
                        // with the first parent-name box. A match goes to 30% of the height,
                        // anything else to 60%.
                        s = s.Replace("S/o", "");
                        s = s.Replace("D/o", "");
                        s = s.Trim();

                        s1 = birthdayinvite.brdyinvite.textBox1.Text.Trim();
                        if (s == s1)
                        {
                            con.Location = new Point(System.Convert.ToInt32(this.Width * 0.36f), System.Convert.ToInt32(this.Height * 0.3));
                        }
                        else
                        {
                            con.Location = new Point(System.Convert.ToInt32(this.Width * 0.36f), System.Convert.ToInt32(this.Height * 0.6));
                        }
                    }
                    if (con.identification == "fmd")
                    {
                        string s, s1;
                        s = con.Text1;
                        s = s.Replace("S/o", "");
                        s = s.Replace("D/o", "");
                        s = s.Trim();

                        s1 = birthdayinvite.brdyinvite.textBox1.Text.Trim();
                        if (s == s1)
                        {
                            con.Location = new Point(System.Convert.ToInt32(this.Width * 0.36f), System.Convert.ToInt32(this.Height * 0.3));
                        }
                        else
                        {
                            con.Location = new Point(System.Convert.ToInt32(this.Width * 0.36f), System.Convert.ToInt32(this.Height * 0.6));
                        }
                    }
                    if (con.identification == "gfms")
                    {
                        string s, s1;
                        s = con.Text1;
                        // The grandparent lines compare against the fifth box and use 35% or 70%
                        // of the height.
                        s = s.Replace("Grand S/o", "");
                        s = s.Replace("Grand D/o", "");
                        s = s.Trim();

                        s1 = birthdayinvite.brdyinvite.textBox5.Text.Trim();
                        if (s == s1)
                        {
                            con.Location = new Point(System.Convert.ToInt32(this.Width * 0.36f), System.Convert.ToInt32(this.Height * 0.35));
                        }
                        else
                        {
                            con.Location = new Point(System.Convert.ToInt32(this.Width * 0.36f), System.Convert.ToInt32(this.Height * 0.7));
                        }
                    }
                    if (con.identification == "gfmd")
                    {
                        string s, s1;
                        s = con.Text1;
                        s = s.Replace("Grand S/o", "");
                        s = s.Replace("Grand D/o", "");
                        s = s.Trim();

                        s1 = birthdayinvite.brdyinvite.textBox5.Text.Trim();
                        if (s == s1)
                        {
                            con.Location = new Point(System.Convert.ToInt32(this.Width * 0.36f), System.Convert.ToInt32(this.Height * 0.35));
                        }
                        else
                        {
                            con.Location = new Point(System.Convert.ToInt32(this.Width * 0.36f), System.Convert.ToInt32(this.Height * 0.7));
                        }
                    }
                    if (con.identification == "bride")
                    {
                        con.Location = new Point(System.Convert.ToInt32(this.Width * 0.40f), System.Convert.ToInt32(this.Height * 0.50f));
                    }
                    if (con.identification == "address")
                    {
                        con.Location = new Point(System.Convert.ToInt32(this.Width * 0.10f), System.Convert.ToInt32(this.Height * 0.82));
                    }
                    if (con.identification == "additional")
                    {
                        con.Location = new Point(System.Convert.ToInt32(this.Width * 0.10f), System.Convert.ToInt32(this.Height * 0.90));
                    }
                    if (con.identification == "to")
                    {
                        con.Location = new Point(System.Convert.ToInt32(this.Width * 0.50f), System.Convert.ToInt32(this.Height * 0.44f));
                    }

                    if (con.identification == "tableno")
                    {
                        con.Location = new Point(System.Convert.ToInt32(this.Width * 0.70f), System.Convert.ToInt32(this.Height * 0.75f));
                    }

                }
            }
        }

        #region Template
        /// <summary>
        /// Loads a saved template onto the canvas. For each record it applies the watermark,
        /// background, border, grid and size, then rebuilds the canvas with blankfrmtsize.
        /// </summary>
        public void retchildrecord1(Template1 t, bool b, string f)
        {
            active = f;
            templaterecord1 = t;
            templaterecordstatus = b;
            graphicstatus = false;
            try
            {
                foreach (input a in templaterecord1)
                {
                    MainForm.mainfrm.dynamicflag = false;
                    currentzoom = MainForm.mainfrm.tZoom.Text;
                    string newtext = "";
                    newtext = currentzoom.Replace("%", "").Trim();
                    // The current zoom is read from the zoom box before rebuilding, so children
                    // can later be rescaled from it.
                    current = System.Convert.ToInt32(newtext);
                    MainForm.mainfrm.dynamicflag = false;
                    if (a.watertext != "")
                    {
                        watermarkcheck = true;
                    }
                    else
                    {
                        watermarkcheck = false;
                    }
                    watermrkclr = a.watercolor;
                    waterfont1 = a.waterfont1;
                    watermarktext = a.watertext;
                    watermarkposition = a.waterposition;
                    watermarkopacity = a.wateropacity;
                    MainForm.mainfrm.retshape = a.shape;
                    style = a.hatch;
                    clr = a.color1;
                    clrg = a.color2;
                    ctype = a.type;
                    anstyle = a.colorangle;
                    borderflag = a.borflag;

                    imgfiller = a.imgfiller;
                    chldbrdrclr = a.Borcolor;
                    if (a.Borwidth < 4)
                    {
                        chldbrdrwd = 4;
                    }
                    else
                    {
                        chldbrdrwd = a.Borwidth;
                    }
                    chlddash = a.Bordash;
                    gtshpe = a.shape;
                    wd = a.formwidth;
                    ht = a.formheight;
                    wd1 = a.size.Width;
                    ht1 = a.size.Height;

                    if (ctype == "Image")
                    {
                        dskimg = MyGetSet.SET_IMAGE_DIMENSION(a.Image);
                        dummyimage = MyGetSet.SET_IMAGE_DIMENSION(a.orignalimage);
                    }
                    else
                    {
                        dskimg = null;
                        dummyimage = null;
                    }
                    imgtext = a.imgpath;
                    if (dskimg != null)
                    {
                        MainForm.mainfrm.pictureBox5.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(dskimg);
                    }
                    gridcolor = a.gridcolor;
                    stddisc1 = a.stddisc1;
                    stddisc2 = a.stddisc2;
                    mindisc1 = a.mindisc1;
                    mindisc2 = a.mindisc2;
                    ft = a.fitwindwsize;
                    MainForm.mainfrm.gridview = a.grid;
                    if (dskimg != null)
                    {
                        brightness = a.bright;
                        hue = a.hue;
                        gamma = a.gamma;
                        contrast = a.contrast;
                    }
                    MainForm.mainfrm.gridtype = a.Gridtype;
                    gridsize = a.GridSize;
                    wd1 = a.size.Width;
                    ht1 = a.size.Height;
                    zoomper = 1;
                    // ht and wd are passed as (height, width), matching blankfrmtsize taking d1 as
                    // the height and d2 as the width.
                    blankfrmtsize(ht, wd);
                    // Set after blankfrmtsize, whose zoom would otherwise scale the saved font
                    // once more than the callers' own zoom of the side afterwards.
                    watermarkfont = a.waterfont;
                }
            }

            catch (Exception)
            {
            }
        }

        #endregion

        public void retgraphicstatus(bool b)
        {
            graphicstatus = b;
        }

        #region fullsize
        /// <summary>
        /// Shows the card at 100%. It reads the previous zoom, resets the working size to the card
        /// size, and rescales the children from the previous zoom back to 100.
        /// </summary>
        public void fullpercent()
        {
            string s1 = "";
            string newtext = "";
            newtext = MainForm.mainfrm.tempcurrentzoom.Replace("%", " ").Trim();
            current = System.Convert.ToInt32(newtext);
            wd1 = wd;
            ht1 = ht;

            zoomper = 1;
            // `controlsizeflag` is off while the zoom box text is changed, so the zoom code does
            // not rescale in between. It is turned back on before the rescale below.
            MainForm.mainfrm.controlsizeflag = false;
            MainForm.mainfrm.tZoom.Text = 100.ToString() + "%";
            currentzoom = MainForm.mainfrm.tZoom.Text;
            MainForm.mainfrm.controlsizeflag = true;
            // The disc values are scaled against the fit zoom. For example, ft 50 gives radius
            // 4000 / 50 = 80 and diameter 160, which is twice the size at 100%.
            stddisc1 = System.Convert.ToInt32(4000d / ft);
            stddisc2 = System.Convert.ToInt32(8000d / ft);
            mindisc1 = System.Convert.ToInt32(6000d / ft);
            mindisc2 = System.Convert.ToInt32(12000d / ft);

            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            s1 = MainForm.mainfrm.tZoom.Text.Replace("%", "").Trim();
            MainForm.mainfrm.currentvalue = System.Convert.ToInt32(s1);
            MainForm.mainfrm.removevalue = System.Convert.ToInt32(s1);

            CenterDrawingArea(zoomper);

            this.ZoomInOut1(current, true);
        }
        #endregion

        #region fitwindow
        /// <summary>
        /// Fits the card height into the host panel in 50% steps. The height is reduced by half its
        /// 100% value until it fits within 10 pixels of the panel, or raised by one step when there
        /// is room.
        /// </summary>
        public void fitwindow()
        {
            // The factor is rounded to 3.78, so this height differs slightly from the 3.7795...
            // used by CenterDrawingArea.
            double unitconv = System.Math.Round(3.7795275590551185, 2);
            double conttmpheight = ht * unitconv;
            string tmp1 = "";
            string temp2 = "";


            temp2 = MainForm.mainfrm.Temp_Zoom_Index;

            temp2 = temp2.Replace("%", "");

            current = Convert.ToInt32(temp2);
            double childhtxcont = conttmpheight;
            int fittowinzoomfactor = 100;
            // One step is half of the 100% height. For example, 1000 pixels in a 700-pixel panel
            // goes 1000, then 500, which gives 50%.
            double dectmp = ((conttmpheight) * 50.0) / 100.0;
            if (MainForm.mainfrm.panel1.Height < (ht * unitconv))
            {
                while ((MainForm.mainfrm.panel1.Height - 10) < (childhtxcont))
                {
                    childhtxcont = childhtxcont - dectmp;
                    fittowinzoomfactor = fittowinzoomfactor - 50;
                    if (childhtxcont <= (MainForm.mainfrm.panel1.Height - 10))
                        break;
                }
            }
            else if ((MainForm.mainfrm.panel1.Height - 10) > childhtxcont)
            {
                // This loop always breaks after one pass, so the zoom grows by at most one 50%
                // step.
                while ((MainForm.mainfrm.panel1.Height - 10) > childhtxcont)
                {
                    childhtxcont += dectmp;
                    fittowinzoomfactor = fittowinzoomfactor + 50;
                    break;
                }
            }
            // If the upward step overshoots the panel, it is undone.
            if (MainForm.mainfrm.panel1.Height - 10 < childhtxcont)
            {
                childhtxcont = childhtxcont - dectmp;
                fittowinzoomfactor = fittowinzoomfactor - 50;
            }
            // A result of 0 or below would make the card vanish, so 25% is used instead.
            if (fittowinzoomfactor <= 0)
            {
                fittowinzoomfactor = 25;
            }


            wd1 = ((wd * fittowinzoomfactor) / 100);
            ht1 = ((ht * fittowinzoomfactor) / 100);
            ft = fittowinzoomfactor;
            zoomper = 1;

            MainForm.mainfrm.controlsizeflag = false;

            MainForm.mainfrm.tZoom.Text = ft.ToString();
            currentzoom = MainForm.mainfrm.tZoom.Text;

            MainForm.mainfrm.controlsizeflag = true;

            int contol = int.Parse(currentzoom.Replace("%", "").Trim());
            // currentzoom was just set to ft, so contol equals ft and the disc values go back to
            // the defaults of 40, 80, 60 and 120.
            stddisc1 = ((40 * contol) / ft);
            stddisc2 = ((80 * contol) / ft);
            mindisc1 = ((60 * contol) / ft);
            mindisc2 = ((120 * contol) / ft);

            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            tmp1 = MainForm.mainfrm.tZoom.Text.Replace("%", "");
            MainForm.mainfrm.currentvalue = System.Convert.ToInt32(tmp1);
            MainForm.mainfrm.removevalue = System.Convert.ToInt32(tmp1);
            CenterDrawingArea(zoomper);
            this.ZoomInOutfittowindow(current, ft);
        }
        #endregion

        /// <summary>
        /// True shows the card at 100%, false fits it to the window. The panel is refreshed
        /// afterwards in both cases.
        /// </summary>
        public void retsizestatus(bool b)
        {
            sizestatus = b;
            try
            {
                if (sizestatus == true)
                {
                    fullpercent();
                }
                if (sizestatus == false)
                {
                    fitwindow();
                }
                MainForm.mainfrm.panel1.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region passdata
        public void getshape(string str)
        {
            gtshpe = str;
            graphicstatus = false;
            this.Invalidate();
        }

        /// <summary>
        /// Sets the background. The front's only caller passes the card shape last, so the shape
        /// is set from it and the picked image also becomes the original kept for effect previews,
        /// as the other sides do by passing the image twice.
        /// </summary>
        public void getcolor(Color c, Color cg, string s, int ang, Image img, string s2, Color borclr, int borwd, DashStyle dsh, string shape)
        {
            clr = c;
            clrg = cg;
            ctype = s;
            anstyle = ang;
            dskimg = img;
            dummyimage = img;
            gtshpe = shape;
            imgfiller = s2;
            graphicstatus = false;
            chldbrdrclr = borclr;
            chldbrdrwd = borwd;
            chlddash = dsh;
            this.Invalidate();
        }
        #endregion

        /// <summary>
        /// Adds the picked image as a picture control at one fifth of the canvas size. It starts
        /// with neutral effect values and no border.
        /// </summary>
        public void getdesktopimg(Image i, string l)
        {
            this.Cursor = Cursors.Arrow;

            pencilflag = false;
            getlibimg = i;
            getlibpath = l;

            try
            {
                if (getlibimg != null)
                {
                    UserControl_picbox temp12 = new UserControl_picbox();

                    id = this.GetHashCode();
                    temp12.ID = id;
                    ImageList imagelist = new ImageList();
                    imagelist.Images.Add(getlibimg);
                    temp12._imgpath = getlibpath;
                    temp12.img = getlibimg;
                    temp12._orignalimage = getlibimg;
                    // New controls are placed at one fifth of the canvas width and height. For
                    // example, a 500x600 canvas gives (100,120).
                    temp12.Location = new Point(width1 / 5, height2 / 5);
                    temp12.Brightness = 0;
                    temp12.Contrast = 100;
                    temp12.Hue = 0;
                    temp12.Gamma = 100;
                    temp12.Bordercolor1 = Color.Black;
                    temp12.Borderstyle1 = DashStyle.Solid;
                    temp12.Borderwidth1 = 1;
                    temp12.Picturebordercheck = false;
                    temp12.BackgroundImageLayout = ImageLayout.Stretch;
                    resizecontrol(temp12, current, ft);
                    PickBox.picbox.WireControl(temp12);

                    int flag = 1;
                    string s1 = temp12._wingfonttext;
                    string s2 = temp12._wingfontname;
                    temp.Add1(new Classinputstore(temp12.BackgroundImage, temp12.Name, temp12.BackColor,
                        temp12.Wordtext, temp12.Width, temp12.Height, temp12.Location, temp12.Font, temp12._wingfonttext,
                        temp12._wingfontname, temp12.Color, temp12.Borderwidth, temp12.Dashstyle, temp12.color1,
                        temp12.color2, temp12.transparency, temp12.rotate, temp12.hatchstyle,
                        temp12.Hatch, temp12.gradientrotate, temp12.forcolor1, temp12.forcolor2,
                        temp12.backcolor1, temp12.backcolor2, temp12.forangle, temp12.backangle,
                        temp12.RotationAngle1, temp12.Text1, temp12.textfont, temp12.Bordercolor1,
                        temp12.Borderwidth1, temp12.Borderstyle1, flag, temp12.Forcolorstyle,
                        temp12.Backcolorstyle, temp12.Bordercheck, temp12.Control, temp12.imgpath,
                        temp12.image, temp12.ID, temp12.Brightness, temp12.Gamma, temp12.Contrast, temp12.Hue,
                        temp12.gray, temp12.invert, temp12.flipvertical, temp12.fliphorizontal,
                        temp12.Picturebordercheck, temp12.baralign, temp12.barlblloc, temp12.barsource,temp12.bardataset,temp12.barencode,temp12.barrotate,
                        temp12.enable, temp12.startcap, temp12.endcap, temp12.linedirection, temp12.linepoint1, temp12.linepoint2, temp12.linecolor, temp12.bardata, temp12.barcount,
                        temp12.shadowcheck, temp12.shdwangle1, temp12.shdwangle2, temp12.shdwcolr, temp12.TextOrientation,
                        temp12.toolbordercheck, temp12.stringalign, temp12.txtautochk, temp12.arcstartangle, temp12.arcsweepangle,
                        temp12.toolbordercheck, temp12.stringalign, temp12.txtautochk, temp12.txtshrink, temp12.dupshdw1, temp12.dupshdw2, temp12.barchk,
                        temp12.pencilshape, temp12.duptxtfont, temp12.barsize, temp12.identification, temp12.TabIndex));
                    temp12.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(temp12);
                    temp12.Parent.Invalidate();
                    temp12.BringToFront();

                    imagelist.Dispose();
                }
                if (dskimg != null)
                {
                    chngecolor();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// A new text label styled like the Text tool's (12 pt Arial, black, transparent, typed
        /// text) and wired for picking, but not placed: the caller sets its text, identification
        /// and location, then adds it to the side.
        /// </summary>
        public TextLabel GET_TEXT_CONTROL()
        {
            TextLabel label = new TextLabel();
            id = label.GetHashCode();
            label.ID = id;
            label._controlname = "Text";
            label.tfont = new Font("Arial", 12, FontStyle.Regular);
            label.txtfont = new Font("Arial", 12, FontStyle.Regular);
            label.duptxtfont = new Font("Arial", 12, FontStyle.Regular);
            label.barsource = "Manual";
            label.fcolor1 = Color.Black;
            label.fcolor2 = Color.Black;
            label.bcolor1 = Color.Transparent;
            label.bcolor2 = Color.Transparent;
            label._forclrstyle = "Solid Color";
            label._backclrstyle = "Set Transparent";
            label.borderwidth = 2;
            label._bordercheck = false;
            label.Control = false;
            // Scaled to the zoom like the Text tool; the caller's text is not known yet, so the
            // label gets half the card's width and one line of the scaled font.
            resizecontrol(label, current, ft);
            label.Size = new Size(Math.Max(width1 / 2, 20), label.tfont.Height + 5);
            PickBox.picbox.WireControl(label);
            label.MouseClick += new MouseEventHandler(click);
            return label;
        }
    
        /// Adds a decorative-font glyph control. It is sized from the smaller side of the control
        /// at the glyph font and scaled to the zoom.
        /// </summary>
        public void retwingfont(string s, bool b, string f, Font f1, string st)
        {
            this.Cursor = Cursors.Arrow;

            pencilflag = false;
            wingfonttype = f;
            wingfont = s;
            wingfont1 = f1;
            retshape = st;
            try
            {
                Wingdingsfont glyph = new Wingdingsfont(wingfont, wingfonttype);
                id = this.GetHashCode();
                glyph.ID = id;
                glyph.Location = new Point((width1 / 5), (height2 / 5));
                glyph.transparency = 255;
                glyph.toolbordercheck = false;


                // All of the listed glyph fonts start with a solid saddle brown fill. Other fonts
                // keep the control defaults.
                if (wingfonttype == "AEZ wedding dings" || wingfonttype == "RomanticShadows" || wingfonttype == "Sewing Patterns" || wingfonttype == "wmdance" || wingfonttype == "Love Romance" || wingfonttype == "MusicInstruments")
                {
                    glyph.color1 = Color.SaddleBrown;
                    glyph.color2 = Color.SaddleBrown;
                    glyph.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "ap_justhearts" || wingfonttype == "Heartland Hearts" || wingfonttype == "Hearts Galore" || wingfonttype == "Hearts BV")
                {
                    glyph.color1 = Color.SaddleBrown;
                    glyph.color2 = Color.SaddleBrown;
                    glyph.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "Flower Shower" || wingfonttype == "Roses! Roses!" || wingfonttype == "wmflowers1" || wingfonttype == "wmflowers3" || wingfonttype == "JI Nature Bats")
                {
                    glyph.color1 = Color.SaddleBrown;
                    glyph.color2 = Color.SaddleBrown;
                    glyph.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "ap fancy frames" || wingfonttype == "ap_hearts" || wingfonttype == "Frames" || wingfonttype == "FramesAndBorders" || wingfonttype == "FramesAndBordersIII" || wingfonttype == "Corners 2" || wingfonttype == "Ornamental Frames I")
                {
                    glyph.color1 = Color.SaddleBrown;
                    glyph.color2 = Color.SaddleBrown;
                    glyph.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "Eutemia Ornaments" || wingfonttype == "Nymphette" || wingfonttype == "WWDesigns")
                {
                    glyph.color1 = Color.SaddleBrown;
                    glyph.color2 = Color.SaddleBrown;
                    glyph.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "Patternalia" || wingfonttype == "Peoni Patterns" || wingfonttype == "Rosette110621" || wingfonttype == "SVGfont 1")
                {
                    glyph.color1 = Color.SaddleBrown;
                    glyph.color2 = Color.SaddleBrown;
                    glyph.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "Carr Balloons" || wingfonttype == "Komika Bubbles")
                {
                    glyph.color1 = Color.SaddleBrown;
                    glyph.color2 = Color.SaddleBrown;
                    glyph.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "Roman Catholic" || wingfonttype == "JFC" || wingfonttype == "Mexican Ornaments" || wingfonttype == "wmreligious1" || wingfonttype == "Ganpati SymboLys 01" || wingfonttype == "AGA Arabesque")
                {
                    glyph.color1 = Color.SaddleBrown;
                    glyph.color2 = Color.SaddleBrown;
                    glyph.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "Butterflies" || wingfonttype == "ButterflyHeaven" || wingfonttype == "Tribal Butterflies" || wingfonttype == "KR Butterflies")
                {
                    glyph.color1 = Color.SaddleBrown;
                    glyph.color2 = Color.SaddleBrown;
                    glyph.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "Super Stars" || wingfonttype == "Symmetric Things 2" || wingfonttype == "WWFreebie")
                {
                    glyph.color1 = Color.SaddleBrown;
                    glyph.color2 = Color.SaddleBrown;
                    glyph.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "KR Wedding" || wingfonttype == "WedDing" || wingfonttype == "wmwedding" || wingfonttype == "GE The Bride and Groom")
                {
                    glyph.color1 = Color.SaddleBrown;
                    glyph.color2 = Color.SaddleBrown;
                    glyph.hatchstyle = "Fill Color :";
                }

                Graphics gr = glyph.CreateGraphics();
                glyph._controlname = retshape;
                glyph.Control = false;

                glyph._wingfontname = wingfonttype;
                glyph._wingfonttext = wingfont;
                // A zero-sized control would give an invalid font size, so the measuring is
                // skipped.
                int sze = System.Math.Min(glyph.Width, glyph.Height);
                Font dsign;
                SizeF sz;
                if (sze != 0)
                {
                    dsign = new Font(wingfonttype, sze);
                    sz = gr.MeasureString(wingfont, dsign);
                    glyph.Size = new Size(System.Convert.ToInt32(sz.Width), System.Convert.ToInt32(sz.Height));
                }
                PickBox.picbox.WireControl(glyph);
                resizecontrol(glyph, current, ft);
                int flag = 1;
                string s1 = glyph._wingfonttext;
                string s2 = glyph._wingfontname;
                temp.Add1(new Classinputstore(glyph.BackgroundImage, glyph.Name, glyph.BackColor,
                    glyph.Wordtext, glyph.Width, glyph.Height, glyph.Location, glyph.Font, glyph._wingfonttext,
                    glyph._wingfontname, glyph.Color, glyph.Borderwidth, glyph.Dashstyle, glyph.color1,
                    glyph.color2, glyph.transparency, glyph.rotate, glyph.hatchstyle,
                    glyph.Hatch, glyph.gradientrotate, glyph.forcolor1, glyph.forcolor2,
                    glyph.backcolor1, glyph.backcolor2, glyph.forangle, glyph.backangle,
                    glyph.RotationAngle1, glyph.Text1, glyph.textfont, glyph.Bordercolor1,
                    glyph.Borderwidth1, glyph.Borderstyle1, flag, glyph.Forcolorstyle,
                    glyph.Backcolorstyle, glyph.Bordercheck, glyph.Control, glyph.imgpath,
                    glyph.image, glyph.ID, glyph.Brightness, glyph.Gamma, glyph.Contrast, glyph.Hue,
                    glyph.gray, glyph.invert, glyph.flipvertical, glyph.fliphorizontal,
                    glyph.Picturebordercheck, glyph.baralign, glyph.barlblloc, glyph.barsource,glyph.bardataset,glyph.barencode,glyph.barrotate,
                    glyph.enable, glyph.startcap, glyph.endcap, glyph.linedirection, glyph.linepoint1, glyph.linepoint2, glyph.linecolor, glyph.bardata, glyph.barcount,
                    glyph.shadowcheck, glyph.shdwangle1, glyph.shdwangle2, glyph.shdwcolr, glyph.TextOrientation,
                    glyph.toolbordercheck, glyph.stringalign, glyph.txtautochk, glyph.arcstartangle, glyph.arcsweepangle,
                    glyph.toolbordercheck, glyph.stringalign, glyph.txtautochk, glyph.txtshrink, glyph.dupshdw1, glyph.dupshdw2, glyph.barchk,glyph.pencilshape,
                    glyph.duptxtfont,glyph.barsize, glyph.identification, glyph.TabIndex));
                glyph.MouseClick += new MouseEventHandler(click);
                MainForm.mainfrm.Dirty = true;
                MainForm.mainfrm.un.Enabled = true;
                MainForm.mainfrm.undo.Enabled = true;
                this.Controls.Add(glyph);
                glyph.Parent.Invalidate();
                glyph.BringToFront();
                if (dskimg != null)
                {
                    chngecolor();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
    }
}
