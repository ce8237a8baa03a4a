/*
 * Holds shared editor state for a card designer form and handles design loading, background images
 * and the glyph palette. deserializeonlydata reads eight objects in a fixed order from a saved
 * file. It gives the four Template1 records to Child1.child through Child4.child4, then rebuilds
 * the first Template's entries as controls on Child1.child, the only surface it leaves in panel1.
 * MainForm_Load sets the title and demo menu and enables or disables the UI according to status.
 * addbackground applies a clicked thumbnail to whichever surfaces panel1 holds and fills four
 * hue-shifted preview boxes. comboBox1_SelectedIndexChanged refills flowLayoutPanel1 with glyph
 * buttons for a category, and fontstyles1 builds the "Wedding Couple" set.
 */
using JalsaDex.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
namespace JalsaDex
{
    public partial class MainForm : Form
    {
        public List<UserControl2> mainlist = new List<UserControl2>();

        public string storetext = "";

        public bool brngfrontflag = true;

        public string datasettxt = "";

        public bool Brush = true;

        public bool controlsizeflag = true;

        public Template undotemp = new Template();

        public Template undotemp1 = new Template();

        public Template undotemp2 = new Template();

        public Template undotemp3 = new Template();

        private bool flag = true;

        public string savefile2 = "";

        private string openfile = "";

        /// <summary>
        /// Receives every control that deserializeonlydata loads with enable set to false; that
        /// method only appends to this list and never clears it.
        /// </summary>
        public List<UserControl2> lockcontrols = new List<UserControl2>();

        public List<UserControl2> lockcontrols2 = new List<UserControl2>();

        public List<UserControl2> lockcontrols3 = new List<UserControl2>();

        public List<UserControl2> lockcontrols4 = new List<UserControl2>();

        public string retshape = "";

        private Font arialFont = new Font("Arial", 7f);

        /// <summary>
        /// Scratch list used by deserializeonlydata to collect controls before removing them; it is
        /// cleared after each use, so it is empty between loads.
        /// </summary>
        private List<UserControl2> removelist = new List<UserControl2>();

        /// <summary>
        /// Set to "Change" by addbackground whenever a background image is applied.
        /// </summary>
        public string Last_Load_Properties = string.Empty;

        public string Temp_Zoom_Index = "";

        private int _tempIndex = 1;

        private Export_Side _MyActiveSide = Export_Side.Front;

        /// <summary>
        /// Loads a saved design from path s1 into Child1.child, replacing every non-TextLabel
        /// control there; any failure is reported in a message box rather than thrown.
        /// </summary>
        public void deserializeonlydata(string s1)
        {
            try
            {
                dynamicflag = false;
                // Controls are gathered first and removed in a second loop, because removing from
                // Controls while enumerating it would break the enumeration; the foreach cast also
                // means a child that is not a UserControl2 throws and ends the load through the
                // catch.
                foreach (UserControl2 userControl in Child1.child.Controls)
                {
                    if (userControl.Name != "TextLabel")
                    {
                        removelist.Add(userControl);
                    }
                }
                foreach (UserControl2 item in removelist)
                {
                    Child1.child.Controls.Remove(item);
                }
                removelist.Clear();
                // All four surfaces are detached and only Child1.child is re-added, so after a
                // load panel1 shows the first surface; removing a surface panel1 does not contain
                // has no effect.
                panel1.Controls.Remove(Child1.child);
                panel1.Controls.Remove(Child2.child2);
                panel1.Controls.Remove(Child3.child3);
                panel1.Controls.Remove(Child4.child4);
                panel1.Visible = true;
                panel1.Controls.Add(Child1.child);
                // These placeholders are overwritten by the reads below; the file must hold four
                // Template objects followed by four Template1 objects, and a shorter stream or a
                // type mismatch throws and is reported by the catch.
                Template template = new Template();
                Template template2 = new Template();
                Template template3 = new Template();
                Template template4 = new Template();
                Template1 template5 = new Template1();
                Template1 template6 = new Template1();
                Template1 template7 = new Template1();
                Template1 template8 = new Template1();
                using (FileStream serializationStream = new FileStream(s1, FileMode.Open, FileAccess.Read))
                {
                    // The DesignBinder is assigned as the formatter's binder, which resolves the
                    // stored type names when each object is read back.
                    BinaryFormatter binaryFormatter = new BinaryFormatter { Binder = new DesignBinder() };
                    template = (Template)binaryFormatter.Deserialize(serializationStream);
                    template2 = (Template)binaryFormatter.Deserialize(serializationStream);
                    template3 = (Template)binaryFormatter.Deserialize(serializationStream);
                    template4 = (Template)binaryFormatter.Deserialize(serializationStream);
                    template5 = (Template1)binaryFormatter.Deserialize(serializationStream);
                    template6 = (Template1)binaryFormatter.Deserialize(serializationStream);
                    template7 = (Template1)binaryFormatter.Deserialize(serializationStream);
                    template8 = (Template1)binaryFormatter.Deserialize(serializationStream);

                    // Each surface gets its own Template1 record, in stream order: the fifth
                    // object goes to Child1, the eighth to Child4.
                    Child1.child.retchildrecord1(template5, true, abc);

                    Child2.child2.retchildrecord1(template6, true, abc);

                    Child3.child3.retchildrecord1(template7, true, abc);

                    Child4.child4.retchildrecord1(template8, true, abc);
                }

                // Only the first Template is turned into controls, and every control it yields is
                // added to Child1.child.
                foreach (Classinputstore item2 in template)
                {
                    // The factory picks the control kind from the stored Name and font fields;
                    // TextLabel entries are skipped because the TextLabels on Child1.child were
                    // kept in the removal step.
                    UserControl2 userControl2 = ControlFactory.CreateControltemp(item2.Name, item2.fonttext, item2.fonttype, item2.WordText);
                    if (userControl2.Name == "TextLabel")
                    {
                        continue;
                    }
                    // This is a reference comparison, so it holds only when the factory returns
                    // the shared UserControl_picbox.picbox instance.
                    if (userControl2 == UserControl_picbox.picbox)
                    {
                        // The stored image path is matched by file name against files under the
                        // application folder and all its subfolders. For example, a stored
                        // "D:\x\rose.png" scans every *.png and takes any file named rose.png; if
                        // several match, the last one enumerated wins.
                        if (item2.Imagepath.Contains(".dld"))
                        {
                            filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                        }
                        if (item2.Imagepath.Contains(".png"))
                        {
                            filePaths = Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                        }
                        if (item2.Imagepath.Contains(".gif"))
                        {
                            filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                        }
                        // filePaths is a field, so when the stored path has none of the three
                        // extensions it still holds whatever array an earlier lookup left.
                        if (filePaths != null)
                        {
                            string[] array = filePaths;
                            foreach (string fileName in array)
                            {
                                FileInfo fileInfo = new FileInfo(fileName);
                                FileInfo fileInfo2 = new FileInfo(item2.Imagepath);
                                string name = fileInfo.Name;
                                string name2 = fileInfo2.Name;
                                if (name == name2)
                                {
                                    userControl2.imgpath = fileName;
                                }
                            }
                        }
                        userControl2.BackgroundImage = item2.ControlImage;
                        // When no local file name matched, the stored path is kept unchanged.
                        if (userControl2.imgpath == null)
                        {
                            userControl2.imgpath = item2.Imagepath;
                        }
                        if (item2.Image != null)
                        {
                            userControl2.image = item2.Image;
                        }
                    }
                    // For these shape kinds, the image fill is restored only when the record
                    // carries an image; barcode and signature controls below restore theirs
                    // unconditionally.
                    if ((userControl2.Name == "UserControlrec" && item2.Image != null) || (userControl2.Name == "UserControl1" && item2.Image != null) || (userControl2.Name == "Arc" && item2.Image != null) || (userControl2.Name == "UserControl_traingle" && item2.Image != null) || (userControl2.Name == "RoundedRec" && item2.Image != null) || (userControl2.Name == "Wingdingsfont" && item2.Image != null) || (userControl2.Name == "UserControl_star" && item2.Image != null) || (userControl2.Name == "wordart" && item2.Image != null) || (userControl2.Name == "Pieshape" && item2.Image != null) || (userControl2.Name == "Diamond" && item2.Image != null) || (userControl2.Name == "CustomPolygon" && item2.Image != null))
                    {
                        userControl2.BackgroundImage = item2.ControlImage;
                        userControl2.img = item2.Image;
                        userControl2.imgpath = item2.Imagepath;
                    }
                    if (userControl2.Name == "barcode" || userControl2.Name == "sign")
                    {
                        userControl2.BackgroundImage = item2.ControlImage;
                        userControl2.img = item2.Image;
                        userControl2.imgpath = item2.Imagepath;
                    }

                    // The display name is derived from the kind the factory assigned, before Name
                    // is overwritten with the stored name on the next block's first line.
                    if (userControl2.Name == "UserControlrec")
                    {
                        userControl2.controlname = "Rectangle";
                    }
                    else if (userControl2.Name == "UserControl1")
                    {
                        userControl2.controlname = "Ellipse";
                    }
                    else if (userControl2.Name == "Arc")
                    {
                        userControl2.controlname = "Arc";
                    }
                    else if (userControl2.Name == "UserControl_traingle")
                    {
                        userControl2.controlname = "Traingle";
                    }
                    else if (userControl2.Name == "RoundedRec")
                    {
                        userControl2.controlname = "RoundedRectangle";
                    }
                    else if (userControl2.Name == "Wingdingsfont")
                    {
                        userControl2.controlname = "Style";
                    }
                    else if (userControl2.Name == "UserControl_star")
                    {
                        userControl2.controlname = "Star";
                    }
                    else if (userControl2.Name == "wordart")
                    {
                        userControl2.controlname = "WordArt";
                    }
                    else if (userControl2.Name == "Pieshape")
                    {
                        userControl2.controlname = "Pie";
                    }
                    else if (userControl2.Name == "Diamond")
                    {
                        userControl2.controlname = "Diamond";
                    }
                    else if (userControl2.Name == "CustomPolygon")
                    {
                        userControl2.controlname = "CustomPolygon";
                    }
                    else if (userControl2.Name == "balloon1rotate")
                    {
                        userControl2.controlname = "Right Callout";
                    }
                    else if (userControl2.Name == "ballon2rotate")
                    {
                        userControl2.controlname = "Left Callout";
                    }
                    else if (userControl2.Name == "UserControl_picbox")
                    {
                        userControl2.controlname = "Picture";
                    }
                    else if (userControl2.Name == "barcode")
                    {
                        userControl2.controlname = "Barcode";
                    }
                    else if (userControl2.Name == "sign")
                    {
                        userControl2.controlname = "Signature";
                    }
                    else if (userControl2.Name == "line")
                    {
                        userControl2.controlname = "Line";
                    }
                    else if (userControl2.Name == "TextLabel")
                    {
                        userControl2.controlname = "Text";
                    }
                    // Several properties are assigned twice in this block, and the later source
                    // wins: toolbordercheck ends as ctrlbordrchk, stringalign as textalign,
                    // txtautochk as textautochk, and dupshdw1/dupshdw2 as the shadow angles.
                    userControl2.Name = item2.Name;
                    userControl2.toolbordercheck = item2.toolbordrchk;
                    userControl2.stringalign = item2.stringalign;
                    userControl2.txtautochk = item2.wrap;
                    userControl2.txtshrink = item2.shrink;
                    userControl2.dupshdw1 = item2.dupshdwangle1;
                    userControl2.dupshdw2 = item2.dupshdwangle2;
                    userControl2.barchk = item2.barcodechk;
                    userControl2.pencilshape = item2.pencilshapes;
                    userControl2.duptxtfont = item2.duptxtfont;
                    userControl2.Width = item2.Width;
                    userControl2.Height = item2.Height;
                    userControl2.ID = item2.Id;
                    userControl2.Location = item2.Loc;
                    userControl2._wordtext = item2.WordText;
                    userControl2.Color = item2.Color;
                    userControl2.color1 = item2.tbcolor1;
                    userControl2.color2 = item2.tbcolor2;
                    userControl2.Borderwidth = item2.borwidth;
                    userControl2.Dashstyle = item2.borstyle;
                    userControl2.Hatch = item2.hatch;
                    userControl2.hatchstyle = item2.hatchstyle;
                    userControl2.rotate = item2.trotateangle;
                    userControl2.transparency = item2.transparency;
                    userControl2.gradientrotate = item2.grayangle;
                    userControl2.Control = item2.controlstatus;
                    userControl2.backangle = item2.bangle;
                    userControl2.backcolor1 = item2.bcolor1;
                    userControl2.backcolor2 = item2.bcolor2;
                    userControl2.Bordercheck = item2.bordercheck;
                    userControl2.Bordercolor1 = item2.bordercolor;
                    // Taken together, both branches leave Borderwidth1 equal to the stored
                    // borderwidth, zero included.
                    if (item2.borderwidth == 0)
                    {
                        userControl2.Borderwidth1 = 0;
                    }
                    if (item2.borderwidth != 0)
                    {
                        userControl2.Borderwidth1 = item2.borderwidth;
                    }
                    userControl2.Borderstyle1 = item2.borderstyle;
                    userControl2.forangle = item2.fangle;
                    userControl2.forcolor1 = item2.fcolor1;
                    userControl2.forcolor2 = item2.fcolor2;
                    userControl2.textfont = item2.font;
                    // When the record has no duplicate text font, the main font is used so
                    // duptxtfont is never left null from a null record value.
                    if (item2.duptxtfont != null)
                    {
                        userControl2.duptxtfont = item2.duptxtfont;
                    }
                    else
                    {
                        userControl2.duptxtfont = item2.font;
                    }
                    userControl2.Text1 = item2.text;
                    userControl2.RotationAngle1 = item2.rotateangle;
                    userControl2.Forcolorstyle = item2.Forstyle;
                    userControl2.Backcolorstyle = item2.Backstyle;
                    // This replaces the toolbordrchk value set at the top of the block.
                    userControl2.toolbordercheck = item2.ctrlbordrchk;
                    userControl2.Wingfonttext = item2.fonttext;
                    userControl2.Wingfontname = item2.fonttype;
                    userControl2.Brightness = item2.bright;
                    userControl2.Gamma = item2.gamma;
                    userControl2.Contrast = item2.contrast;
                    userControl2.Hue = item2.hue;
                    userControl2.gray = item2.gray;
                    userControl2.invert = item2.invert;
                    userControl2.fliphorizontal = item2.fliphorizontal;
                    userControl2.flipvertical = item2.flipvertical;
                    userControl2.Picturebordercheck = item2.picturecheck;
                    userControl2.baralign = item2.baralign;
                    userControl2.barlblloc = item2.barlblloc;
                    userControl2.barsource = item2.barsource;
                    userControl2.bardataset = item2.bardataset;
                    userControl2.barencode = item2.barencode;
                    userControl2.barrotate = item2.barrotate;
                    userControl2.bardata = item2.bartable;
                    userControl2.barsize = item2.barsize;
                    // A record with no orientation defaults to "Rotate"; otherwise the stored
                    // string is used as is.
                    if (item2.textrotatetype == null)
                    {
                        userControl2.textOrientation = "Rotate";
                    }
                    if (item2.textrotatetype != null)
                    {
                        userControl2.textOrientation = item2.textrotatetype;
                    }
                    userControl2.shadowcheck = item2.shdwcheck;
                    userControl2.shdwangle1 = item2.shdwangle1;
                    userControl2.shdwangle2 = item2.shdwangle2;
                    // The duplicate shadow values are reset from the real shadow angles,
                    // overriding dupshdwangle1/2 read earlier.
                    userControl2.dupshdw1 = userControl2.shdwangle1;
                    userControl2.dupshdw2 = userControl2.shdwangle2;
                    userControl2.shdwcolr = item2.shdwclr;
                    userControl2.linecolor = item2.linecolor;
                    userControl2.startcap = item2.startcap;
                    userControl2.endcap = item2.endcap;
                    userControl2.linedirection = item2.linedir;
                    userControl2.linepoint1 = item2.linepoint1;
                    userControl2.linepoint2 = item2.linepoint2;
                    userControl2.toolbordercheck = item2.ctrlbordrchk;
                    userControl2.stringalign = item2.textalign;
                    userControl2.txtautochk = item2.textautochk;
                    userControl2.arcstartangle = item2.arcstartangle;
                    userControl2.arcsweepangle = item2.arcsweepangle;
                    userControl2.identification = item2.identification;
                    // The restored controlstatus is overridden here, so every loaded control
                    // starts with Control false.
                    userControl2.Control = false;
                    userControl2.enable = item2.Enable;
                    // The control is added to the surface before wiring; disabled ones are also
                    // recorded in lockcontrols.
                    Child1.child.Controls.Add(userControl2);
                    if (!userControl2.enable)
                    {
                        lockcontrols.Add(userControl2);
                    }
                    // Each loaded control is registered with the shared PickBox instance and gets
                    // the surface's click handler, like controls created interactively.
                    PickBox.picbox.WireControl(userControl2);
                    userControl2.MouseClick += Child1.child.click;
                    // Barcode is recognised by reference to barcode.bar and gets the image
                    // double-click handler; signature is recognised by name and gets the signature
                    // handler.
                    if (userControl2 == barcode.bar)
                    {
                        userControl2.DoubleClick += Child1.child.img_click;
                    }
                    else if (userControl2.Name == "sign")
                    {
                        userControl2.MouseDoubleClick += Child1.child.signature_click;
                    }
                    userControl2.Show();
                }
                // Every input record in the first Template1 applies its zoom sizes to Child1.child
                // in turn, so with several records the last one sets the final zoom.
                foreach (input current in template5)
                {
                    Child1.child.ZoomInOutfittowindow(current.currentsize, current.fitwindwsize);
                }
                // The freshly loaded design is marked unmodified.
                Dirty = false;
            }
            catch (Exception ex)
            {
                // Controls already added before a failure stay on the surface; only the message is
                // shown.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Keeps the splash object, points mainfrm at this instance and sizes the form to the
        /// primary screen's working area at the top-left corner.
        /// </summary>
        public MainForm(Banner ban)
        {
            try
            {
                _splash = ban;
                // mainfrm is set before InitializeComponent, and addbackground reaches panel9
                // through it.
                mainfrm = this;
                InitializeComponent();
                base.Location = new Point(0, 0);
                // Working area excludes the taskbar, so the form fills the usable screen without
                // covering it.
                base.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                Mail_Cnfgr = new Mail_Configuration ();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Has an effect only when Demo is already true, so it must run after Demo is set; it
        /// creates the limit object and shows and enables the buy menu item.
        /// </summary>
        private void DEMO_MODE()
        {
            if (Demo)
            {
                Demo_Limit_Obj = new Demo_limit();
                buyToolStripMenuItem.Visible = true;
                buyToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the title and demo state, picks the default glyph category and starts with the four
        /// side buttons disabled.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The demo flag from Program switches both the title text and Demo before
                // DEMO_MODE reads Demo.
                if (Program.YES_ITS_DEMO)
                {
                    Software_Name = "ELTETIX Wedding Card Designer Software (Demo) ";
                    Demo = true;
                }
                Text = Software_Name;
                DEMO_MODE();
                // Setting this text selects the first glyph category, which fills flowLayoutPanel1
                // through comboBox1_SelectedIndexChanged when the text change raises the selection
                // event.
                comboBox1.Text = "Wedding Couple";
                toolStripButton_Front.Enabled = false;
                toolStripButton_In_Left.Enabled = false;
                toolStripButton_In_Rite.Enabled = false;
                toolStripButton_Back.Enabled = false;
                // When status is false the design panel is hidden and the form's controls are
                // disabled; otherwise enableControls runs; both paths return immediately
                // afterward.
                if (!status)
                {
                    panel1.Visible = false;
                    DisableControls(this, false);
                }
                else
                {
                    enableControls();
                    return;
                }
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }


        /// <summary>
        /// Click handler for a background thumbnail; the sender must be a PictureBox, and any
        /// exception, including a failed cast, is discarded silently.
        /// </summary>
        public void addbackground(object sender, EventArgs e)
        {
            try 
            {
                PickBox.picbox.Remove();
                PictureBox pictureBox = (PictureBox)sender;
                pictureBox.Focus();
                string imageLocation = pictureBox.ImageLocation;
                // The wrap mode passed to getcolor is "Tile" unless the file name contains
                // "A_Card". For example, "A_Card_03.jpg" gives "Clamp" and "petals.png" gives
                // "Tile"; a null ImageLocation makes the Contains call throw, so nothing is
                // applied.
                string text = "Tile";
                string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(imageLocation);
                if (fileNameWithoutExtension.Contains("A_Card"))
                {
                    text = "Clamp";
                }
                mainfrm.panel9.Enabled = true;
                // Four preview variants are made from one bitmap copy, each with its own scale,
                // translate, hue rotation and Adjust factor, and shown in pictureBox33 through
                // pictureBox36.
                QColorMatrix11 qColorMatrix = new QColorMatrix11();
                qColorMatrix.ScaleColors(1.1f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                qColorMatrix.TranslateColors(-0.05f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
                qColorMatrix.RotateHue(-108f);
                Bitmap bm = new Bitmap(pictureBox.Image);
                pictureBox33.BackgroundImage = qColorMatrix.Adjust(bm, 1.5500001f);
                QColorMatrix11 qColorMatrix2 = new QColorMatrix11();
                qColorMatrix2.ScaleColors(1.1f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                qColorMatrix2.TranslateColors(0f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
                qColorMatrix2.RotateHue(144f);
                pictureBox34.BackgroundImage = qColorMatrix2.Adjust(bm, 1.15f);
                QColorMatrix11 qColorMatrix3 = new QColorMatrix11();
                qColorMatrix3.ScaleColors(1.25f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                qColorMatrix3.TranslateColors(-0.2f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
                qColorMatrix3.RotateHue(-52f);
                pictureBox35.BackgroundImage = qColorMatrix3.Adjust(bm, 2.45f);
                QColorMatrix11 qColorMatrix4 = new QColorMatrix11();
                qColorMatrix4.ScaleColors(1f, QColorMatrix11.MatrixOrder.MatrixOrderPrepend);
                qColorMatrix4.TranslateColors(0f, QColorMatrix11.MatrixOrder.MatrixOrderAppend);
                qColorMatrix4.RotateHue(-160f);
                pictureBox36.BackgroundImage = qColorMatrix4.Adjust(bm, 1f);
                // Each surface that panel1 currently contains is reset to gamma 20, brightness 0,
                // contrast 20 and hue 0, then given the image; the checks are independent, so
                // every present surface is updated.
                if (panel1.Controls.Contains(Child1.child))
                {
                    Child1.child.imgtext = pictureBox.ImageLocation;
                    textBox26.Text = pictureBox.ImageLocation;
                    newimage = pictureBox.Image;
                    backimg = pictureBox.Image;
                    Child1.child.gamma = 20;
                    Child1.child.brightness = 0;
                    Child1.child.contrast = 20;
                    Child1.child.hue = 0;
                    Child1.child.getcolor(Color.White, Color.White, "Image", 0, pictureBox.Image, text, Child1.child.chldbrdrclr, Child1.child.chldbrdrwd, Child1.child.chlddash, Child1.child.gtshpe);
                }
                // Unlike Child1, these surfaces receive the clicked image as the last getcolor
                // argument instead of their current shape value, and backimg is set only for
                // Child1.
                if (panel1.Controls.Contains(Child2.child2))
                {
                    Child2.child2.imgtext = pictureBox.ImageLocation;
                    textBox26.Text = pictureBox.ImageLocation;
                    newimage = pictureBox.Image;
                    Child2.child2.gamma = 20;
                    Child2.child2.brightness = 0;
                    Child2.child2.contrast = 20;
                    Child2.child2.hue = 0;
                    Child2.child2.getcolor(Color.White, Color.White, "Image", 0, pictureBox.Image, text, Child2.child2.chldbrdrclr, Child2.child2.chldbrdrwd, Child2.child2.chlddash, pictureBox.Image);
                }
                if (panel1.Controls.Contains(Child3.child3))
                {
                    Child3.child3.gamma = 20;
                    Child3.child3.brightness = 0;
                    Child3.child3.contrast = 20;
                    Child3.child3.hue = 0;
                    Child3.child3.imgtext = pictureBox.ImageLocation;
                    textBox26.Text = pictureBox.ImageLocation;
                    newimage = pictureBox.Image;
                    Child3.child3.getcolor(Color.White, Color.White, "Image", 0, pictureBox.Image, text, Child3.child3.chldbrdrclr, Child3.child3.chldbrdrwd, Child3.child3.chlddash, pictureBox.Image);
                }
                if (panel1.Controls.Contains(Child4.child4))
                {
                    Child4.child4.gamma = 20;
                    Child4.child4.brightness = 0;
                    Child4.child4.contrast = 20;
                    Child4.child4.hue = 0;
                    Child4.child4.imgtext = ((PictureBox)sender).ImageLocation;
                    textBox26.Text = ((PictureBox)sender).ImageLocation;
                    newimage = ((PictureBox)sender).Image;
                    Child4.child4.getcolor(Color.White, Color.White, "Image", 0, ((PictureBox)sender).Image, text, Child4.child4.chldbrdrclr, Child4.child4.chldbrdrwd, Child4.child4.chlddash, ((PictureBox)sender).Image);
                }
                // The track bars are set to the same values just given to the surfaces, so the
                // adjustment controls match the new background.
                trackBarGamma.Value = 20;
                trackBar2.Value = 0;
                trackBar3.Value = 20;
                trackBar4.Value = 0;
                // A resize failure is ignored on its own so that layout, the change marker and
                // changeback still run.
                try
                {
                    resize();
                }
                catch (Exception)
                {
                }
                panel1.PerformLayout();
                // The change marker and label6 record that the background was replaced before
                // changeback runs.
                Last_Load_Properties = "Change";
                label6.Text = "Change";
                changeback();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Refills the glyph palette for the chosen category; an unknown category leaves the panel
        /// empty and exceptions are ignored.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The panel is emptied first so buttons from the previous category do not
                // accumulate.
                flowLayoutPanel1.Controls.Clear();
                // Each of the eleven categories calls its own builder with the font family names
                // to draw glyphs from; only one text can match at a time.
                if (comboBox1.Text == "Wedding Couple")
                {
                    fontstyles1("AEZ wedding dings", "RomanticShadows", "Sewing Patterns", "wmdance");
                }
                if (comboBox1.Text == "Love")
                {
                    fontstyles2("ap_justhearts", "Heartland Hearts", "Hearts Galore", "Hearts BV", "Love Romance");
                }
                if (comboBox1.Text == "Flowers")
                {
                    fontstyles3("Flower Shower", "Roses! Roses!", "wmflowers1", "wmflowers3", "JI Nature Bats");
                }
                if (comboBox1.Text == "Frames")
                {
                    fontstyles4("ap fancy frames", "ap_hearts", "Frames", "FramesAndBorders", "FramesAndBordersIII", "Corners 2", "Ornamental Frames I");
                }
                if (comboBox1.Text == "Ornaments")
                {
                    fontstyles5("Eutemia Ornaments", "Nymphette", "WWDesigns");
                }
                if (comboBox1.Text == "Patterns")
                {
                    fontstyles6("Patternalia", "Peoni Patterns", "Rosette110621", "SVGfont 1");
                }
                if (comboBox1.Text == "Music")
                {
                    fontstyles7("MusicInstruments");
                }
                if (comboBox1.Text == "Religious")
                {
                    fontstyles8("Ganpati SymboLys 01", "Roman Catholic", "AGA Arabesque");
                }
                if (comboBox1.Text == "Butterflies")
                {
                    fontstyles9("Butterflies", "ButterflyHeaven", "Tribal Butterflies", "KR Butterflies");
                }
                if (comboBox1.Text == "Design")
                {
                    fontstyles10("Super Stars", "Symmetric Things 2", "WWFreebie");
                }
                if (comboBox1.Text == "Wedding")
                {
                    fontstyles11("KR Wedding", "WedDing", "wmwedding", "GE The Bride and Groom");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the "Wedding Couple" palette from four font families as clickable glyph buttons,
        /// each wired to buttonAdd_Click and the hover handlers; errors are shown in a message box.
        /// </summary>
        public void fontstyles1(string s1, string s2, string s3, string s4)
        {
            try
            {
                // Walks tabPage4's controls from the end because disposing a button removes it
                // from the collection, which would shift later indices in a forward loop.
                for (int num = tabPage4.Controls.Count - 1; num >= 0; num--)
                {
                    if (tabPage4.Controls[num] is Button button)
                    {
                        button.Dispose();
                    }
                }
                // bwidth and bheight are fields, so these sizes also apply to whatever reads them
                // after this call.
                bwidth = 60;
                bheight = 70;
                // Codes 97 to 105 are 'a' to 'i', giving 9 buttons in font s1; a family name that
                // is not installed makes Font substitute a default family, so the letters
                // themselves appear.
                for (int i = 97; i <= 105; i++)
                {
                    Button button2 = new Button();
                    button2.Size = new Size(bwidth, bheight);
                    char c = (char)i;
                    button2.Text = c.ToString();
                    button2.ForeColor = Color.SaddleBrown;
                    button2.Font = new Font(s1, 36f);
                    button2.MouseClick += buttonAdd_Click;
                    button2.MouseEnter += mouse_hover;
                    button2.MouseLeave += mouse_leave;
                    flowLayoutPanel1.Controls.Add(button2);
                }
                // 'a' to 'x' in font s4 adds 24 buttons, so s4 is placed second even though it is
                // the last parameter.
                for (int j = 97; j <= 120; j++)
                {
                    Button button3 = new Button();
                    button3.Size = new Size(bwidth, bheight);
                    char c = (char)j;
                    button3.Text = c.ToString();
                    button3.Font = new Font(s4, 36f);
                    button3.ForeColor = Color.SaddleBrown;
                    button3.MouseClick += buttonAdd_Click;
                    button3.MouseEnter += mouse_hover;
                    button3.MouseLeave += mouse_leave;
                    flowLayoutPanel1.Controls.Add(button3);
                }
                // Codes 67 to 90 are 'C' to 'Z', giving 24 buttons in font s2.
                for (int k = 67; k <= 90; k++)
                {
                    Button button4 = new Button();
                    button4.Size = new Size(bwidth, bheight);
                    char c = (char)k;
                    button4.Text = c.ToString();
                    button4.Font = new Font(s2, 36f);
                    button4.ForeColor = Color.SaddleBrown;
                    button4.MouseClick += buttonAdd_Click;
                    button4.MouseEnter += mouse_hover;
                    button4.MouseLeave += mouse_leave;
                    flowLayoutPanel1.Controls.Add(button4);
                }
                // 'a' to 'u' in font s2 adds 21 more, making 45 buttons for that family.
                for (int l = 97; l <= 117; l++)
                {
                    Button button5 = new Button();
                    button5.Size = new Size(bwidth, bheight);
                    char c = (char)l;
                    button5.Text = c.ToString();
                    button5.Font = new Font(s2, 36f);
                    button5.ForeColor = Color.SaddleBrown;
                    button5.MouseClick += buttonAdd_Click;
                    button5.MouseEnter += mouse_hover;
                    button5.MouseLeave += mouse_leave;
                    flowLayoutPanel1.Controls.Add(button5);
                }
                // 'C' to 'Z' in font s3 adds 24 buttons.
                for (int m = 67; m <= 90; m++)
                {
                    Button button6 = new Button();
                    button6.Size = new Size(bwidth, bheight);
                    char c = (char)m;
                    button6.Text = c.ToString();
                    button6.Font = new Font(s3, 36f);
                    button6.ForeColor = Color.SaddleBrown;
                    button6.MouseClick += buttonAdd_Click;
                    button6.MouseEnter += mouse_hover;
                    button6.MouseLeave += mouse_leave;
                    flowLayoutPanel1.Controls.Add(button6);
                }
                // 'a' to 'u' in font s3 adds the last 21, for 9 + 24 + 24 + 21 + 24 + 21 = 123
                // buttons in all.
                for (int n = 97; n <= 117; n++)
                {
                    Button button7 = new Button();
                    button7.Size = new Size(bwidth, bheight);
                    char c = (char)n;
                    button7.Text = c.ToString();
                    button7.Font = new Font(s3, 36f);
                    button7.ForeColor = Color.SaddleBrown;
                    button7.MouseClick += buttonAdd_Click;
                    button7.MouseEnter += mouse_hover;
                    button7.MouseLeave += mouse_leave;
                    flowLayoutPanel1.Controls.Add(button7);
                }
            }
            catch (Exception ex)
            {
                // Buttons added before an exception stay in the panel; only the error message is
                // shown.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
