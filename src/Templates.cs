/*
 * Templates is a template-picking form that rebuilds saved designs onto the shared design surface
 * Child1.child and recolours its preview. The two deserialize methods read eight serialized
 * objects in a fixed order from a template file. They turn each stored item of the first one into
 * a UserControl2, copy its stored settings onto it, add it to Child1.child and hook it up to
 * PickBox and the surface's click handlers. addsolidcolors fills a colour panel with shaded swatch
 * buttons built by ChangeColorBrightness. Clicking a swatch, or releasing a key on one, passes the
 * colour to Child1.child, draws the surface to a bitmap and shows a 210×296 thumbnail in
 * pictureBox1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class Templates : Form
    {
        /// <summary>
        /// First foreground colour given to every loaded control when checkBox_N_Category_Consider
        /// is unchecked; it replaces the colour stored in the template.
        /// </summary>
        private Color Sample_Txt_Clr_1 = Color.Maroon;

        /// <summary>
        /// Second foreground colour, used together with Sample_Txt_Clr_1 under the same
        /// unchecked-box rule in deserializetemplate.
        /// </summary>
        private Color Sample_Txt_Clr_2 = Color.Maroon;

        private int capture;

        /// <summary>
        /// Template data handed to MainForm.mainfrm.DeserializeData2 when a swatch key is released;
        /// the swatch handlers treat an empty string as "no template chosen". A null value is not
        /// equal to "", so null passes their check.
        /// </summary>
        public string serailize;

        private PictureBox[] pic;

        private PictureBox[] pic1;

        /// <summary>
        /// Scratch array for swatch buttons; addsolidcolors allocates a new one for every swatch,
        /// so after filling it holds only the latest button.
        /// </summary>
        private Button[] button;

        public bool backflag = true;

        public bool statusflag;

        /// <summary>
        /// Result of the latest image file search under the application folder. It is not cleared
        /// between items or calls, so an image path without a .dld, .png or .gif extension is
        /// matched against whatever list an earlier search left here.
        /// </summary>
        private string[] filePaths;

        public Template tempdata;

        public Template1 tempdata2;

        public Template tempdataC21;

        public Template1 tempdataC22;

        public Template tempdataC31;

        public Template1 tempdataC32;

        public Template tempdataC41;

        public Template1 tempdataC42;

        public bool brngfrntflag;

        public bool processing;

        public int id;

        private object _MyRef;

        private int number = 7;

        /// <summary>
        /// Reusable scratch list for addcolor: controls are gathered here first and then removed
        /// from Child1.child, because removing them while enumerating the Controls collection would
        /// invalidate the enumeration. It is cleared after each use.
        /// </summary>
        private List<UserControl2> removelist = new List<UserControl2>();

        public int texttype;

        public string[] filePaths1;

        public bool _Load_from_Template;

        private IContainer components;

        private Label label1;

        private Label label2;

        private Label label3;

        private GroupBox groupBox1;

        private Panel panel_banner;

        private Panel panel2;

        private Panel panel3;

        private Panel panel_bottom;

        private Button button_Cancel;

        private ListBox listBox1;

        private ListBox listBox2;

        private ListBox listBox3;

        public Label label4;

        private ListBox listBox_Religion;

        private ListBox listBox_Inv_Type;

        private ListBox listBox_Gender;

        public RadioButton radioButton2;

        public RadioButton radioButton3;

        private Button button_back;

        private GroupBox groupBox3;

        private GroupBox groupBox4;

        private ListBox listBox8;

        private Label label5;

        private Label label7;

        private Label label9;

        private GroupBox groupBox5;

        public TextBox textBox3;

        public TextBox textBox2;

        private Label label8;

        private Label label6;

        public TabControl tabControl1;

        public TabPage tabPage1;

        public TabPage tabPage2;

        private Button button4;

        public PictureBox pictureBox1;

        public Button button_Next;

        public TextBox textBox4;

        public TextBox textBox5;

        public TextBox textBox1;

        private TabPage tabPage3;

        private TextBox textBox6;

        private ListBox listBox9;

        private ListBox listBox_ALL_PATH;

        private Label label10;

        public LinkLabel linkLabel1;

        public LinkLabel linkLabel2;

        public LinkLabel linkLabel3;

        public RadioButton radioButton1;

        private Label label_SEL_TEMP_NAME;

        private TableLayoutPanel tableLayoutPanel1;

        private Panel panel4;

        private Panel panel1;

        private TableLayoutPanel tableLayoutPanel2;

        private Panel panel5;

        private Panel panel_txt_style_option;

        private FlowLayoutPanel panel_Samples;

        private FlowLayoutPanel panel_bkgrnd;

        private FlowLayoutPanel panel_solid_clr;

        public LinkLabel linkLabel_Light_CLR;

        public LinkLabel linkLabel_Dark_Clr;

        public Panel panel_temp_clr_option;

        private Label label63;

        private Label textBoxtemp_clr;

        private Panel panel7;

        /// <summary>
        /// Decides the foreground colours of loaded controls in deserializetemplate: checked keeps
        /// each item's stored fcolor1/fcolor2, unchecked applies the two sample colours.
        /// </summary>
        private CheckBox checkBox_N_Category_Consider;

        private Panel panel_temp_category_type;

        public Templates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the design in file s1 on Child1.child. The file must hold four Template objects
        /// followed by four Template1 objects, read in that order; only the items of the first
        /// Template become controls. Any exception, whether opening, reading, casting or building,
        /// is caught and dropped, so a failed load gives no message. Controls already added by then
        /// stay on the surface.
        /// </summary>
        public void deserializetemplate(string s1)
        {
            try
            {
                Template template = new Template();
                Template template2 = new Template();
                Template template3 = new Template();
                Template template4 = new Template();
                Template1 template5 = new Template1();
                Template1 template6 = new Template1();
                Template1 template7 = new Template1();
                Template1 template8 = new Template1();
                // Opened read-only; the stream is closed only after all eight reads succeed, so a
                // failed read leaves it to be released by the garbage collector.
                FileStream fileStream = new FileStream(s1, FileMode.Open, FileAccess.Read);
                try
                {
                    // The custom binder is attached before the first read so it applies to all
                    // eight objects.
                    BinaryFormatter binaryFormatter = new BinaryFormatter { Binder = new DesignBinder() };
                    // The reads must match the order the file was written in; swapping a Template
                    // read with a Template1 read makes the cast throw and the whole load is
                    // dropped.
                    template = (Template)binaryFormatter.Deserialize(fileStream);
                    template2 = (Template)binaryFormatter.Deserialize(fileStream);
                    template3 = (Template)binaryFormatter.Deserialize(fileStream);
                    template4 = (Template)binaryFormatter.Deserialize(fileStream);
                    template5 = (Template1)binaryFormatter.Deserialize(fileStream);
                    template6 = (Template1)binaryFormatter.Deserialize(fileStream);
                    template7 = (Template1)binaryFormatter.Deserialize(fileStream);
                    template8 = (Template1)binaryFormatter.Deserialize(fileStream);
                    fileStream.Close();
                    fileStream.Dispose();
                    // Each stored item becomes one control. The factory gets the item's kind name
                    // plus the font text, font type and word-art text some kinds need when they
                    // are built.
                    foreach (Classinputstore item in template)
                    {
                        UserControl2 userControl = ControlFactory.CreateControltemp(item.Name, item.fonttext, item.fonttype, item.WordText);
                        // Only controls whose factory Name is "TextLabel" get the rest of the
                        // setup; controls of any other kind are created but never configured or
                        // added to the surface.
                        if (userControl.Name == "TextLabel")
                        {
                            // Picture handling: the stored image path is replaced by a file with
                            // the same name found anywhere under Application.StartupPath, so
                            // templates still find their images after the folder moves.
                            if (userControl == UserControl_picbox.picbox)
                            {
                                // The last extension that matches decides which file type is
                                // searched for. A path containing none of the three keeps the
                                // previous filePaths list.
                                if (item.Imagepath.Contains(".dld"))
                                {
                                    this.filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                                }
                                if (item.Imagepath.Contains(".png"))
                                {
                                    this.filePaths = Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                                }
                                if (item.Imagepath.Contains(".gif"))
                                {
                                    this.filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                                }
                                if (this.filePaths != null)
                                {
                                    string[] array = this.filePaths;
                                    // Every file with a matching name overwrites imgpath, so if
                                    // several subfolders hold the same name the last one listed
                                    // wins.
                                    foreach (string text in array)
                                    {
                                        FileInfo fileInfo = new FileInfo(text);
                                        FileInfo fileInfo2 = new FileInfo(item.Imagepath);
                                        string name = fileInfo.Name;
                                        string name2 = fileInfo2.Name;
                                        if (name == name2)
                                        {
                                            userControl.imgpath = text;
                                        }
                                    }
                                }
                                userControl.BackgroundImage = item.ControlImage;
                                // With no match on disk, the stored path is kept as it is.
                                if (userControl.imgpath == null)
                                {
                                    userControl.imgpath = item.Imagepath;
                                }
                                if (item.Image != null)
                                {
                                    userControl.image = item.Image;
                                }
                            }
                            // Shape kinds take their stored bitmap and image path only when the
                            // item actually has an image; without one they keep what the factory
                            // set.
                            if ((userControl.Name == "UserControlrec" && item.Image != null) || (userControl.Name == "UserControl1" && item.Image != null) || (userControl.Name == "Arc" && item.Image != null) || (userControl.Name == "UserControl_traingle" && item.Image != null) || (userControl.Name == "RoundedRec" && item.Image != null) || (userControl.Name == "Wingdingsfont" && item.Image != null) || (userControl.Name == "UserControl_star" && item.Image != null) || (userControl.Name == "wordart" && item.Image != null) || (userControl.Name == "Pieshape" && item.Image != null) || (userControl.Name == "Diamond" && item.Image != null) || (userControl.Name == "CustomPolygon" && item.Image != null))
                            {
                                userControl.BackgroundImage = item.ControlImage;
                                userControl.img = item.Image;
                                userControl.imgpath = item.Imagepath;
                            }
                            // Barcode and signature controls always copy the stored bitmap, image
                            // and path, even when these are null.
                            if (userControl.Name == "barcode" || userControl.Name == "sign")
                            {
                                userControl.BackgroundImage = item.ControlImage;
                                userControl.img = item.Image;
                                userControl.imgpath = item.Imagepath;
                            }
                            // Maps the factory name to the display name used elsewhere, for
                            // example "UserControl_traingle" to "Traingle". Inside this block Name
                            // is still "TextLabel", so only the "Text" case can match here.
                            if (userControl.Name == "UserControlrec")
                            {
                                userControl.controlname = "Rectangle";
                            }
                            else if (userControl.Name == "UserControl1")
                            {
                                userControl.controlname = "Ellipse";
                            }
                            else if (userControl.Name == "Arc")
                            {
                                userControl.controlname = "Arc";
                            }
                            else if (userControl.Name == "UserControl_traingle")
                            {
                                userControl.controlname = "Traingle";
                            }
                            else if (userControl.Name == "RoundedRec")
                            {
                                userControl.controlname = "RoundedRectangle";
                            }
                            else if (userControl.Name == "Wingdingsfont")
                            {
                                userControl.controlname = "Style";
                            }
                            else if (userControl.Name == "UserControl_star")
                            {
                                userControl.controlname = "Star";
                            }
                            else if (userControl.Name == "wordart")
                            {
                                userControl.controlname = "WordArt";
                            }
                            else if (userControl.Name == "Pieshape")
                            {
                                userControl.controlname = "Pie";
                            }
                            else if (userControl.Name == "Diamond")
                            {
                                userControl.controlname = "Diamond";
                            }
                            else if (userControl.Name == "CustomPolygon")
                            {
                                userControl.controlname = "CustomPolygon";
                            }
                            else if (userControl.Name == "balloon1rotate")
                            {
                                userControl.controlname = "Right Callout";
                            }
                            else if (userControl.Name == "ballon2rotate")
                            {
                                userControl.controlname = "Left Callout";
                            }
                            else if (userControl.Name == "UserControl_picbox")
                            {
                                userControl.controlname = "Picture";
                            }
                            else if (userControl.Name == "barcode")
                            {
                                userControl.controlname = "Barcode";
                            }
                            else if (userControl.Name == "sign")
                            {
                                userControl.controlname = "Signature";
                            }
                            else if (userControl.Name == "line")
                            {
                                userControl.controlname = "Line";
                            }
                            else if (userControl.Name == "TextLabel")
                            {
                                userControl.controlname = "Text";
                            }
                            // From here Name becomes the item's stored name, which the later
                            // "sign" check tests.
                            userControl.Name = item.Name;
                            userControl.toolbordercheck = item.toolbordrchk;
                            userControl.stringalign = item.stringalign;
                            userControl.txtautochk = item.wrap;
                            userControl.txtshrink = item.shrink;
                            // These shadow copies are written again further down from
                            // shdwangle1/2, and that later value is the one kept.
                            userControl.dupshdw1 = item.dupshdwangle1;
                            userControl.dupshdw2 = item.dupshdwangle2;
                            userControl.barchk = item.barcodechk;
                            userControl.pencilshape = item.pencilshapes;
                            userControl.duptxtfont = item.duptxtfont;
                            userControl.Width = item.Width;
                            userControl.Height = item.Height;
                            userControl.ID = item.Id;
                            userControl.Location = item.Loc;
                            userControl._wordtext = item.WordText;
                            userControl.Color = item.Color;
                            userControl.color1 = item.tbcolor1;
                            userControl.color2 = item.tbcolor2;
                            userControl.Borderwidth = item.borwidth;
                            userControl.Dashstyle = item.borstyle;
                            userControl.Hatch = item.hatch;
                            userControl.hatchstyle = item.hatchstyle;
                            userControl.rotate = item.trotateangle;
                            userControl.transparency = item.transparency;
                            userControl.gradientrotate = item.grayangle;
                            userControl.Control = item.controlstatus;
                            userControl.backangle = item.bangle;
                            userControl.backcolor1 = item.bcolor1;
                            userControl.backcolor2 = item.bcolor2;
                            userControl.Bordercheck = item.bordercheck;
                            userControl.Bordercolor1 = item.bordercolor;
                            // Both branches end with Borderwidth1 equal to item.borderwidth; zero
                            // is written explicitly.
                            if (item.borderwidth == 0)
                            {
                                userControl.Borderwidth1 = 0;
                            }
                            if (item.borderwidth != 0)
                            {
                                userControl.Borderwidth1 = item.borderwidth;
                            }
                            userControl.Borderstyle1 = item.borderstyle;
                            userControl.forangle = item.fangle;
                            // Foreground colours come from the item or from the sample colours,
                            // depending on the category checkbox (e.g. unchecked gives
                            // Maroon/Maroon whatever the template stored).
                            if (checkBox_N_Category_Consider.Checked)
                            {
                                userControl.forcolor1 = item.fcolor1;
                                userControl.forcolor2 = item.fcolor2;
                            }
                            else
                            {
                                userControl.forcolor1 = Sample_Txt_Clr_1;
                                userControl.forcolor2 = Sample_Txt_Clr_2;
                            }
                            userControl.textfont = item.font;
                            // A missing duplicate font falls back to the main text font, so
                            // duptxtfont is never left null when item.font is set.
                            if (item.duptxtfont != null)
                            {
                                userControl.duptxtfont = item.duptxtfont;
                            }
                            else
                            {
                                userControl.duptxtfont = item.font;
                            }
                            userControl.Text1 = item.text;
                            userControl.RotationAngle1 = item.rotateangle;
                            userControl.Forcolorstyle = item.Forstyle;
                            userControl.Backcolorstyle = item.Backstyle;
                            // toolbordercheck, stringalign and txtautochk are each assigned more
                            // than once in this block; the last assignment (ctrlbordrchk,
                            // textalign, textautochk) is the value that counts.
                            userControl.toolbordercheck = item.ctrlbordrchk;
                            userControl.Wingfonttext = item.fonttext;
                            userControl.Wingfontname = item.fonttype;
                            userControl.Brightness = item.bright;
                            userControl.Gamma = item.gamma;
                            userControl.Contrast = item.contrast;
                            userControl.Hue = item.hue;
                            userControl.gray = item.gray;
                            userControl.invert = item.invert;
                            userControl.fliphorizontal = item.fliphorizontal;
                            userControl.flipvertical = item.flipvertical;
                            userControl.Picturebordercheck = item.picturecheck;
                            userControl.baralign = item.baralign;
                            userControl.barlblloc = item.barlblloc;
                            userControl.barsource = item.barsource;
                            userControl.bardataset = item.bardataset;
                            userControl.barencode = item.barencode;
                            userControl.barrotate = item.barrotate;
                            userControl.bardata = item.bartable;
                            userControl.barsize = item.barsize;
                            // A null orientation becomes "Rotate"; otherwise the stored value is
                            // used.
                            if (item.textrotatetype == null)
                            {
                                userControl.textOrientation = "Rotate";
                            }
                            if (item.textrotatetype != null)
                            {
                                userControl.textOrientation = item.textrotatetype;
                            }
                            userControl.shadowcheck = item.shdwcheck;
                            userControl.shdwangle1 = item.shdwangle1;
                            userControl.shdwangle2 = item.shdwangle2;
                            // The duplicate shadow offsets are set equal to the shadow angles just
                            // loaded, replacing the dupshdwangle values copied earlier.
                            userControl.dupshdw1 = userControl.shdwangle1;
                            userControl.dupshdw2 = userControl.shdwangle2;
                            userControl.shdwcolr = item.shdwclr;
                            userControl.linecolor = item.linecolor;
                            userControl.startcap = item.startcap;
                            userControl.endcap = item.endcap;
                            userControl.linedirection = item.linedir;
                            userControl.linepoint1 = item.linepoint1;
                            userControl.linepoint2 = item.linepoint2;
                            userControl.toolbordercheck = item.ctrlbordrchk;
                            userControl.stringalign = item.textalign;
                            userControl.txtautochk = item.textautochk;
                            userControl.arcstartangle = item.arcstartangle;
                            userControl.arcsweepangle = item.arcsweepangle;
                            userControl.identification = item.identification;
                            // Overrides the controlstatus value copied earlier, so every loaded
                            // control starts with Control false.
                            userControl.Control = false;
                            userControl.enable = item.Enable;
                            // Text that neither wraps nor shrinks is pulled back inside the
                            // surface's top-left corner: a stored location of (-5, 12) becomes (0,
                            // 12), and positive coordinates are unchanged.
                            if (userControl.controlname == "Text")
                            {
                                if (!userControl.txtautochk && !userControl.txtshrink)
                                {
                                    userControl.Location = new Point(Math.Max(userControl.Location.X, 0), Math.Max(userControl.Location.Y, 0));
                                }
                                // Items marked as a date show a fixed sample text instead of their
                                // stored text.
                                if (userControl.identification == "date")
                                {
                                    userControl.Text1 = "14 December 2024";
                                }
                            }
                            // The control must be on the surface before it is wired to PickBox and
                            // the click handlers.
                            Child1.child.Controls.Add(userControl);
                            // Disabled items are registered in the main form's lock list; enabled
                            // ones are not added.
                            if (!userControl.enable)
                            {
                                MainForm.mainfrm.lockcontrols.Add(userControl);
                            }
                            PickBox.picbox.WireControl(userControl);
                            userControl.MouseClick += Child1.child.click;
                            // Barcode controls get the image double-click handler. Otherwise a
                            // control whose stored name is "sign" gets the signature handler;
                            // controls that match neither get only the single-click handler.
                            if (userControl == barcode.bar)
                            {
                                userControl.DoubleClick += Child1.child.img_click;
                            }
                            else if (userControl.Name == "sign")
                            {
                                userControl.MouseDoubleClick += Child1.child.signature_click;
                            }
                            userControl.Show();
                        }
                    }
                }
                catch (Exception ex)
                {
                    _ = ex.Message;
                }
            }
            catch (Exception ex2)
            {
                _ = ex2.Message;
            }
        }

        /// <summary>
        /// Same load as deserializetemplate, with one difference: each control always keeps the
        /// foreground colours stored in the template, whatever the category checkbox says. The file
        /// must still hold eight objects in the same order; the seven after the first are read only
        /// to consume and type-check them and are then discarded.
        /// </summary>
        public void deserializetemplate1(string s1)
        {
            try
            {
                Template template = new Template();
                _ = new Template();
                _ = new Template();
                _ = new Template();
                _ = new Template1();
                _ = new Template1();
                _ = new Template1();
                _ = new Template1();
                // Read-only, and closed only after all eight objects are read; a failure before
                // that skips Close and Dispose.
                FileStream fileStream = new FileStream(s1, FileMode.Open, FileAccess.Read);
                try
                {
                    BinaryFormatter binaryFormatter = new BinaryFormatter { Binder = new DesignBinder() };
                    // Only this first Template is kept. The following seven reads still have to
                    // succeed in Template, Template1 order or the whole load is dropped.
                    template = (Template)binaryFormatter.Deserialize(fileStream);
                    _ = (Template)binaryFormatter.Deserialize(fileStream);
                    _ = (Template)binaryFormatter.Deserialize(fileStream);
                    _ = (Template)binaryFormatter.Deserialize(fileStream);
                    _ = (Template1)binaryFormatter.Deserialize(fileStream);
                    _ = (Template1)binaryFormatter.Deserialize(fileStream);
                    _ = (Template1)binaryFormatter.Deserialize(fileStream);
                    _ = (Template1)binaryFormatter.Deserialize(fileStream);
                    fileStream.Close();
                    fileStream.Dispose();
                    foreach (Classinputstore item in template)
                    {
                        UserControl2 userControl = ControlFactory.CreateControltemp(item.Name, item.fonttext, item.fonttype, item.WordText);
                        // As in deserializetemplate, only factory "TextLabel" controls are
                        // configured and placed on the surface.
                        if (userControl.Name == "TextLabel")
                        {
                            // Resolves the stored image path against files with the same file name
                            // under the application folder, using whichever extension check
                            // matched last.
                            if (userControl == UserControl_picbox.picbox)
                            {
                                if (item.Imagepath.Contains(".dld"))
                                {
                                    this.filePaths = Directory.GetFiles(Application.StartupPath, "*.dld", SearchOption.AllDirectories);
                                }
                                if (item.Imagepath.Contains(".png"))
                                {
                                    this.filePaths = Directory.GetFiles(Application.StartupPath, "*.png", SearchOption.AllDirectories);
                                }
                                if (item.Imagepath.Contains(".gif"))
                                {
                                    this.filePaths = Directory.GetFiles(Application.StartupPath, "*.gif", SearchOption.AllDirectories);
                                }
                                if (this.filePaths != null)
                                {
                                    string[] array = this.filePaths;
                                    // A later file with the same name overwrites an earlier match.
                                    foreach (string text in array)
                                    {
                                        FileInfo fileInfo = new FileInfo(text);
                                        FileInfo fileInfo2 = new FileInfo(item.Imagepath);
                                        string name = fileInfo.Name;
                                        string name2 = fileInfo2.Name;
                                        if (name == name2)
                                        {
                                            userControl.imgpath = text;
                                        }
                                    }
                                }
                                userControl.BackgroundImage = item.ControlImage;
                                if (userControl.imgpath == null)
                                {
                                    userControl.imgpath = item.Imagepath;
                                }
                                if (item.Image != null)
                                {
                                    userControl.image = item.Image;
                                }
                            }
                            // Stored shape bitmaps are applied only when the item carries an
                            // image.
                            if ((userControl.Name == "UserControlrec" && item.Image != null) || (userControl.Name == "UserControl1" && item.Image != null) || (userControl.Name == "Arc" && item.Image != null) || (userControl.Name == "UserControl_traingle" && item.Image != null) || (userControl.Name == "RoundedRec" && item.Image != null) || (userControl.Name == "Wingdingsfont" && item.Image != null) || (userControl.Name == "UserControl_star" && item.Image != null) || (userControl.Name == "wordart" && item.Image != null) || (userControl.Name == "Pieshape" && item.Image != null) || (userControl.Name == "Diamond" && item.Image != null) || (userControl.Name == "CustomPolygon" && item.Image != null))
                            {
                                userControl.BackgroundImage = item.ControlImage;
                                userControl.img = item.Image;
                                userControl.imgpath = item.Imagepath;
                            }
                            if (userControl.Name == "barcode" || userControl.Name == "sign")
                            {
                                userControl.BackgroundImage = item.ControlImage;
                                userControl.img = item.Image;
                                userControl.imgpath = item.Imagepath;
                            }
                            // With Name still "TextLabel" at this point, the chain sets
                            // controlname to "Text".
                            if (userControl.Name == "UserControlrec")
                            {
                                userControl.controlname = "Rectangle";
                            }
                            else if (userControl.Name == "UserControl1")
                            {
                                userControl.controlname = "Ellipse";
                            }
                            else if (userControl.Name == "Arc")
                            {
                                userControl.controlname = "Arc";
                            }
                            else if (userControl.Name == "UserControl_traingle")
                            {
                                userControl.controlname = "Traingle";
                            }
                            else if (userControl.Name == "RoundedRec")
                            {
                                userControl.controlname = "RoundedRectangle";
                            }
                            else if (userControl.Name == "Wingdingsfont")
                            {
                                userControl.controlname = "Style";
                            }
                            else if (userControl.Name == "UserControl_star")
                            {
                                userControl.controlname = "Star";
                            }
                            else if (userControl.Name == "wordart")
                            {
                                userControl.controlname = "WordArt";
                            }
                            else if (userControl.Name == "Pieshape")
                            {
                                userControl.controlname = "Pie";
                            }
                            else if (userControl.Name == "Diamond")
                            {
                                userControl.controlname = "Diamond";
                            }
                            else if (userControl.Name == "CustomPolygon")
                            {
                                userControl.controlname = "CustomPolygon";
                            }
                            else if (userControl.Name == "balloon1rotate")
                            {
                                userControl.controlname = "Right Callout";
                            }
                            else if (userControl.Name == "ballon2rotate")
                            {
                                userControl.controlname = "Left Callout";
                            }
                            else if (userControl.Name == "UserControl_picbox")
                            {
                                userControl.controlname = "Picture";
                            }
                            else if (userControl.Name == "barcode")
                            {
                                userControl.controlname = "Barcode";
                            }
                            else if (userControl.Name == "sign")
                            {
                                userControl.controlname = "Signature";
                            }
                            else if (userControl.Name == "line")
                            {
                                userControl.controlname = "Line";
                            }
                            else if (userControl.Name == "TextLabel")
                            {
                                userControl.controlname = "Text";
                            }
                            // Stored settings are copied onto the control in the same order as
                            // deserializetemplate, so a later assignment to the same property
                            // wins.
                            userControl.Name = item.Name;
                            userControl.toolbordercheck = item.toolbordrchk;
                            userControl.stringalign = item.stringalign;
                            userControl.txtautochk = item.wrap;
                            userControl.txtshrink = item.shrink;
                            userControl.dupshdw1 = item.dupshdwangle1;
                            userControl.dupshdw2 = item.dupshdwangle2;
                            userControl.barchk = item.barcodechk;
                            userControl.pencilshape = item.pencilshapes;
                            userControl.duptxtfont = item.duptxtfont;
                            userControl.Width = item.Width;
                            userControl.Height = item.Height;
                            userControl.ID = item.Id;
                            userControl.Location = item.Loc;
                            userControl._wordtext = item.WordText;
                            userControl.Color = item.Color;
                            userControl.color1 = item.tbcolor1;
                            userControl.color2 = item.tbcolor2;
                            userControl.Borderwidth = item.borwidth;
                            userControl.Dashstyle = item.borstyle;
                            userControl.Hatch = item.hatch;
                            userControl.hatchstyle = item.hatchstyle;
                            userControl.rotate = item.trotateangle;
                            userControl.transparency = item.transparency;
                            userControl.gradientrotate = item.grayangle;
                            userControl.Control = item.controlstatus;
                            userControl.backangle = item.bangle;
                            userControl.backcolor1 = item.bcolor1;
                            userControl.backcolor2 = item.bcolor2;
                            userControl.Bordercheck = item.bordercheck;
                            userControl.Bordercolor1 = item.bordercolor;
                            // Both branches leave Borderwidth1 equal to the stored width.
                            if (item.borderwidth == 0)
                            {
                                userControl.Borderwidth1 = 0;
                            }
                            if (item.borderwidth != 0)
                            {
                                userControl.Borderwidth1 = item.borderwidth;
                            }
                            userControl.Borderstyle1 = item.borderstyle;
                            userControl.forangle = item.fangle;
                            // Stored foreground colours are applied directly; this is where the
                            // method differs from deserializetemplate.
                            userControl.forcolor1 = item.fcolor1;
                            userControl.forcolor2 = item.fcolor2;
                            userControl.textfont = item.font;
                            // Falls back to the main font when no duplicate text font was saved.
                            if (item.duptxtfont != null)
                            {
                                userControl.duptxtfont = item.duptxtfont;
                            }
                            else
                            {
                                userControl.duptxtfont = item.font;
                            }
                            userControl.Text1 = item.text;
                            userControl.RotationAngle1 = item.rotateangle;
                            userControl.Forcolorstyle = item.Forstyle;
                            userControl.Backcolorstyle = item.Backstyle;
                            userControl.toolbordercheck = item.ctrlbordrchk;
                            userControl.Wingfonttext = item.fonttext;
                            userControl.Wingfontname = item.fonttype;
                            userControl.Brightness = item.bright;
                            userControl.Gamma = item.gamma;
                            userControl.Contrast = item.contrast;
                            userControl.Hue = item.hue;
                            userControl.gray = item.gray;
                            userControl.invert = item.invert;
                            userControl.fliphorizontal = item.fliphorizontal;
                            userControl.flipvertical = item.flipvertical;
                            userControl.Picturebordercheck = item.picturecheck;
                            userControl.baralign = item.baralign;
                            userControl.barlblloc = item.barlblloc;
                            userControl.barsource = item.barsource;
                            userControl.bardataset = item.bardataset;
                            userControl.barencode = item.barencode;
                            userControl.barrotate = item.barrotate;
                            userControl.bardata = item.bartable;
                            userControl.barsize = item.barsize;
                            // A null orientation becomes "Rotate".
                            if (item.textrotatetype == null)
                            {
                                userControl.textOrientation = "Rotate";
                            }
                            if (item.textrotatetype != null)
                            {
                                userControl.textOrientation = item.textrotatetype;
                            }
                            userControl.shadowcheck = item.shdwcheck;
                            userControl.shdwangle1 = item.shdwangle1;
                            userControl.shdwangle2 = item.shdwangle2;
                            // Duplicate shadow offsets are overwritten with the loaded shadow
                            // angles.
                            userControl.dupshdw1 = userControl.shdwangle1;
                            userControl.dupshdw2 = userControl.shdwangle2;
                            userControl.shdwcolr = item.shdwclr;
                            userControl.linecolor = item.linecolor;
                            userControl.startcap = item.startcap;
                            userControl.endcap = item.endcap;
                            userControl.linedirection = item.linedir;
                            userControl.linepoint1 = item.linepoint1;
                            userControl.linepoint2 = item.linepoint2;
                            userControl.toolbordercheck = item.ctrlbordrchk;
                            userControl.stringalign = item.textalign;
                            userControl.txtautochk = item.textautochk;
                            userControl.arcstartangle = item.arcstartangle;
                            userControl.arcsweepangle = item.arcsweepangle;
                            userControl.identification = item.identification;
                            // Replaces the controlstatus value set above, so Control is false for
                            // every loaded control.
                            userControl.Control = false;
                            userControl.enable = item.Enable;
                            // Non-wrapping, non-shrinking text has negative coordinates clamped to
                            // zero; date items get fixed sample text.
                            if (userControl.controlname == "Text")
                            {
                                if (!userControl.txtautochk && !userControl.txtshrink)
                                {
                                    userControl.Location = new Point(Math.Max(userControl.Location.X, 0), Math.Max(userControl.Location.Y, 0));
                                }
                                if (userControl.identification == "date")
                                {
                                    userControl.Text1 = "14 December 2024";
                                }
                            }
                            // Added to the surface first, then locked if disabled, wired for
                            // moving, and given click handlers.
                            Child1.child.Controls.Add(userControl);
                            if (!userControl.enable)
                            {
                                MainForm.mainfrm.lockcontrols.Add(userControl);
                            }
                            PickBox.picbox.WireControl(userControl);
                            userControl.MouseClick += Child1.child.click;
                            // The barcode check compares against the static barcode.bar; the
                            // signature check uses the stored name.
                            if (userControl == barcode.bar)
                            {
                                userControl.DoubleClick += Child1.child.img_click;
                            }
                            else if (userControl.Name == "sign")
                            {
                                userControl.MouseDoubleClick += Child1.child.signature_click;
                            }
                            userControl.Show();
                        }
                    }
                }
                catch (Exception ex)
                {
                    _ = ex.Message;
                }
            }
            catch (Exception ex2)
            {
                _ = ex2.Message;
            }
        }

        /// <summary>
        /// Rebuilds the solid-colour swatch panel. Old buttons are disposed by walking the
        /// collection from the end, because disposing a control removes it from Controls and moving
        /// forward would skip items. Each of the 17 palette colours then gets nine lightened shades
        /// with factors 0, 0.1, …, 0.8 (153 buttons); the float step sum passes 0.9 after the ninth
        /// add, which ends the loop. Each swatch is wired to addcolor for clicks and to
        /// button1_KeyUp for key release.
        /// </summary>
        public void addsolidcolors()
        {
            for (int num = panel_solid_clr.Controls.Count - 1; num >= 0; num--)
            {
                Button button = panel_solid_clr.Controls[num] as Button;
                if (button != null)
                {
                    button.Dispose();
                }
            }
            Color[] colorPallate = new Color[17]
            {
            Color.Purple,
            Color.Indigo,
            Color.Blue,
            Color.SteelBlue,
            Color.SeaGreen,
            Color.LightSteelBlue,
            Color.Green,
            Color.Yellow,
            Color.Orange,
            Color.Red,
            Color.Pink,
            Color.DimGray,
            Color.Olive,
            Color.Teal,
            Color.Cyan,
            Color.Brown,
            Color.Tan
            };
            // num2/num3 are x/y positions, num4 the running button index, num5/num6 the 50×50
            // button size.
            int num2 = 10;
            int num3 = 15;
            int num4 = 0;
            int num5 = 50;
            int num6 = 50;
            Color[] array = colorPallate;
            foreach (Color color in array)
            {
                float num7 = 0f;
                // Factor 0 keeps the base colour; higher factors move each channel toward white.
                while (num7 < 0.9)
                {
                    Color color2 = ChangeColorBrightness(color, num7);
                    // A fresh 255-slot array on every shade; num4 reaches at most 152 here, which
                    // stays within the slots.
                    button = new Button[255];
                    button[num4] = new Button();
                    // Both coordinates grow by 50 per button, giving a diagonal series of
                    // positions. A FlowLayoutPanel places its children in flow order, so these
                    // locations do not decide where the buttons appear.
                    button[num4].Location = new Point(num2, num3);
                    button[num4].Size = new Size(num5, num6);
                    button[num4].BackColor = color2;
                    button[num4].MouseClick += addcolor;
                    button[num4].KeyUp += button1_KeyUp;
                    panel_solid_clr.Controls.Add(button[num4]);
                    num7 += 0.1f;
                    num2 = num5 + num2;
                    num3 = num6 + num3;
                    num4++;
                }
            }
        }

        /// <summary>
        /// Lightens or darkens a colour and keeps its alpha. A negative factor scales every channel
        /// by (1 + factor), toward black: -0.25 turns (200, 100, 40) into (150, 75, 30). A positive
        /// factor moves each channel that fraction of the way to 255: Red (255, 0, 0) at 0.5 gives
        /// (255, 127, 127), because 127.5 is truncated. The factor is expected to lie between -1
        /// and 1 for channels to stay in 0–255.
        /// </summary>
        public static Color ChangeColorBrightness(Color color, float correctionFactor)
        {
            float num = color.R;
            float num2 = color.G;
            float num3 = color.B;
            if (correctionFactor < 0f)
            {
                correctionFactor = 1f + correctionFactor;
                num *= correctionFactor;
                num2 *= correctionFactor;
                num3 *= correctionFactor;
            }
            else
            {
                num = (255f - num) * correctionFactor + num;
                num2 = (255f - num2) * correctionFactor + num2;
                num3 = (255f - num3) * correctionFactor + num3;
            }
            return Color.FromArgb(color.A, (int)num, (int)num2, (int)num3);
        }

        /// <summary>
        /// Key-release handler on a swatch. It needs a template chosen (label4 not empty), copies
        /// the swatch colour into textBox4, passes it to Child1.child as a solid-colour background,
        /// reloads the design through DeserializeData2 and shows a thumbnail of the result.
        /// </summary>
        public void button1_KeyUp(object sender, KeyEventArgs e)
        {
            if (label4.Text == "")
            {
                MessageBox.Show("Please select Template", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Clears textBox1 so the colour that was just picked is the only current background
            // choice.
            textBox1.Text = "";
            Button button = (Button)sender;
            textBox4.BackColor = button.BackColor;
            if (serailize != "")
            {
                // The style flag, colour and colour type are set on the surface before reloading,
                // so the reload draws with the new solid colour.
                Child1.child.styleflag = false;
                Child1.child.clr = textBox4.BackColor;
                Child1.child.ctype = "Solid Color";
                // The surface is hidden while it is rebuilt; DrawToBitmap still renders it
                // off-screen.
                Child1.child.Hide();
                MainForm.mainfrm.DeserializeData2(serailize);
                Bitmap bitmap = new Bitmap(Child1.child.Width, Child1.child.Height);
                Child1.child.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                // The main form's panel is emptied after the snapshot has been taken.
                MainForm.mainfrm.panel1.Controls.Clear();
                // Scales the full-size snapshot down to 210×296; only the thumbnail is kept, and
                // the full bitmap is disposed.
                Bitmap bitmap2 = (Bitmap)bitmap.GetThumbnailImage(210, 296, null, IntPtr.Zero);
                pictureBox1.Image = bitmap2;
                bitmap.Dispose();
            }
            else
            {
                MessageBox.Show("Plaese select Template", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Mouse-click handler on a swatch. It applies the colour to Child1.child like
        /// button1_KeyUp but does not reload the design; it only re-renders the surface as it
        /// stands. For the invitation type at list index 9 it first strips every control so the
        /// preview shows the bare colour.
        /// </summary>
        public void addcolor(object sender, EventArgs e)
        {
            if (label4.Text == "")
            {
                MessageBox.Show("Please select Template", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            textBox1.Text = "";
            Button button = (Button)sender;
            textBox4.BackColor = button.BackColor;
            if (serailize != "")
            {
                Child1.child.styleflag = false;
                Child1.child.clr = textBox4.BackColor;
                Child1.child.ctype = "Solid Color";
                Child1.child.Hide();
                // Index 9 of the invitation-type list is the only case that clears the surface
                // before rendering.
                if (listBox_Inv_Type.SelectedIndex == 9)
                {
                    // Collected first and removed in a second loop, because removing from Controls
                    // inside its own foreach would break the enumeration.
                    foreach (UserControl2 control in Child1.child.Controls)
                    {
                        removelist.Add(control);
                    }
                    foreach (UserControl2 remove in removelist)
                    {
                        Child1.child.Controls.Remove(remove);
                    }
                    removelist.Clear();
                }
                // Snapshot at the surface's full size, then reduced to the 210×296 preview shown
                // in pictureBox1.
                Bitmap bitmap = new Bitmap(Child1.child.Width, Child1.child.Height);
                Child1.child.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                MainForm.mainfrm.panel1.Controls.Clear();
                Bitmap bitmap2 = (Bitmap)bitmap.GetThumbnailImage(210, 296, null, IntPtr.Zero);
                pictureBox1.Image = bitmap2;
                bitmap.Dispose();
            }
            else
            {
                MessageBox.Show("Plaese select Template", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
