/*
 * A Panel that works as a drawing canvas. OnPaint shapes and fills the background, then draws the
 * grid, the watermark and the outline, and draws each child UserControl2 onto the canvas in
 * TabIndex order. The insert methods create an item with default settings, size it by the
 * percentage in MainForm's zoom box, wire it to PickBox, store a snapshot in temp2 and attach the
 * click handler. The size methods derive wd1, ht1 and the fit factor ft from the base size.
 * CenterDrawingArea then sizes and centres the panel, and the zoom methods rescale the items. Much
 * of the shared state lives on the static MainForm.mainfrm, which must be set before these methods
 * run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public class Child3 : Panel
    {
        #region Declaration
        /// <summary>
        /// A Child3 is created when the class is first used and stored here. Child3_Load replaces
        /// it with the loading instance unless Validate_Object is set. Because the field is public
        /// and static, any code can reach this instance.
        /// </summary>
        public static Child3 child3 = new Child3();
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose skips it while it is null.
        /// </summary>
        IContainer components;

        private bool _Validate_Object;
        /// <summary>
        /// Scratch rectangle that OnPaint sets to each child's Bounds in turn. Every shape path,
        /// rotation centre and fill rectangle for an item is computed from it.
        /// </summary>
        public Rectangle nwrec;

        #region old declaration
        /// <summary>
        /// Labels that weddingdetails queues for removal while it walks Controls. They are removed
        /// after the loop ends, and the list is then cleared for the next call.
        /// </summary>
        public List<UserControl2> removelist = new List<UserControl2>();
        /// <summary>
        /// Text copy of the zoom box, usually with a percent sign. fitwindow parses it back to an
        /// int after removing '%', so it must stay numeric apart from that sign.
        /// </summary>
        public string currentzoom = "";
        
        public int duppencilwd = 3;
        /// <summary>
        /// Loaded from the template record by retchildrecord1. OnPaint draws the watermark with
        /// watermarkfont, not with this font.
        /// </summary>
        public Font waterfont1 = new Font("Ariel", 12, FontStyle.Regular);

        /// <summary>
        /// The ExStyle captured the first time CreateParams is read. The value -1 means nothing has
        /// been captured yet. It is restored whenever the composited style is not applied.
        /// </summary>
        private int originalExStyle = -1;

        #endregion

        #region getpropertyvariable
        /// <summary>
        /// Image adjustment values. chngecolor and background clicks push them to MainForm's track
        /// bars, and TrackBar.Value throws if a value lies outside the bar's range. retchildrecord1
        /// loads them from a template only when a background image is present.
        /// </summary>
        public int brightness;
        public int gamma = 20;
        public int contrast = 20;
        public int hue;
        #endregion

        /// <summary>
        /// Written only through SetDirtyFlag and read through IsDirty. The MainForm Dirty and dirty
        /// members that the insert and paint code set are separate from it.
        /// </summary>
        private bool _isDirty;
        /// <summary>
        /// Mirrors SideGridView after each non-template paint: true when the grid was drawn, false
        /// otherwise.
        /// </summary>
        public bool grid = false;

        #region pencilproperty
        /// <summary>
        /// Each new signature item gets this one object as its pencilshape. signatuecontrol calls
        /// RemoveShape on it before it opens the reset editor for an item whose _control flag is
        /// set.
        /// </summary>
        public Shapes1 DrawingShapes = new Shapes1();
        public int pencilshapecount;
        #endregion

        /// <summary>
        /// The last glyph settings passed to retwingfont. wingfonttype is the font family name used
        /// to build the font that measures the glyph.
        /// </summary>
        private Font wingfont1;
        private string wingfont;
        private string wingfonttype;

        /// <summary>
        /// OnPaint derives this size from wd and ht with the same rule that blankfrmtsize applies
        /// to wd1 and ht1: grow by half, halve, or grow by a quarter.
        /// </summary>
        public Size sze;

        #region AllDeclaration
        /// <summary>
        /// Scratch list for painting. OnPaint copies Controls into it, sorts it by TabIndex, draws
        /// from it and then clears it, also when drawing throws.
        /// </summary>
        public List<UserControl2> mainlist = new List<UserControl2>();

        public float CurrentWidth = 3.0f;
        public Color pencilcolor = Color.Black;

        /// <summary>
        /// Cleared by retmessagetemplate, getdesktopimg, retwingfont and gettoolshape whenever they
        /// run.
        /// </summary>
        public bool pencilflag;

        /// <summary>
        /// Set to true by a left click on an item and to false by a left click on the background.
        /// The right-click code uses it to choose between the item menu and the canvas menu.
        /// </summary>
        public bool controlflag = false;

        public bool Brush = true;

        public int eraserwidth = 3;

        public bool IsPainting, IsEraseing;
        private bool IsMouseing;

        public int ShapeNum = 0;

        public string imgtext = "";

        private Point LastPos = new Point(0, 0);
        public Color CurrentColour = Color.Black;
        private Point MouseLoc = new Point(0, 0);

        public Image watermarkimage;
        /// <summary>
        /// Set by retchildrecord1 when the template has watermark text. OnPaint draws the watermark
        /// only while this is true.
        /// </summary>
        public bool watermarkcheck;
        #endregion

        #region getwatermarkproperty
        public string watermarkpath = "";
        public string watermarktext = "";
        public Color watermrkclr = Color.Gray;
        public Font watermarkfont = new Font("Ariel", 12, FontStyle.Regular);
        /// <summary>
        /// OnPaint recognises Top, Center, Bottom, Diagonal X and Diagonal Y. Any other value keeps
        /// the centred line alignment that is set just before those checks.
        /// </summary>
        public string watermarkposition = "Center";
        /// <summary>
        /// Used as the alpha in Color.FromArgb for the watermark brush, so it must lie between 0
        /// and 255 or the paint throws. For example, 128 draws the text half transparent.
        /// </summary>
        public int watermarkopacity = 255;
        #endregion

        #region regionproperty
        /// <summary>
        /// When true, OnPaint finishes by stroking the canvas outline path with chldbrdrclr,
        /// chldbrdrwd and chlddash.
        /// </summary>
        public bool borderflag = true;
        #endregion

        #region griddeclaration
        public Color gridcolor = Color.Black;
        /// <summary>
        /// Spacing in pixels between the checked grid lines. The dotted grid ignores it and uses a
        /// fixed step of 8 pixels. The value must be positive: with zero or less the checked-grid
        /// loops in OnPaint never finish.
        /// </summary>
        public int gridsize = 20;
        #endregion

        /// <summary>
        /// The disc values: the std pair and the min pair are the radius and diameter of the inner
        /// circle at 100% zoom. The paint code reads the std pair for the standard size and the
        /// min pair for the mini size.
        /// </summary>
        public int stddisc1 = 40;
        /// <summary>
        /// fullpercent rescales all four values against ft, fitwindow recomputes them from the zoom
        /// box text, and retchildrecord1 copies them from the template record.
        /// </summary>
        public int stddisc2 = 80;
        public int mindisc1 = 60;
        public int mindisc2 = 120;

        #region getbordercolor
        public Color chldbrdrclr = Color.Gray;
        /// <summary>
        /// Template loading raises any width below 4 to 4. getcolor copies the width it receives
        /// without that minimum.
        /// </summary>
        public int chldbrdrwd = 4;
        public DashStyle chlddash = DashStyle.Dot;
        #endregion

        /// <summary>
        /// Snapshot store. Every insert method adds a Classinputstore of the new item's properties
        /// through Add1, and every call in this class passes flag 1.
        /// </summary>
        public Template temp2 = new Template();
        // Side hooks: Child2 and Child4 derive from Child3 and override these three.
        protected virtual bool SideGridView { get { return MainForm.mainfrm.gridview3; } set { MainForm.mainfrm.gridview3 = value; } }
        /// <summary>
        /// OnPaint accepts "Dotted Grid" and "Checked Grid". Any other value draws no grid lines
        /// even when the grid is switched on.
        /// </summary>
        protected virtual string SideGridType { get { return MainForm.mainfrm.gridtype3; } set { MainForm.mainfrm.gridtype3 = value; } }
        /// <summary>
        /// OnPaint compares this with MainForm.mainfrm.MyActiveSide. For an image background, only
        /// the matching side enables panel9 and shows its image in pictureBox5.
        /// </summary>
        protected virtual Export_Side CardSide { get { return Export_Side.Inner_Right; } }
        private bool _designMode = true;
        /// <summary>
        /// Backing field of Zoom, which CenterDrawingArea multiplies into the pixel size.
        /// fullpercent, fitwindow and retchildrecord1 assign this field directly, so they skip the
        /// ruler update that the Zoom setter makes.
        /// </summary>
        public double zoomper = 1;
        private Brush tBrush = null;

        private string txt = "";
        /// <summary>
        /// OnPaint builds a path for "Rectangle", "Rounded Rectangle", "Ellipse", "Standard Size
        /// (120 * 120)" and "Mini Size (80 * 80)". getshape and template loading set the value.
        /// </summary>
        public string gtshpe = "Rectangle"; // as New sets it; an empty shape gives an empty Region and an invisible side
        public Color clr = Color.White;
        /// <summary>
        /// Background kind read by OnPaint: "Solid Color", "Gradient", "Image" or "Style". "Image"
        /// needs a non-null dskimg, because OnPaint copies that image into a new Bitmap.
        /// </summary>
        public string ctype = "Solid Color";
        public Color clrg = Color.White;
        /// <summary>
        /// Angle in degrees of the LinearGradientBrush that OnPaint uses when ctype is "Gradient".
        /// </summary>
        public int anstyle;
        /// <summary>
        /// For an image background, one of "Stretch", "", "Tile", "TileFlipX", "TileFlipXY",
        /// "TileFlipY" or "Clamp". For a "Style" background it holds the pattern name that
        /// stylefiller maps to a HatchStyle.
        /// </summary>
        public string imgfiller = "Tile";
        private Font arialFont = new Font("Arial", 16);
        private Brush b = null;
        private LinearGradientBrush b1;
        /// <summary>
        /// The last panel location computed by CenterDrawingArea. A coordinate keeps its old value
        /// when the canvas exactly matches panel1's size on that axis.
        /// </summary>
        private int x1 = 0, y1 = 0;

        /// <summary>
        /// current is the zoom percentage the items are currently sized for, parsed from MainForm
        /// before each rescale. ft is the fit factor in percent from blankfrmtsize, fitsize or
        /// fitwindow. id holds the hash code most recently assigned as an item ID.
        /// </summary>
        public int current = 0, ft = 0, id;

        public bool gridflag = false;

        /// <summary>
        /// Starts as a throwaway Control, so the first click on any item counts as new. After that,
        /// click skips rebuilding the property panel while the same item is clicked again.
        /// </summary>
        public Control _My_Last_Used_Control = new Control();

        /// <summary>
        /// wd and ht are the base size set by blankfrmtsize, whose second argument is the width.
        /// wd1 and ht1 are the display size that CenterDrawingArea multiplies by its unit factor
        /// and by Zoom.
        /// </summary>
        public int wd, ht, wd1, ht1;

        /// <summary>
        /// The same arguments as wd and ht multiplied by 3.77, set in blankfrmtsize and
        /// tempblankfrmtsize.
        /// </summary>
        public double width;
        public double height;
        /// <summary>
        /// Pixel size computed in CenterDrawingArea. New items are placed at a fifth of each
        /// dimension, the grids cover this area, and the diagonal watermarks rotate about its
        /// centre. Both values are 0 until CenterDrawingArea has run, so earlier inserts land at
        /// (0, 0).
        /// </summary>
        private int width1;
        private int height2 = 0;

        /// <summary>
        /// Background image. OnPaint draws it when ctype is "Image". While it is non-null, the
        /// insert methods and background clicks push the image adjustment values to MainForm.
        /// </summary>
        public Image dskimg;
        private Image getlibimg;
        private string getlibpath;

        string retshape;

        /// <summary>
        /// The item last left-clicked in click. The right-click code and the background handler act
        /// on it, and it becomes null when an empty text item is removed.
        /// </summary>
        public UserControl2 selectcontrol;
        public Image dummyimage = null;
        /// <summary>
        /// The hatch pattern last returned by stylefiller. It keeps its value when imgfiller
        /// matches none of the cases.
        /// </summary>
        public HatchStyle style;
        /// <summary>
        /// When true, OnPaint draws a plain white 359 x 454 rectangle and uses it as the region
        /// instead of the configured shape. getshape, getcolor and retchildrecord1 set it to false.
        /// </summary>
        public bool graphicstatus = false;

        /// <summary>
        /// The template record last passed to retchildrecord1, with the flag and text that came
        /// with it.
        /// </summary>
        private Template1 templaterecord1;
        public bool templaterecordstatus = false;
        string active;

        #endregion

        public Child3()
        {
            InitializeComponent();

            // Double buffering paints into an off-screen buffer first, so the many fills in
            // OnPaint appear on screen at once.
            this.DoubleBuffered = true;
        }

        bool sizestatus = false;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the background MouseClick handler is wired here. Each item's click handler is
        /// attached when that item is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // Child3
            //
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "Child3";
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Child3_MouseClick);
            this.ResumeLayout(false);

        }

        #region DesignMode
        /// <summary>
        /// While this is false, Child3_Load stores the loaded instance in the static child3.
        /// </summary>
        public bool Validate_Object
        {
            set
            {
                _Validate_Object = value;
            }

            get
            {
                return _Validate_Object;
            }
        }
        #endregion

        #region flicker
        /// <summary>
        /// WinForms reads this when it creates the window handle. On Windows NT version 6 or later
        /// it adds the composited extended style, so the window and its children are painted bottom
        /// to top with double buffering. On other systems it keeps the ExStyle that was first seen.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Cache the unmodified ExStyle on the first call so that the else branch can
                // restore it exactly later.
                if (originalExStyle == -1)
                {
                    originalExStyle = base.CreateParams.ExStyle;
                }

                CreateParams cp = base.CreateParams;
                if (Environment.OSVersion.Platform == PlatformID.Win32NT &&
                    Environment.OSVersion.Version.Major >= 6)
                    cp.ExStyle |= 0x02000000;    // WS_EX_COMPOSITED 
                else
                    cp.ExStyle = originalExStyle;
                return cp;
            }
        }
        #endregion

        /// <summary>
        /// Setting the zoom also pushes the raw factor, for example 1 for 100%, to both rulers on
        /// MainForm. Reading it returns zoomper.
        /// </summary>
        public double Zoom
        {
            get
            {
                return zoomper;
            }
            set
            {
                zoomper = value;
                MainForm.mainfrm.hRuler1.ZoomFactor = value;
                MainForm.mainfrm.hRuler2.ZoomFactor = value;
            }
        }

        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
        }

        /// <summary>
        /// Writes the flag that IsDirty reads. No method in this class calls it.
        /// </summary>
        public void SetDirtyFlag(bool value)
        {
            _isDirty = value;
        }

        #region sizectrl
        /// <summary>
        /// Rescales the items to a requested display size. d1 and d2 become wd1 and ht1, the canvas
        /// is recentred at zoom 1, and ft becomes the mean of the two percentages of wd and ht.
        /// Example: wd 200, ht 300, d1 100 and d2 150 give 50 and 50, so ft is 50 and items scale
        /// by 50 / current. A zero wd or ht throws DivideByZeroException to the caller.
        /// </summary>
        public void size(double d1, double d2)
        {

            // Convert.ToInt32 rounds to the nearest integer and sends ties to the even number, so
            // 100.5 becomes 100.
            wd1 = System.Convert.ToInt32(d1);
            ht1 = System.Convert.ToInt32(d2);
            this.Zoom = 1;

            this.CenterDrawingArea(zoomper);
            // Integer arithmetic truncates each percentage, for example 149 * 100 / 297 = 50.
            int wdsz = wd1 * 100 / wd;
            int htsz = ht1 * 100 / ht;

            // Integer mean of the two percentages: 50 and 51 give 50.
            ft = System.Convert.ToInt32((wdsz + htsz) / 2);

            string str = System.Convert.ToString(ft);

            str += "%";
            // The items move from the current percentage to ft. Nothing changes while current is 0
            // or MainForm's controlsizeflag is false.
            this.ZoomInOutfittowindow(current, ft);
        }
        #endregion

        #region createnew
        /// <summary>
        /// Sets up a new blank canvas; the first argument is the height and the second is the
        /// width. It stores the base size in wd and ht, derives the display size wd1 and ht1, and
        /// centres the canvas at zoom 1. It then rescales existing items from current to the fit
        /// factor ft and writes ft into MainForm's zoom fields. Any error, including a zero size,
        /// ends in a message box, and fields assigned before the failure keep their new values.
        /// </summary>
        public void blankfrmtsize(decimal d1, decimal d2)
        {
            try
            {
                // The arguments are swapped here: d2 is the width and d1 the height.
                // retchildrecord1 calls blankfrmtsize(ht, wd) so that both keep their values.
                wd = System.Convert.ToInt32(d2);
                ht = System.Convert.ToInt32(d1);
                // width and height keep the base size times 3.77. The pixel size of the canvas
                // comes from a separate factor in CenterDrawingArea.
                width = System.Convert.ToDouble(d2) * 3.77;
                height = System.Convert.ToDouble(d1) * 3.77;

                // Every combination of sides reaches one branch, so wd1 and ht1 are always
                // reassigned. If both sides are 200 or less, they grow by half. If both are over
                // 200, they are halved with odd values rounding up. Mixed sizes grow by a quarter.
                // Examples: 100 x 150 becomes 150 x 225, 210 x 297 becomes 105 x 149, and 300 x
                // 100 becomes 375 x 125.
                if (wd <= 200 && ht <= 200)
                {
                    wd1 = wd + wd / 2;
                    ht1 = ht + ht / 2;
                }
                else if (wd > 200 && ht > 200)
                {
                    // wd - wd / 2 rounds up for odd values: 297 gives 297 - 148 = 149.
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
                    // Reached when the width is over 200 and the height under 200. A width of
                    // exactly 200 with a smaller height has already been taken by the first
                    // branch.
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
                    // Reached for a width of exactly 200 with a height above 200, a case no
                    // earlier test matches.
                    wd1 = wd + wd / 4;
                    ht1 = ht + ht / 4;
                }
                else if (ht == 200 && wd > 200)
                {
                    // Reached for a height of exactly 200 with a width above 200, a case no
                    // earlier test matches.
                    wd1 = wd + wd / 4;
                    ht1 = ht + ht / 4;
                }
                MainForm.mainfrm.orignlht = ht;
                MainForm.mainfrm.orignlwd = wd;

                // The Zoom setter also updates both rulers. CenterDrawingArea then sizes the panel
                // from wd1 and ht1 and centres it in MainForm's panel1.
                this.Zoom = 1;
                this.CenterDrawingArea(this.Zoom);

                // Example: 210 x 297 gives 105 * 100 / 210 = 50 and 149 * 100 / 297 = 50, so ft is
                // 50.
                int wdsz = wd1 * 100 / wd;
                int htsz = ht1 * 100 / ht;
                ft = System.Convert.ToInt32((wdsz + htsz) / 2);

                // The items are scaled from current to ft here. The zoom box then shows ft, which
                // is the percentage resizecontrol applies to items added later.
                ZoomInOutfittowindow(current, ft);
                // ft is written without a percent sign. The parsing code elsewhere strips '%' only
                // if it is present, so both forms parse.
                MainForm.mainfrm.tZoom.Text = ft.ToString();
                // The same text goes into MainForm's tempcurrentzoom and currentzoom, and into
                // this canvas's currentzoom. Background clicks and fullpercent later restore and
                // parse it from there.
                MainForm.mainfrm.tempcurrentzoom = MainForm.mainfrm.tZoom.Text;
                MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
                currentzoom = MainForm.mainfrm.tZoom.Text;
            }
            catch (Exception exception)
            {
                // Conversion failures and zero sizes end here.
                MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region add list
        /// <summary>
        /// Stores a snapshot of an item's properties in temp2. i is passed through as the record's
        /// flag, and adddetails passes 1.
        /// </summary>
        public void addtolist(UserControl2 birdyinvite, int i)
        {
            int flag = i;
            temp2.Add1(new Classinputstore(birdyinvite.BackgroundImage, birdyinvite.Name, birdyinvite.BackColor,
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

        #region details
        /// <summary>
        /// Creates a text item for one event detail. It measures host in font and sizes the item
        /// with the same ladder as controlsize. It then applies default colours, marks MainForm
        /// dirty, places the item with location, scales it to the zoom box percentage, stores its
        /// snapshot and adds it on top of the canvas.
        /// </summary>
        public void adddetails(UserControl2 con, string host, int fontsze, Font font, Color color)
        {
            Graphics gr = this.CreateGraphics();
            con.text = host;
            con.tfont = font;
            // duptxtfont is kept equal to the font that the item starts with.
            con.duptxtfont = font;
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            float wd, ht;

            // MeasureString from a point origin gives the size of host on a single unwrapped line.
            SizeF ab = gr.MeasureString(host, font, new PointF(0, 0), format);
            wd = ab.Width;
            SizeF ac = gr.MeasureString(host, font, new PointF(0, 0), format);
            ht = ac.Height;
            con.stringalign = "Left";

            // Each 380-pixel step of text width adds one more line of height. For example, 500 x
            // 20 gives 502 x 42, and 900 x 20 gives 902 x 62. A width of exactly 380, 760, 1140
            // and so on matches no branch and keeps the item's current size.
            if (wd > 380 && wd < 760)
            {
                con.Size = new Size(System.Convert.ToInt32(wd + 2), (System.Convert.ToInt32(ht * 2)) + 2);
            }
            else if (wd < 380)
            {
                // Below 380 pixels the height is the text height plus 10, plus the usual 2: 200 x
                // 20 becomes 202 x 32.
                con.Size = new Size(System.Convert.ToInt32(wd + 2), (System.Convert.ToInt32(ht + 10.0f)) + 2);
            }
            else if (wd > 760 && wd < 1140)
            {
                con.Size = new Size(System.Convert.ToInt32(wd + 2), (System.Convert.ToInt32(ht * 3)) + 2);
            }
            else if (wd > 1140 && wd < 1520)
            {
                con.Size = new Size(System.Convert.ToInt32(wd + 2), (System.Convert.ToInt32(ht * 4)) + 2);
            }
            else if (wd > 1520 && wd < 1900)
            {
                con.Size = new Size(System.Convert.ToInt32(wd + 2), (System.Convert.ToInt32(ht * 5)) + 2);
            }
            else if (wd > 1900 && wd < 2280)
            {
                con.Size = new Size(System.Convert.ToInt32(wd + 2), (System.Convert.ToInt32(ht * 6)) + 2);
            }
            else if (wd > 2280 && wd < 2660)
            {
                con.Size = new Size(System.Convert.ToInt32(wd + 2), (System.Convert.ToInt32(ht * 7)) + 2);
            }
            else if (wd > 2660 && wd < 3040)
            {
                con.Size = new Size(System.Convert.ToInt32(wd + 2), (System.Convert.ToInt32(ht * 8)) + 2);
            }
            else if (wd > 3040 && wd < 3420)
            {
                con.Size = new Size(System.Convert.ToInt32(wd + 2), (System.Convert.ToInt32(ht * 9)) + 2);
            }
            else if (wd > 3420)
            {
                con.Size = new Size(System.Convert.ToInt32(wd + 2), (System.Convert.ToInt32(ht * 10)) + 2);
            }
            format.Dispose();
            // Defaults for a detail label: solid text colour, transparent background, no border
            // and the manual data source.
            con.fcolor1 = color;
            con.fcolor2 = color;
            con.bcolor1 = Color.Transparent;
            con.bcolor2 = Color.Transparent;
            con._forclrstyle = "Solid Color";
            con._backclrstyle = "Set Transparent";
            con._bordercheck = false;
            con.Control = false;
            con.barsource = "Manual";
            con.borderwidth = 2;

            // Marks MainForm dirty, as every insert method in this class does.
            MainForm.mainfrm.Dirty = true;
            MainForm.mainfrm.un.Enabled = true;
            MainForm.mainfrm.undo.Enabled = true;
            MainForm.mainfrm.dynamicflag = true;

            // The ID is this item's own hash code. id keeps the most recent one.
            id = con.GetHashCode();
            con.ID = id;
            PickBox.picbox.WireControl(con);
            // location moves the item only if panel5 on the event form holds an item with the same
            // text and identification. Otherwise the item stays at its default location.
            location(con);

            // The sizes above are at 100%. resizecontrol multiplies the size and font by the zoom
            // box percentage, so 502 x 42 at 50% becomes 251 x 21.
            resizecontrol(con, current, ft);
            con.Invalidate();
            // The snapshot is taken after sizing and placing, so temp2 stores the zoomed size and
            // the final location.
            addtolist(con, 1);
            // The click handler is attached once, when the item is created.
            con.MouseClick += new MouseEventHandler(click);
            this.Controls.Add(con);
            con.BringToFront();
        }
        #endregion

        #region control size
        /// <summary>
        ///  Sets the size of a text control from its measured text width and height.
        /// </summary>
        /// <param name="con"> controlname. </param>
        /// <param name="width"> Width of control. </param>
        /// <param name="height"> Height of control. </param>
        public void controlsize(UserControl2 con, int width, int height)
        {
            // This uses the same ladder as adddetails, for a width and height that were already
            // measured. Widths of exactly 380, 760 and so on leave the size unchanged. Example:
            // width 1200 and height 18 give 1202 x 74.
            if (width > 380 && width < 760)
            {
                con.Size = new Size(System.Convert.ToInt32(width + 2), (System.Convert.ToInt32(height * 2)) + 2);
            }
            else if (width < 380)
            {
                con.Size = new Size(System.Convert.ToInt32(width + 2), (System.Convert.ToInt32(height + 10.0f)) + 2);
            }
            else if (width > 760 && width < 1140)
            {
                con.Size = new Size(System.Convert.ToInt32(width + 2), (System.Convert.ToInt32(height * 3)) + 2);
            }
            else if (width > 1140 && width < 1520)
            {
                con.Size = new Size(System.Convert.ToInt32(width + 2), (System.Convert.ToInt32(height * 4)) + 2);
            }
            else if (width > 1520 && width < 1900)
            {
                con.Size = new Size(System.Convert.ToInt32(width + 2), (System.Convert.ToInt32(height * 5)) + 2);
            }
            else if (width > 1900 && width < 2280)
            {
                con.Size = new Size(System.Convert.ToInt32(width + 2), (System.Convert.ToInt32(height * 6)) + 2);
            }
            else if (width > 2280 && width < 2660)
            {
                con.Size = new Size(System.Convert.ToInt32(width + 2), (System.Convert.ToInt32(height * 7)) + 2);
            }
            else if (width > 2660 && width < 3040)
            {
                con.Size = new Size(System.Convert.ToInt32(width + 2), (System.Convert.ToInt32(height * 8)) + 2);
            }
            else if (width > 3040 && width < 3420)
            {
                con.Size = new Size(System.Convert.ToInt32(width + 2), (System.Convert.ToInt32(height * 9)) + 2);
            }
            else if (width > 3420)
            {
                con.Size = new Size(System.Convert.ToInt32(width + 2), (System.Convert.ToInt32(height * 10)) + 2);
            }
        }
        #endregion

        /// <summary>
        /// Places a text item at fixed fractions of this canvas's size, chosen by its
        /// identification. It acts only when the event form's panel5 holds an item with the same
        /// text and identification. An identification with no case here keeps its location.
        /// </summary>
        public void location(UserControl2 con)
        {

            // Every child of panel5 must be a UserControl2, because foreach casts each one.
            foreach (UserControl2 temp in birthdayinvite.brdyinvite.panel5.Controls)
            {
                if (con.text == temp.text && con.identification == temp.identification)
                {
                    if (con.identification == "message")
                    {
                        // Fractions of the canvas size, rounded: on a 400 x 600 canvas, "message"
                        // goes to (200, 30).
                        con.Location = new Point(System.Convert.ToInt32(this.Width * 0.50f), System.Convert.ToInt32(this.Height * 0.05));
                    }
                    if (con.identification == "groom")
                    {
                        con.Location = new Point(System.Convert.ToInt32(this.Width * 0.40f), System.Convert.ToInt32(this.Height * 0.22));
                    }

                    if (con.identification == "fms")
                    {
                        // For fms labels, the name in textBox1 decides the row. "S/o" and "D/o"
                        // are removed from the label text before comparing. A match goes to 30% of
                        // the height and anything else to 60%. For example, "S/o X" compared with
                        // "X" on 400 x 600 gives (144, 180).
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
                    if (con.identification == "fmd")
                    {
                        // Same rule as fms for fmd labels, also comparing with textBox1.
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
                        // The grand-relation labels remove "Grand S/o" and "Grand D/o", compare
                        // with textBox5 and sit lower: 35% of the height on a match and 70%
                        // otherwise.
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
                    if (con.identification == "gfmd")
                    {
                        // Same rule as gfms for gfmd labels.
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

         #region birthday insert text
        /// <summary>
        /// Updates the text labels on the card with the entered event details and adds labels that are missing.
        /// </summary>
        public void weddingdetails(string msg, string bg1, string fm, string gfgm, string bg2, string fm2,
            string gfgm2, string venue, string additional, string date, string time, Font txtfont,
            double d1, double d2, string to, string tableno, Color color)
        {

            // Each label found in the first loop is updated in place and recorded in one of the c
            // variables. An empty c afterwards means no label of that kind existed, and a
            // non-empty value then gets a new label through adddetails. Labels whose value is
            // empty are removed.
            Graphics gr = this.CreateGraphics();
            int fntsz = 12;
            // c to c13 record which values found an existing label: message c, bride c1, groom c2,
            // date c3, to c4, address c5, time c6, additional c7, fms c8, fmd c9, gfmd c10,
            // tableno c12 and gfms c13.
            string c = "";
            string c1 = "";
            string c2 = "";
            string c3 = "";
            string c4 = "";
            string c5 = "";
            string c6 = "";
            string c7 = "";
            string c8 = "";
            string c9 = "";
            string c10 = "";
            string c12 = "";
            string c13 = "";

            // Every child must be a UserControl2, because foreach casts each one. Only items named
            // "TextLabel" are examined.
            foreach (UserControl2 temp in this.Controls)
            {
                if (temp.Name == "TextLabel")
                {
                    float wd, ht;
                    // Each updated label has three optional steps. If checkBox1 is ticked, the
                    // label is resized to its new text. If Setting's textBox1 is not empty, the
                    // label takes txtfont and is rescaled to the zoom box. If colorchange is set,
                    // both text colours become color.
                    if (temp.identification == "message")
                    {
                        if (msg != "")
                        {
                            temp.text = msg;
                            c = msg;

                            // Measured in the label's own textfont, before any new font is applied
                            // below.
                            SizeF ab = gr.MeasureString(msg, temp.textfont);
                            wd = ab.Width;
                            SizeF ac = gr.MeasureString(msg, temp.textfont);
                            ht = ac.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {

                                controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                temp.tfont = txtfont;
                                temp.duptxtfont = txtfont;

                                // resizecontrol scales the label's current size and its newly
                                // assigned font by the zoom box percentage.
                                resizecontrol(temp, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                temp.fcolor1 = color;
                                temp.fcolor2 = color;
                            }
                        }
                        else
                        {
                            // An empty value removes the label. Removal waits until the loop has
                            // finished, so Controls does not change while it is being walked.
                            removelist.Add(temp);
                        }
                    }
                    else if (temp.identification == "bride")
                    {
                        // bride labels take bg2 and groom labels take bg1. The bride1 and groom1
                        // cases below swap these, and each pair records into c1 and c2.
                        if (bg2 != "")
                        {
                            temp.text = bg2;
                            c1 = bg2;

                            SizeF ab = gr.MeasureString(bg2, temp.textfont);
                            wd = ab.Width;
                            SizeF ac = gr.MeasureString(bg2, temp.textfont);
                            ht = ac.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {

                                controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                temp.tfont = txtfont;
                                temp.duptxtfont = txtfont;

                                resizecontrol(temp, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                temp.fcolor1 = color;
                                temp.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(temp);
                        }
                    }
                    else if (temp.identification == "groom")
                    {
                        if (bg1 != "")
                        {
                            temp.text = bg1;
                            c2 = bg1;

                            SizeF ab = gr.MeasureString(bg1, temp.textfont);
                            wd = ab.Width;
                            SizeF ac = gr.MeasureString(bg1, temp.textfont);
                            ht = ac.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                temp.tfont = txtfont;
                                temp.duptxtfont = txtfont;

                                resizecontrol(temp, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                temp.fcolor1 = color;
                                temp.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(temp);
                        }
                    }
                    else if (temp.identification == "bride1")
                    {
                        // bride1 takes bg1 and records c2, so no new groom label is added later
                        // when a bride1 label exists.
                        if (bg1 != "")
                        {
                            temp.text = bg1;
                            c2 = bg1;

                            SizeF ab = gr.MeasureString(bg1, temp.textfont);
                            wd = ab.Width;
                            SizeF ac = gr.MeasureString(bg1, temp.textfont);
                            ht = ac.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                temp.tfont = txtfont;
                                temp.duptxtfont = txtfont;

                                resizecontrol(temp, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                temp.fcolor1 = color;
                                temp.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(temp);
                        }
                    }
                    else if (temp.identification == "groom1")
                    {
                        if (bg2 != "")
                        {
                            temp.text = bg2;
                            c1 = bg2;

                            SizeF ab = gr.MeasureString(bg2, temp.textfont);
                            wd = ab.Width;
                            SizeF ac = gr.MeasureString(bg2, temp.textfont);
                            ht = ac.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                temp.tfont = txtfont;
                                temp.duptxtfont = txtfont;

                                resizecontrol(temp, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                temp.fcolor1 = color;
                                temp.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(temp);
                        }
                    }
                    else if (temp.identification == "date")
                    {
                        if (date != "")
                        {
                            temp.text = date;
                            c3 = date;

                            SizeF ab = gr.MeasureString(date, temp.textfont);
                            wd = ab.Width;
                            SizeF ac = gr.MeasureString(date, temp.textfont);
                            ht = ac.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                temp.tfont = txtfont;
                                temp.duptxtfont = txtfont;

                                resizecontrol(temp, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                temp.fcolor1 = color;
                                temp.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(temp);
                        }
                    }
                    else if (temp.identification == "to")
                    {
                        if (to != "")
                        {
                            temp.text = to;
                            c4 = to;

                            SizeF ab = gr.MeasureString(to, temp.textfont);
                            wd = ab.Width;
                            SizeF ac = gr.MeasureString(to, temp.textfont);
                            ht = ac.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                temp.tfont = txtfont;
                                temp.duptxtfont = txtfont;

                                resizecontrol(temp, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                temp.fcolor1 = color;
                                temp.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(temp);
                        }
                    }
                    else if (temp.identification == "address")
                    {
                        if (venue != "")
                        {
                            temp.text = venue;
                            c5 = venue;

                            SizeF ab = gr.MeasureString(venue, temp.textfont);
                            wd = ab.Width;
                            SizeF ac = gr.MeasureString(venue, temp.textfont);
                            ht = ac.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                temp.tfont = txtfont;
                                temp.duptxtfont = txtfont;

                                resizecontrol(temp, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                temp.fcolor1 = color;
                                temp.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(temp);
                        }
                    }
                    else if (temp.identification == "time")
                    {
                        if (time != "")
                        {
                            temp.text = time;
                            c6 = time;

                            SizeF ab = gr.MeasureString(time, temp.textfont);
                            wd = ab.Width;
                            SizeF ac = gr.MeasureString(time, temp.textfont);
                            ht = ac.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                temp.tfont = txtfont;
                                temp.duptxtfont = txtfont;

                                resizecontrol(temp, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                temp.fcolor1 = color;
                                temp.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(temp);
                        }
                    }
                    else if (temp.identification == "additional")
                    {
                        if (additional != "")
                        {
                            temp.text = additional;
                            c7 = additional;

                            SizeF ab = gr.MeasureString(additional, temp.textfont);
                            wd = ab.Width;
                            SizeF ac = gr.MeasureString(additional, temp.textfont);
                            ht = ac.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                temp.tfont = txtfont;
                                temp.duptxtfont = txtfont;

                                resizecontrol(temp, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                temp.fcolor1 = color;
                                temp.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(temp);
                        }
                    }
                    else if (temp.identification == "fmd")
                    {
                        // fmd takes fm when fm contains "D/o", otherwise fm2 when fm2 contains it.
                        // For example, fm "S/o X" with fm2 "D/o Y" gives this label fm2.
                        if (fm.Contains("D/o"))
                        {
                            if (fm != "")
                            {
                                temp.text = fm;
                                c9 = fm;

                                SizeF ab = gr.MeasureString(fm, temp.textfont);
                                wd = ab.Width;
                                SizeF ac = gr.MeasureString(fm, temp.textfont);
                                ht = ac.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    temp.tfont = txtfont;
                                    temp.duptxtfont = txtfont;

                                    resizecontrol(temp, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    temp.fcolor1 = color;
                                    temp.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(temp);
                            }
                        }
                        else if (fm2.Contains("D/o"))
                        {
                            if (fm2 != "")
                            {
                                temp.text = fm2;
                                c9 = fm2;

                                SizeF ab = gr.MeasureString(fm2, temp.textfont);
                                wd = ab.Width;
                                SizeF ac = gr.MeasureString(fm2, temp.textfont);
                                ht = ac.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    temp.tfont = txtfont;
                                    temp.duptxtfont = txtfont;

                                    resizecontrol(temp, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    temp.fcolor1 = color;
                                    temp.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(temp);
                            }
                        }
                        // If neither value contains "D/o", the label is queued for removal.
                        if (!((fm.Contains("D/o")) || (fm2.Contains("D/o"))))
                        {
                            removelist.Add(temp);
                        }

                    }
                    else if (temp.identification == "fms")
                    {
                        // fms follows the same rule, checking for "S/o".
                        if (fm.Contains("S/o"))
                        {
                            if (fm != "")
                            {
                                temp.text = fm;
                                c8 = fm;

                                SizeF ab = gr.MeasureString(fm, temp.textfont);
                                wd = ab.Width;
                                SizeF ac = gr.MeasureString(fm, temp.textfont);
                                ht = ac.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    temp.tfont = txtfont;
                                    temp.duptxtfont = txtfont;

                                    resizecontrol(temp, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    temp.fcolor1 = color;
                                    temp.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(temp);
                            }
                        }
                        else if (fm2.Contains("S/o"))
                        {
                            if (fm2 != "")
                            {
                                temp.text = fm2;
                                c8 = fm2;

                                SizeF ab = gr.MeasureString(fm2, temp.textfont);
                                wd = ab.Width;
                                SizeF ac = gr.MeasureString(fm2, temp.textfont);
                                ht = ac.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    temp.tfont = txtfont;
                                    temp.duptxtfont = txtfont;

                                    resizecontrol(temp, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    temp.fcolor1 = color;
                                    temp.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(temp);
                            }
                        }
                        if (!((fm.Contains("S/o")) || (fm2.Contains("S/o"))))
                        {
                            removelist.Add(temp);
                        }

                    }
                    else if (temp.identification == "tableno")
                    {
                        // A value that already contains "table no" in any letter case is used as
                        // it is. Any other value gets the prefix "Table No ", so "12" is shown as
                        // "Table No 12" while c12 keeps "12".
                        if (tableno != "")
                        {
                            if (tableno.IndexOf("table no", StringComparison.OrdinalIgnoreCase) != -1)
                            {
                                temp.text = tableno;
                                c12 = tableno;

                                SizeF ab = gr.MeasureString(tableno, temp.textfont);
                                wd = ab.Width;
                                SizeF ac = gr.MeasureString(tableno, temp.textfont);
                                ht = ac.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    temp.tfont = txtfont;
                                    temp.duptxtfont = txtfont;

                                    resizecontrol(temp, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    temp.fcolor1 = color;
                                    temp.fcolor2 = color;
                                }
                            }
                            else
                            {
                                temp.text = "Table No " + tableno;
                                c12 = tableno;

                                SizeF ab = gr.MeasureString(tableno, temp.textfont);
                                wd = ab.Width;
                                SizeF ac = gr.MeasureString(tableno, temp.textfont);
                                ht = ac.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    temp.tfont = txtfont;
                                    temp.duptxtfont = txtfont;

                                    resizecontrol(temp, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    temp.fcolor1 = color;
                                    temp.fcolor2 = color;
                                }
                            }
                        }
                        else
                        {
                            removelist.Add(temp);
                        }

                    }
                    else if (temp.identification == "gfmd")
                    {
                        // The grandparent labels follow the same pattern, with "Grand D/o" and
                        // "Grand S/o" searched in gfgm and gfgm2.
                        if (gfgm.Contains("Grand D/o"))
                        {
                            if (gfgm != "")
                            {
                                temp.text = gfgm;
                                c10 = gfgm;

                                SizeF ab = gr.MeasureString(gfgm, temp.textfont);
                                wd = ab.Width;
                                SizeF ac = gr.MeasureString(gfgm, temp.textfont);
                                ht = ac.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    temp.tfont = txtfont;
                                    temp.duptxtfont = txtfont;

                                    resizecontrol(temp, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    temp.fcolor1 = color;
                                    temp.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(temp);
                            }
                        }
                        else if (gfgm2.Contains("Grand D/o"))
                        {
                            if (gfgm2 != "")
                            {
                                temp.text = gfgm2;
                                c10 = gfgm2;

                                SizeF ab = gr.MeasureString(gfgm2, temp.textfont);
                                wd = ab.Width;
                                SizeF ac = gr.MeasureString(gfgm2, temp.textfont);
                                ht = ac.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    temp.tfont = txtfont;
                                    temp.duptxtfont = txtfont;

                                    resizecontrol(temp, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    temp.fcolor1 = color;
                                    temp.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(temp);
                            }
                        }
                        if (!((gfgm.Contains("Grand D/o")) || (gfgm2.Contains("Grand D/o"))))
                        {
                            removelist.Add(temp);
                        }
                    }
                    else if (temp.identification == "gfms")
                    {
                        if (gfgm.Contains("Grand S/o"))
                        {
                            if (gfgm != "")
                            {
                                temp.text = gfgm;
                                c13 = gfgm;

                                SizeF ab = gr.MeasureString(gfgm, temp.textfont);
                                wd = ab.Width;
                                SizeF ac = gr.MeasureString(gfgm, temp.textfont);
                                ht = ac.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    temp.tfont = txtfont;
                                    temp.duptxtfont = txtfont;

                                    resizecontrol(temp, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    temp.fcolor1 = color;
                                    temp.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(temp);
                            }
                        }
                        else if (gfgm2.Contains("Grand S/o"))
                        {
                            if (gfgm2 != "")
                            {
                                temp.text = gfgm2;
                                c13 = gfgm2;

                                SizeF ab = gr.MeasureString(gfgm2, temp.textfont);
                                wd = ab.Width;
                                SizeF ac = gr.MeasureString(gfgm2, temp.textfont);
                                ht = ac.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(temp, System.Convert.ToInt32(wd), System.Convert.ToInt32(ht));
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    temp.tfont = txtfont;
                                    temp.duptxtfont = txtfont;

                                    resizecontrol(temp, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    temp.fcolor1 = color;
                                    temp.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(temp);
                            }
                        }
                        if (!((gfgm.Contains("Grand S/o")) || (gfgm2.Contains("Grand S/o"))))
                        {
                            removelist.Add(temp);
                        }
                    }
                }
            }
            // Removal is deferred to this point so that Controls is not modified while the loop
            // above walks it. The list is then emptied for the next call.
            foreach (UserControl2 temp in removelist)
            {
                this.Controls.Remove(temp);
            }
            removelist.Clear();
            // Second phase: each value that found no label gets a new one through adddetails,
            // which measures, places, scales and stores it.
            if (c == "")
            {
                if (msg != "")
                {
                    TextLabel tmp1 = new TextLabel();
                    tmp1.identification = "message";
                    adddetails(tmp1, msg, fntsz, txtfont, color);
                }

            }
            // c2 is empty only when neither a groom label nor a bride1 label took bg1.
            if (c2 == "")
            {
                if (bg1 != "")
                {
                    TextLabel tmp122 = new TextLabel();
                    tmp122.identification = "groom";
                    adddetails(tmp122, bg1, fntsz, txtfont, color);
                }

            }
            if (c1 == "")
            {
                if (bg2 != "")
                {
                    TextLabel tmp1122 = new TextLabel();
                    tmp1122.identification = "bride";
                    adddetails(tmp1122, bg2, fntsz, txtfont, color);
                }

            }
            if (c3 == "")
            {
                if (date != "")
                {
                    TextLabel tmp11122 = new TextLabel();
                    tmp11122.identification = "date";
                    adddetails(tmp11122, date, fntsz, txtfont, color);
                }

            }
            if (c4 == "")
            {
                if (to != "")
                {
                    TextLabel tmp111222 = new TextLabel();
                    tmp111222.identification = "to";
                    adddetails(tmp111222, to, fntsz, txtfont, color);
                }

            }
            if (c5 == "")
            {
                if (venue != "")
                {
                    TextLabel tmp1112222 = new TextLabel();
                    tmp1112222.identification = "address";
                    adddetails(tmp1112222, venue, fntsz, txtfont, color);
                }

            }
            if (c6 == "")
            {
                if (time != "")
                {
                    TextLabel tmp11122222 = new TextLabel();
                    tmp11122222.identification = "time";
                    adddetails(tmp11122222, time, fntsz, txtfont, color);
                }

            }
            if (c7 == "")
            {
                if (additional != "")
                {
                    TextLabel tmp111222222 = new TextLabel();
                    tmp111222222.identification = "additional";
                    adddetails(tmp111222222, additional, fntsz, txtfont, color);
                }

            }

            // fm becomes an fms label when it contains "S/o" and no fms label took a value. Any
            // other non-empty fm becomes an fmd label when no fmd label took a value, even if it
            // lacks "D/o". adddetails does not set c8 or c9, so fm and fm2 are tested against the
            // same flags and each can add a label.
            if (fm.Contains("S/o"))
            {
                if (c8 == "")
                {
                    if (fm != "")
                    {
                        TextLabel tmp11112222 = new TextLabel();
                        tmp11112222.identification = "fms";
                        adddetails(tmp11112222, fm, fntsz, txtfont, color);
                    }

                }
            }
            else if (c9 == "")
            {
                if (fm != "")
                {
                    TextLabel tmp111122 = new TextLabel();
                    tmp111122.identification = "fmd";
                    adddetails(tmp111122, fm, fntsz, txtfont, color);
                }
            }
            // fm2 goes through the same test independently of fm.
            if (fm2.Contains("S/o"))
            {
                if (c8 == "")
                {
                    if (fm2 != "")
                    {
                        TextLabel tmp111122222 = new TextLabel();
                        tmp111122222.identification = "fms";
                        adddetails(tmp111122222, fm2, fntsz, txtfont, color);
                    }

                }
            }
            else if (c9 == "")
            {
                if (fm2 != "")
                {
                    TextLabel tmp1111222 = new TextLabel();
                    tmp1111222.identification = "fmd";
                    adddetails(tmp1111222, fm2, fntsz, txtfont, color);
                }
            }
            // A new table label shows tableno as given, without the "Table No " prefix that
            // existing labels receive.
            if (c12 == "")
            {
                if (tableno != "")
                {
                    TextLabel tmp1111222222 = new TextLabel();
                    tmp1111222222.identification = "tableno";
                    adddetails(tmp1111222222, tableno, fntsz, txtfont, color);
                }
            }
            // gfgm and gfgm2 follow the fm rule with "Grand S/o", using c13 for gfms and c10 for
            // gfmd.
            if (gfgm.Contains("Grand S/o"))
            {
                if (c13 == "")
                {
                    if (gfgm != "")
                    {
                        TextLabel tmp1111122222 = new TextLabel();
                        tmp1111122222.identification = "gfms";
                        adddetails(tmp1111122222, gfgm, fntsz, txtfont, color);
                    }
                }
            }
            else if (c10 == "")
            {
                if (gfgm != "")
                {
                    TextLabel tmp11112222222 = new TextLabel();
                    tmp11112222222.identification = "gfmd";
                    adddetails(tmp11112222222, gfgm, fntsz, txtfont, color);
                }
            }
            if (gfgm2.Contains("Grand S/o"))
            {
                if (c13 == "")
                {
                    if (gfgm2 != "")
                    {
                        TextLabel tmp11111222222 = new TextLabel();
                        tmp11111222222.identification = "gfms";
                        adddetails(tmp11111222222, gfgm2, fntsz, txtfont, color);
                    }
                }
            }
            else if (c10 == "")
            {
                if (gfgm2 != "")
                {
                    TextLabel tmp111122222222 = new TextLabel();
                    tmp111122222222.identification = "gfmd";
                    adddetails(tmp111122222222, gfgm2, fntsz, txtfont, color);
                }
            }
        }
        #endregion

        /// <summary>
        /// Adds a text item that shows s at (40, 60) in 12-point black Arial on a transparent
        /// background. The item is sized to the measured text, scaled to the zoom box, stored in
        /// temp2 and added on top of the canvas.
        /// </summary>
        public void retmessagetemplate(string s)
        {
            this.Cursor = Cursors.Arrow;
            MainForm.mainfrm.dynamicflag = true;
            pencilflag = false;
            TextLabel temp11 = new TextLabel();
            id = temp11.GetHashCode();
            temp11.ID = id;
            temp11.text = s;
            temp11.tfont = new Font("Arial", 12, FontStyle.Regular);
            temp11.txtfont = new Font("Arial", 12, FontStyle.Regular);
            temp11.duptxtfont = new Font("Arial", 12, FontStyle.Regular);
            temp11.barsource = "Manual";
            temp11.borderwidth = 2;
            temp11.fcolor1 = Color.Black;
            temp11.fcolor2 = Color.Black;
            temp11.bcolor1 = Color.Transparent;
            temp11.bcolor2 = Color.Transparent;
            temp11._forclrstyle = "Solid Color";
            temp11._backclrstyle = "Set Transparent";
            temp11._bordercheck = false;
            temp11.Control = false;
            temp11.Location = new Point(40, 60);
            MainForm.mainfrm.fontDialog1.MinSize = 0;
            MainForm.mainfrm.fontDialog1.MaxSize = 0;
            PickBox.picbox.WireControl(temp11);
            // The size is the measured text plus one pixel of width. For example, 60.4 x 18.1
            // gives 61 x 18 before resizecontrol scales it.
            Graphics gr = temp11.CreateGraphics();
            float wd, ht;

            SizeF ab = gr.MeasureString(temp11.text, temp11.tfont);
            wd = ab.Width;
            SizeF ac = gr.MeasureString(temp11.text, temp11.tfont);
            ht = ac.Height;
            temp11.Size = new Size(System.Convert.ToInt32(wd + 1), (System.Convert.ToInt32(ht)));
            resizecontrol(temp11, current, ft);
            // Flag 1 matches the value adddetails passes to addtolist.
            int flag = 1;
            string s1 = temp11._wingfonttext;
            string s2 = temp11._wingfontname;
            temp2.Add1(new Classinputstore(temp11.BackgroundImage, temp11.Name, temp11.BackColor,
                temp11.Wordtext, temp11.Width, temp11.Height, temp11.Location, temp11.Font, temp11._wingfonttext,
                temp11._wingfontname, temp11.Color, temp11.Borderwidth, temp11.Dashstyle, temp11.color1,
                temp11.color2, temp11.transparency, temp11.rotate, temp11.hatchstyle,
                temp11.Hatch, temp11.gradientrotate, temp11.forcolor1, temp11.forcolor2,
                temp11.backcolor1, temp11.backcolor2, temp11.forangle, temp11.backangle,
                temp11.RotationAngle1, temp11.Text1, temp11.textfont, temp11.Bordercolor1,
                temp11.Borderwidth1, temp11.Borderstyle1, flag, temp11.Forcolorstyle,
                temp11.Backcolorstyle, temp11.Bordercheck, temp11.Control, temp11.imgpath,
                temp11.image, temp11.ID, temp11.Brightness, temp11.Gamma, temp11.Contrast, temp11.Hue,
                temp11.gray, temp11.invert, temp11.flipvertical, temp11.fliphorizontal,
                temp11.Picturebordercheck, temp11.baralign, temp11.barlblloc, temp11.barsource,temp11.bardataset,temp11.barencode,temp11.barrotate,
                temp11.enable, temp11.startcap, temp11.endcap, temp11.linedirection, temp11.linepoint1, temp11.linepoint2, temp11.linecolor, temp11.bardata, temp11.barcount,
                temp11.shadowcheck, temp11.shdwangle1, temp11.shdwangle2, temp11.shdwcolr, temp11.TextOrientation,
                temp11.toolbordercheck, temp11.stringalign, temp11.txtautochk, temp11.arcstartangle, temp11.arcsweepangle,
                temp11.toolbordercheck, temp11.stringalign, temp11.txtautochk, temp11.txtshrink, temp11.dupshdw1, temp11.dupshdw2, temp11.barchk,
                temp11.pencilshape, temp11.duptxtfont, temp11.barsize, temp11.identification, temp11.TabIndex));
            temp11.MouseClick += new MouseEventHandler(click);
            MainForm.mainfrm.Dirty = true;
            MainForm.mainfrm.un.Enabled = true;
            MainForm.mainfrm.undo.Enabled = true;
            // The item is added only after its snapshot, so temp2 holds the size and location set
            // above.
            this.Controls.Add(temp11);
            // Once the item is added, Parent is this canvas. Invalidating it makes OnPaint run,
            // and OnPaint is where the label's text is drawn.
            temp11.Parent.Invalidate();
            temp11.BringToFront();
            MainForm.mainfrm.dynamicflag = true;
            // When a background image is present, the adjustment values are written back to
            // MainForm's track bars.
            if (dskimg != null)
            {
                chngecolor();
            }
        }

        #region Template
        /// <summary>
        /// Loads canvas settings from template records. For each record it reads the zoom box into
        /// current and copies the watermark, background, outline, shape, size, grid and disc
        /// settings. It then calls blankfrmtsize, which recomputes wd1, ht1 and ft and rescales the
        /// items. When Child1's tempflag is set, the background and size come from Child1 instead
        /// of the record. Any exception stops the loop silently.
        /// </summary>
        public void retchildrecord1(Template1 t, bool b, string f)
        {
            active = f;
            templaterecord1 = t;
            templaterecordstatus = b;
            graphicstatus = false;
            try
            {
                // With several records, each overwrites the same fields, so the values of the last
                // record remain.
                foreach (input a in templaterecord1)
                {
                    MainForm.mainfrm.dynamicflag = false;
                    currentzoom = MainForm.mainfrm.tZoom.Text;
                    string newtext = "";
                    newtext = currentzoom.Replace("%", "").Trim();
                    // Zoom box text such as "75%" becomes 75. Text that is not a number throws,
                    // and the empty catch ends the load.
                    current = System.Convert.ToInt32(newtext);
                    MainForm.mainfrm.dynamicflag = false;
                    // Empty watermark text switches the watermark off.
                    if (a.watertext != "")
                    {
                        watermarkcheck = true;
                    }
                    else
                    {
                        watermarkcheck = false;
                    }
                    watermrkclr = a.watercolor;
                    watermarkfont = a.waterfont;
                    waterfont1 = a.waterfont1;
                    watermarktext = a.watertext;
                    watermarkposition = a.waterposition;
                    watermarkopacity = a.wateropacity;
                    MainForm.mainfrm.retshape = a.shape;
                    // When Child1's tempflag is set, this canvas copies Child1's background,
                    // outline, shape and size instead of the record's.
                    if (Child1.child.tempflag == true)
                    {
                        clr = Child1.child.clr;
                        clrg = Child1.child.clrg;
                        ctype = Child1.child.ctype;
                        anstyle = Child1.child.anstyle;
                        borderflag = Child1.child.borderflag;
                        style = Child1.child.style;
                        imgfiller = Child1.child.imgfiller;
                        chldbrdrclr = Child1.child.chldbrdrclr;

                        // The outline width is at least 4: 2 becomes 4, and 6 stays 6.
                        if (Child1.child.chldbrdrwd < 4)
                        {
                            chldbrdrwd = 4;
                        }
                        else
                        {
                            chldbrdrwd = Child1.child.chldbrdrwd;
                        }
                        chlddash = Child1.child.chlddash;
                        gtshpe = Child1.child.gtshpe;
                        wd = Child1.child.wd;
                        ht = Child1.child.ht;
                        wd1 = Child1.child.wd1;
                        ht1 = Child1.child.ht1;
                        dskimg = Child1.child.dskimg;
                        imgfiller = Child1.child.imgfiller;
                        dummyimage = Child1.child.dummyimage;
                        imgtext = Child1.child.imgtext;
                    }
                    else
                    {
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

                        // Images are loaded only for an "Image" background. Other types set both
                        // images to null, and a null dskimg later skips the track bar and preview
                        // updates.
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
                    }
                    // pictureBox5 shows the background image now in effect, whichever source it
                    // came from.
                    if (dskimg != null)
                    {
                        MainForm.mainfrm.pictureBox5.BackgroundImage = MyGetSet.SET_IMAGE_DIMENSION(dskimg);
                    }
                    gridcolor = a.gridcolor;
                    stddisc1 = a.stddisc1;
                    stddisc2 = a.stddisc2;
                    mindisc1 = a.mindisc1;
                    mindisc2 = a.mindisc2;
                    // The ft, wd1 and ht1 taken from the record are replaced when blankfrmtsize
                    // runs at the end of this iteration.
                    ft = a.fitwindwsize;
                    SideGridView = a.grid;
                    // Image adjustments come from the record only when there is a background
                    // image.
                    if (dskimg != null)
                    {
                        brightness = a.bright;
                        hue = a.hue;
                        gamma = a.gamma;
                        contrast = a.contrast;
                    }
                    SideGridType = a.Gridtype;
                    gridsize = a.GridSize;
                    wd1 = a.size.Width;
                    ht1 = a.size.Height;
                    // zoomper is reset through the field, so the rulers are not updated here.
                    // blankfrmtsize then sets Zoom to 1 through the property.
                    zoomper = 1;
                    // blankfrmtsize takes the height first and the width second, so passing ht, wd
                    // leaves wd and ht unchanged.
                    blankfrmtsize(ht, wd);
                }
            }

            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// When b is true, OnPaint draws the fixed white rectangle instead of the configured
        /// background.
        /// </summary>
        public void retgraphicstatus(bool b)
        {
            graphicstatus = b;
        }
        #region tempblankfrmtsize
        /// <summary>
        /// Uses the same size rule and swapped argument order as blankfrmtsize. It sets only wd,
        /// ht, wd1, ht1, width, height and ft, and recentres the canvas at zoom 1. It does not
        /// rescale items or write to the zoom box.
        /// </summary>
        public void tempblankfrmtsize(decimal d1, decimal d2)
        {
            try
            {
                wd = System.Convert.ToInt32(d2);
                ht = System.Convert.ToInt32(d1);
                width = System.Convert.ToDouble(d2) * 3.77;
                height = System.Convert.ToDouble(d1) * 3.77;

                if (wd <= 200 && ht <= 200)
                {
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
                this.Zoom = 1;
                this.CenterDrawingArea(this.Zoom);
                int wdsz = wd1 * 100 / wd;
                int htsz = ht1 * 100 / ht;

                // Example: 100 x 150 gives wd1 150 and ht1 225, so both percentages are 150 and ft
                // is 150.
                ft = System.Convert.ToInt32((wdsz + htsz) / 2);

                string str = System.Convert.ToString(ft);

                str += "%";
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region fullsize
        /// <summary>
        /// Switches the display to 100%. The items are scaled back by 100 / current, where current
        /// comes from MainForm's tempcurrentzoom. The display size becomes the base size, the zoom
        /// box shows 100%, and the disc sizes are rescaled against the fit factor ft.
        /// </summary>
        public void fullpercent()
        {
            string s1 = "";
            string newtext = "";
            // '%' is replaced by a space and the text is trimmed, so "50%" gives 50. An empty or
            // non-numeric value throws to retsizestatus, which shows the message.
            newtext = MainForm.mainfrm.tempcurrentzoom.Replace("%", " ").Trim();
            current = System.Convert.ToInt32(newtext);
            // At 100% the display size equals the base size: 210 x 297 stays 210 x 297.
            wd1 = wd;
            ht1 = ht;

            zoomper = 1;
            // controlsizeflag is false while the zoom box text changes and is true again before
            // ZoomInOut1 runs. ZoomInOut1 does nothing while the flag is false.
            MainForm.mainfrm.controlsizeflag = false;
            MainForm.mainfrm.tZoom.Text = 100.ToString() + "%";
            currentzoom = MainForm.mainfrm.tZoom.Text;
            MainForm.mainfrm.controlsizeflag = true;
            // The disc sizes grow as ft shrinks. ft 50 gives 80, 160, 120 and 240, and ft 100
            // keeps 40, 80, 60 and 120. With ft at 0, the double division gives infinity and
            // Convert.ToInt32 throws OverflowException.
            stddisc1 = System.Convert.ToInt32(4000d / ft);
            stddisc2 = System.Convert.ToInt32(8000d / ft);
            mindisc1 = System.Convert.ToInt32(6000d / ft);
            mindisc2 = System.Convert.ToInt32(12000d / ft);

            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            s1 = MainForm.mainfrm.tZoom.Text.Replace("%", "").Trim();
            MainForm.mainfrm.currentvalue = System.Convert.ToInt32(s1);
            MainForm.mainfrm.removevalue = System.Convert.ToInt32(s1);

            // The panel is resized and recentred to the new wd1 and ht1 before the items are
            // rescaled.
            CenterDrawingArea(zoomper);

            // Each item is divided by current / 100: from 50%, every size, font and location
            // doubles.
            this.ZoomInOut1(current, true);
        }
        #endregion

        /// <summary>
        /// Recomputes wd1, ht1 and ft from wd and ht with the blankfrmtsize rule and changes
        /// nothing else: no centring and no item rescaling. A zero wd or ht throws
        /// DivideByZeroException to the caller.
        /// </summary>
        public void fitsize()
        {
            if (wd <= 200 && ht <= 200)
            {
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
            int wdsz = wd1 * 100 / wd;
            int htsz = ht1 * 100 / ht;
            ft = System.Convert.ToInt32((wdsz + htsz) / 2);

        }

        #region fitwindow
        /// <summary>
        /// Chooses a fit factor from the canvas height and the height of MainForm's panel1. The
        /// base height times 3.78 is stepped by half its value, so the factor can only end as 25,
        /// 50, 100 or 150. It then sets wd1, ht1 and ft, writes ft to the zoom box, resets the disc
        /// sizes, recentres the canvas and rescales the items from the Temp_Zoom_Index percentage
        /// to ft.
        /// </summary>
        public void fitwindow()
        {
            // Math.Round to two places makes this 3.78, slightly above the 3.7795 that
            // CenterDrawingArea uses.
            double unitconv = System.Math.Round(3.7795275590551185, 2);
            double conttmpheight = ht * unitconv;
            string tmp1 = "";
            // This local string hides the temp2 field inside this method.
            string temp2 = "";


            temp2 = MainForm.mainfrm.Temp_Zoom_Index;

            temp2 = temp2.Replace("%", "");

            current = Convert.ToInt32(temp2);
            double childhtxcont = conttmpheight;
            int fittowinzoomfactor = 100;
            // The step is half the full height. For ht 297 the full height is 1122.66 and a step
            // is 561.33.
            double dectmp = ((conttmpheight) * 50.0) / 100.0;
            // If the canvas is too tall for the panel, it steps down by halves until it fits. With
            // a 700-pixel panel, the first step gives 561.33, which is at most 690, and a factor
            // of 50. A panel under about 571 pixels needs a second step, which reaches 0 and then
            // 25.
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
                while ((MainForm.mainfrm.panel1.Height - 10) > childhtxcont)
                {
                    childhtxcont += dectmp;
                    fittowinzoomfactor = fittowinzoomfactor + 50;
                    break;
                }
            }
            // Steps back when the result no longer fits. With a 1500-pixel panel, 1683.99 exceeds
            // 1490, so the factor returns to 100. This step also applies when the panel is at most
            // 10 pixels taller than the canvas, which gives 50. After a downward step in the loop,
            // this test does not pass.
            if (MainForm.mainfrm.panel1.Height - 10 < childhtxcont)
            {
                childhtxcont = childhtxcont - dectmp;
                fittowinzoomfactor = fittowinzoomfactor - 50;
            }
            // A factor of 0 or below becomes 25, so ft is never zero here.
            if (fittowinzoomfactor <= 0)
            {
                fittowinzoomfactor = 25;
            }


            // Integer division: at 50%, wd 210 gives 105 and ht 297 gives 148.
            wd1 = ((wd * fittowinzoomfactor) / 100);
            ht1 = ((ht * fittowinzoomfactor) / 100);
            ft = fittowinzoomfactor;
            zoomper = 1;

            // controlsizeflag stays false while the zoom box text is written. The zoom methods do
            // nothing while it is false.
            MainForm.mainfrm.controlsizeflag = false;

            MainForm.mainfrm.tZoom.Text = ft.ToString();
            currentzoom = MainForm.mainfrm.tZoom.Text;

            MainForm.mainfrm.controlsizeflag = true;

            // contol is read back from the text just written. While the box keeps that text, every
            // ratio contol / ft is 1, so the discs return to 40, 80, 60 and 120.
            int contol = int.Parse(currentzoom.Replace("%", "").Trim());
            stddisc1 = ((40 * contol) / ft);
            stddisc2 = ((80 * contol) / ft);
            mindisc1 = ((60 * contol) / ft);
            mindisc2 = ((120 * contol) / ft);

            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            tmp1 = MainForm.mainfrm.tZoom.Text.Replace("%", "");
            MainForm.mainfrm.currentvalue = System.Convert.ToInt32(tmp1);
            MainForm.mainfrm.removevalue = System.Convert.ToInt32(tmp1);
            CenterDrawingArea(zoomper);
            // The items scale by ft / current; going from 100 to 50 halves them.
            this.ZoomInOutfittowindow(current, ft);
        }
        #endregion

        /// <summary>
        /// true switches to 100% through fullpercent, and false switches to the fitted size through
        /// fitwindow. panel1 is refreshed afterwards, and any exception is reported in a message
        /// box.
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

        /// <summary>
        /// Stores the main form in MainForm's static field. Most methods in this class read that
        /// field, so it must be set before they run.
        /// </summary>
        public void retmainid(MainForm main)
        {
            MainForm.mainfrm = main;
        }

        #region passdata
        /// <summary>
        /// Sets the outline shape and clears graphicstatus. Invalidate makes OnPaint build the new
        /// path, clip and window region.
        /// </summary>
        public void getshape(string str)
        {
            gtshpe = str;
            graphicstatus = false;
            this.Invalidate();
        }

        /// <summary>
        /// Sets all background and outline settings at once and repaints. img must be non-null when
        /// s is "Image", because OnPaint copies it into a Bitmap. borwd is used as given, without
        /// the minimum of 4 that template loading applies.
        /// </summary>
        public void getcolor(Color c, Color cg, string s, int ang, Image img, string s2, Color borclr, int borwd, DashStyle dsh, Image dummy)
        {
            clr = c;
            clrg = cg;
            ctype = s;
            anstyle = ang;
            dskimg = img;
            dummyimage = dummy;
            imgfiller = s2;
            graphicstatus = false;
            chldbrdrclr = borclr;
            chldbrdrwd = borwd;
            chlddash = dsh;
            this.Invalidate();
        }

        /// <summary>
        /// Gives con a width of wd rounded and a height of conht plus ht truncated. For example, wd
        /// 100.6, ht 20.7 and conht 10 give 101 x 30. The first Size assignment is replaced by the
        /// second.
        /// </summary>
        public void setsize(float wd, float ht, int conht, UserControl2 con)
        {
            con.Size = new Size((int)wd, (int)ht);
            int height = System.Math.Abs(con.Right - Child1.child.Right);
            con.Size = new Size(System.Convert.ToInt32(wd), conht + (int)ht);
            height = height - this.Width;
        }
        #endregion

        /// <summary>
        /// Adds a picture item for image i loaded from path l. It has neutral adjustments
        /// (brightness 0, contrast and gamma 100, hue 0), a thin black solid border that is
        /// switched off, and stretch layout. It is scaled to the zoom box and stored in temp2. A
        /// null image adds nothing.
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

                    // The ID comes from this canvas's hash code, not from the new item's.
                    id = this.GetHashCode();
                    temp12.ID = id;
                    ImageList imagelist = new ImageList();
                    imagelist.Images.Add(getlibimg);
                    // _imgpath is the path that click checks with File.Exists before it opens the
                    // picture panel.
                    temp12._imgpath = getlibpath;
                    temp12.img = getlibimg;
                    temp12._orignalimage = getlibimg;
                    // A fifth of the canvas pixel size from the last CenterDrawingArea call: a 397
                    // x 563 canvas puts the item at (79, 112).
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
                    // resizecontrol scales the item's default size and font by the zoom box
                    // percentage. OnPaint draws the image stretched into the item's Bounds.
                    resizecontrol(temp12, current, ft);
                    PickBox.picbox.WireControl(temp12);

                    int flag = 1;
                    string s1 = temp12._wingfonttext;
                    string s2 = temp12._wingfontname;
                    temp2.Add1(new Classinputstore(temp12.BackgroundImage, temp12.Name, temp12.BackColor,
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

                    // Only the local ImageList is disposed; the item keeps its own reference to
                    // the image.
                    imagelist.Dispose();
                }
                // This runs whenever a background image is present, even when no item was added.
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

        #region fontcontrols
        /// <summary>
        /// Adds a decorative glyph item. s is the glyph text, f the font family name, f1 is stored,
        /// and st becomes the item's control name. Families in the lists below get a saddle brown
        /// fill marked "Fill Color :". The item is sized to the glyph, scaled to the zoom box,
        /// stored in temp2 and added on top of the canvas.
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
                Wingdingsfont temp = new Wingdingsfont(wingfont, wingfonttype);
                id = this.GetHashCode();
                temp.ID = id;
                temp.Location = new Point((width1 / 5), (height2 / 5));
                temp.transparency = 255;
                temp.toolbordercheck = false;


                // Every list below applies the same settings. A family in none of them keeps the
                // defaults from the Wingdingsfont constructor.
                if (wingfonttype == "AEZ wedding dings" || wingfonttype == "RomanticShadows" || wingfonttype == "Sewing Patterns" || wingfonttype == "wmdance" || wingfonttype == "Love Romance" || wingfonttype == "MusicInstruments")
                {
                    temp.color1 = Color.SaddleBrown;
                    temp.color2 = Color.SaddleBrown;
                    temp.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "ap_justhearts" || wingfonttype == "Heartland Hearts" || wingfonttype == "Hearts Galore" || wingfonttype == "Hearts BV")
                {
                    temp.color1 = Color.SaddleBrown;
                    temp.color2 = Color.SaddleBrown;
                    temp.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "Flower Shower" || wingfonttype == "Roses! Roses!" || wingfonttype == "wmflowers1" || wingfonttype == "wmflowers3" || wingfonttype == "JI Nature Bats")
                {
                    temp.color1 = Color.SaddleBrown;
                    temp.color2 = Color.SaddleBrown;
                    temp.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "ap fancy frames" || wingfonttype == "ap_hearts" || wingfonttype == "Frames" || wingfonttype == "FramesAndBorders" || wingfonttype == "FramesAndBordersIII" || wingfonttype == "Corners 2" || wingfonttype == "Ornamental Frames I")
                {
                    temp.color1 = Color.SaddleBrown;
                    temp.color2 = Color.SaddleBrown;
                    temp.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "Eutemia Ornaments" || wingfonttype == "Nymphette" || wingfonttype == "WWDesigns")
                {
                    temp.color1 = Color.SaddleBrown;
                    temp.color2 = Color.SaddleBrown;
                    temp.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "Patternalia" || wingfonttype == "Peoni Patterns" || wingfonttype == "Rosette110621" || wingfonttype == "SVGfont 1")
                {
                    temp.color1 = Color.SaddleBrown;
                    temp.color2 = Color.SaddleBrown;
                    temp.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "Carr Balloons" || wingfonttype == "Komika Bubbles")
                {
                    temp.color1 = Color.SaddleBrown;
                    temp.color2 = Color.SaddleBrown;
                    temp.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "Roman Catholic" || wingfonttype == "JFC" || wingfonttype == "Mexican Ornaments" || wingfonttype == "wmreligious1" || wingfonttype == "Ganpati SymboLys 01" || wingfonttype == "AGA Arabesque")
                {
                    temp.color1 = Color.SaddleBrown;
                    temp.color2 = Color.SaddleBrown;
                    temp.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "Butterflies" || wingfonttype == "ButterflyHeaven" || wingfonttype == "Tribal Butterflies" || wingfonttype == "KR Butterflies")
                {
                    temp.color1 = Color.SaddleBrown;
                    temp.color2 = Color.SaddleBrown;
                    temp.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "Super Stars" || wingfonttype == "Symmetric Things 2" || wingfonttype == "WWFreebie")
                {
                    temp.color1 = Color.SaddleBrown;
                    temp.color2 = Color.SaddleBrown;
                    temp.hatchstyle = "Fill Color :";
                }
                if (wingfonttype == "KR Wedding" || wingfonttype == "WedDing" || wingfonttype == "wmwedding" || wingfonttype == "GE The Bride and Groom")
                {
                    temp.color1 = Color.SaddleBrown;
                    temp.color2 = Color.SaddleBrown;
                    temp.hatchstyle = "Fill Color :";
                }

                Graphics gr = temp.CreateGraphics();
                // _controlname takes st, the shape name passed in.
                temp._controlname = retshape;
                temp.Control = false;

                temp._wingfontname = wingfonttype;
                temp._wingfonttext = wingfont;
                // The glyph is measured at a point size equal to the item's smaller side; a 40 x
                // 30 item is measured at 30. An item with a zero side keeps its size.
                int sze = System.Math.Min(temp.Width, temp.Height);
                Font dsign;
                SizeF sz;
                if (sze != 0)
                {
                    dsign = new Font(wingfonttype, sze);
                    sz = gr.MeasureString(wingfont, dsign);
                    temp.Size = new Size(System.Convert.ToInt32(sz.Width), System.Convert.ToInt32(sz.Height));
                }
                // WireControl and resizecontrol run after the glyph sizing, so temp2 stores the
                // scaled size.
                PickBox.picbox.WireControl(temp);
                resizecontrol(temp, current, ft);
                int flag = 1;
                string s1 = temp._wingfonttext;
                string s2 = temp._wingfontname;
                temp2.Add1(new Classinputstore(temp.BackgroundImage, temp.Name, temp.BackColor,
                    temp.Wordtext, temp.Width, temp.Height, temp.Location, temp.Font, temp._wingfonttext,
                    temp._wingfontname, temp.Color, temp.Borderwidth, temp.Dashstyle, temp.color1,
                    temp.color2, temp.transparency, temp.rotate, temp.hatchstyle,
                    temp.Hatch, temp.gradientrotate, temp.forcolor1, temp.forcolor2,
                    temp.backcolor1, temp.backcolor2, temp.forangle, temp.backangle,
                    temp.RotationAngle1, temp.Text1, temp.textfont, temp.Bordercolor1,
                    temp.Borderwidth1, temp.Borderstyle1, flag, temp.Forcolorstyle,
                    temp.Backcolorstyle, temp.Bordercheck, temp.Control, temp.imgpath,
                    temp.image, temp.ID, temp.Brightness, temp.Gamma, temp.Contrast, temp.Hue,
                    temp.gray, temp.invert, temp.flipvertical, temp.fliphorizontal,
                    temp.Picturebordercheck, temp.baralign, temp.barlblloc, temp.barsource,temp.bardataset,temp.barencode,temp.barrotate,
                    temp.enable, temp.startcap, temp.endcap, temp.linedirection, temp.linepoint1, temp.linepoint2, temp.linecolor, temp.bardata, temp.barcount,
                    temp.shadowcheck, temp.shdwangle1, temp.shdwangle2, temp.shdwcolr, temp.TextOrientation,
                    temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.arcstartangle, temp.arcsweepangle,
                    temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.txtshrink, temp.dupshdw1, temp.dupshdw2, temp.barchk,temp.pencilshape,
                    temp.duptxtfont,temp.barsize, temp.identification, temp.TabIndex));
                temp.MouseClick += new MouseEventHandler(click);
                MainForm.mainfrm.Dirty = true;
                MainForm.mainfrm.un.Enabled = true;
                MainForm.mainfrm.undo.Enabled = true;
                this.Controls.Add(temp);
                temp.Parent.Invalidate();
                temp.BringToFront();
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
        #endregion

        #region retshape
        /// <summary>
        /// Adds one item for the tool named s. Each branch sets defaults for its type, places the
        /// item at a fifth of the canvas size and scales it by the zoom box percentage. It then
        /// wires PickBox, stores a snapshot with flag 1, attaches the click handler and adds the
        /// item on top. A name with no branch adds nothing, and an exception in any branch ends in
        /// a message box.
        /// </summary>
        public void gettoolshape(string s)
        {
            this.Cursor = Cursors.Arrow;

            pencilflag = false;
            retshape = s;
            int flag = 1;
            try
            {

                // A barcode starts with a fixed default text, UPC-A encoding and an 80 x 50 bar
                // size inside a 132 x 98 item. Its image comes from MainForm's pictureBox22.
                if (retshape == "Barcode")
                {
                    barcode tmp = new barcode();
                    id = tmp.GetHashCode();
                    tmp.ID = id;
                    tmp._color1 = Color.Black;
                    tmp._color2 = Color.White;
                    tmp.text = "038000356216";
                    tmp._baralign = "Center";
                    tmp._barlblloc = "BottomCenter";
                    tmp._barsource = "Manual";
                    tmp._bardataset = "";
                    tmp._barencode = "UPC-A";
                    tmp._barrotate = "RotateNoneFlipNone";
                    tmp.barchk = false;
                    tmp._control = false;
                    tmp._barcount = 0;
                    tmp.tfont = new Font("Ariel", 14, FontStyle.Regular);
                    tmp.duptxtfont = new Font("Ariel", 14, FontStyle.Regular);
                    tmp.barsize = new Size(System.Convert.ToInt32(80), System.Convert.ToInt32(50));
                    tmp._bordercheck = true;
                    tmp.img = MainForm.mainfrm.pictureBox22.BackgroundImage;

                    tmp._shdwangle1 = 35;
                    tmp.shdwangle2 = 26;

                    PickBox.picbox.WireControl(tmp);

                    string s1 = tmp._wingfonttext;
                    tmp.Location = new Point((width1 / 5), (height2 / 5));
                    tmp.Size = new Size(132, 98);
                    // Scaled after the explicit 132 x 98 size, so at 50% it becomes 66 x 49.
                    resizecontrol(tmp, current, ft);
                    string s2 = tmp._wingfontname;
                    temp2.Add1(new Classinputstore(tmp.BackgroundImage, tmp.Name, tmp.BackColor,
                        tmp.Wordtext, tmp.Width, tmp.Height, tmp.Location, tmp.Font, tmp._wingfonttext,
                        tmp._wingfontname, tmp.Color, tmp.Borderwidth, tmp.Dashstyle, tmp.color1,
                        tmp.color2, tmp.transparency, tmp.rotate, tmp.hatchstyle,
                        tmp.Hatch, tmp.gradientrotate, tmp.forcolor1, tmp.forcolor2,
                        tmp.backcolor1, tmp.backcolor2, tmp.forangle, tmp.backangle,
                        tmp.RotationAngle1, tmp.Text1, tmp.textfont, tmp.Bordercolor1,
                        tmp.Borderwidth1, tmp.Borderstyle1, flag, tmp.Forcolorstyle,
                        tmp.Backcolorstyle, tmp.Bordercheck, tmp.Control, tmp.imgpath,
                        tmp.image, tmp.ID, tmp.Brightness, tmp.Gamma, tmp.Contrast, tmp.Hue,
                        tmp.gray, tmp.invert, tmp.flipvertical, tmp.fliphorizontal,
                        tmp.Picturebordercheck, tmp.baralign, tmp.barlblloc, tmp.barsource,tmp.bardataset,tmp.barencode,tmp.barrotate,
                        tmp.enable, tmp.startcap, tmp.endcap, tmp.linedirection, tmp.linepoint1, tmp.linepoint2, tmp.linecolor, tmp.bardata, tmp.barcount,
                        tmp.shadowcheck, tmp.shdwangle1, tmp.shdwangle2, tmp.shdwcolr, tmp.TextOrientation,
                        tmp.toolbordercheck, tmp.stringalign, tmp.txtautochk, tmp.arcstartangle, tmp.arcsweepangle,
                        tmp.toolbordercheck, tmp.stringalign, tmp.txtautochk, tmp.txtshrink, tmp.dupshdw1, tmp.dupshdw2, tmp.barchk, tmp.pencilshape, 
                        tmp.duptxtfont,tmp.barsize, tmp.identification, tmp.TabIndex));
                    // A double-click opens the barcode editor through img_click.
                    tmp.DoubleClick += new EventHandler(img_click);
                    tmp.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(tmp);
                    tmp.Parent.Invalidate();
                    tmp.BringToFront();
                }

                // Rectangle, Ellipse, Triangle, Star, WordArt, Pie, Custom Polygon, Rounded
                // Rectangle and Diamond share these defaults: an orange-to-white gradient fill at
                // alpha 250 and a border width of 2. OnPaint chooses each item's outline by its
                // Name.
                if (retshape == "Rectangle")
                {
                    UserControlrec temp = new UserControlrec();
                    // Here the ID is the canvas's hash code. The Barcode, Arc, Text, Rounded
                    // Rectangle, Diamond, Line and Signature branches use the new item's own hash
                    // code instead.
                    id = this.GetHashCode();
                    temp.ID = id;
                    temp._borderwidth = 2;
                    temp.color1 = Color.Orange;
                    temp.color2 = Color.White;
                    temp.hatchstyle = "Fill Gradient :";
                    temp.transparency = 250;
                    temp.Location = new Point((width1 / 5), (height2 / 5));
                    resizecontrol(temp, current, ft);
                    temp.Control = false;
                    temp._controlname = retshape;
                    PickBox.picbox.WireControl(temp);

                    string s1 = temp._wingfonttext;
                    string s2 = temp._wingfontname;
                    temp2.Add1(new Classinputstore(temp.BackgroundImage, temp.Name, temp.BackColor,
                        temp.Wordtext, temp.Width, temp.Height, temp.Location, temp.Font, temp._wingfonttext,
                        temp._wingfontname, temp.Color, temp.Borderwidth, temp.Dashstyle, temp.color1,
                        temp.color2, temp.transparency, temp.rotate, temp.hatchstyle,
                        temp.Hatch, temp.gradientrotate, temp.forcolor1, temp.forcolor2,
                        temp.backcolor1, temp.backcolor2, temp.forangle, temp.backangle,
                        temp.RotationAngle1, temp.Text1, temp.textfont, temp.Bordercolor1,
                        temp.Borderwidth1, temp.Borderstyle1, flag, temp.Forcolorstyle,
                        temp.Backcolorstyle, temp.Bordercheck, temp.Control, temp.imgpath,
                        temp.image, temp.ID, temp.Brightness, temp.Gamma, temp.Contrast, temp.Hue,
                        temp.gray, temp.invert, temp.flipvertical, temp.fliphorizontal,
                        temp.Picturebordercheck, temp.baralign, temp.barlblloc, temp.barsource, temp.bardataset,temp.barencode,temp.barrotate,
                        temp.enable, temp.startcap, temp.endcap, temp.linedirection, temp.linepoint1, temp.linepoint2, temp.linecolor, temp.bardata, temp.barcount,
                        temp.shadowcheck, temp.shdwangle1, temp.shdwangle2, temp.shdwcolr, temp.TextOrientation,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.arcstartangle, temp.arcsweepangle,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.txtshrink, temp.dupshdw1, temp.dupshdw2, temp.barchk, temp.pencilshape, 
                        temp.duptxtfont,temp.barsize, temp.identification, temp.TabIndex));
                    temp.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(temp);
                    temp.Parent.Invalidate();
                    temp.BringToFront();
                }

                if (retshape == "Ellipse")
                {
                    UserControl1 temp = new UserControl1();
                    id = this.GetHashCode();
                    temp.ID = id;
                    temp._controlname = retshape;
                    temp.color1 = Color.Orange;
                    temp.color2 = Color.White;
                    temp.hatchstyle = "Fill Gradient :";
                    temp.transparency = 250;
                    temp.Location = new Point((width1 / 5), (height2 / 5));
                    temp._borderwidth = 2;
                    resizecontrol(temp, current, ft);
                    temp.Control = false;
                    PickBox.picbox.WireControl(temp);

                    string s1 = temp._wingfonttext;
                    string s2 = temp._wingfontname;
                    temp2.Add1(new Classinputstore(temp.BackgroundImage, temp.Name, temp.BackColor,
                        temp.Wordtext, temp.Width, temp.Height, temp.Location, temp.Font, temp._wingfonttext,
                        temp._wingfontname, temp.Color, temp.Borderwidth, temp.Dashstyle, temp.color1,
                        temp.color2, temp.transparency, temp.rotate, temp.hatchstyle,
                        temp.Hatch, temp.gradientrotate, temp.forcolor1, temp.forcolor2,
                        temp.backcolor1, temp.backcolor2, temp.forangle, temp.backangle,
                        temp.RotationAngle1, temp.Text1, temp.textfont, temp.Bordercolor1,
                        temp.Borderwidth1, temp.Borderstyle1, flag, temp.Forcolorstyle,
                        temp.Backcolorstyle, temp.Bordercheck, temp.Control, temp.imgpath,
                        temp.image, temp.ID, temp.Brightness, temp.Gamma, temp.Contrast, temp.Hue,
                        temp.gray, temp.invert, temp.flipvertical, temp.fliphorizontal,
                        temp.Picturebordercheck, temp.baralign, temp.barlblloc, temp.barsource,temp.bardataset,temp.barencode,temp.barrotate,
                        temp.enable, temp.startcap, temp.endcap, temp.linedirection, temp.linepoint1, temp.linepoint2, temp.linecolor, temp.bardata, temp.barcount,
                        temp.shadowcheck, temp.shdwangle1, temp.shdwangle2, temp.shdwcolr, temp.TextOrientation,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.arcstartangle, temp.arcsweepangle,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.txtshrink, temp.dupshdw1, temp.dupshdw2, temp.barchk, temp.pencilshape, 
                        temp.duptxtfont,temp.barsize, temp.identification, temp.TabIndex));
                    temp.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(temp);
                    temp.Parent.Invalidate();
                    temp.BringToFront();
                }
                // Arc has a white fill and its border switched on, so OnPaint strokes the curve
                // with the border pen. Here WireControl runs before resizecontrol.
                if (retshape == "Arc")
                {
                    Arc temp = new Arc();
                    id = temp.GetHashCode();
                    temp.ID = id;
                    temp.toolbordercheck = true;
                    temp.color1 = Color.White;
                    temp.color2 = Color.White;
                    temp.hatchstyle = "Fill Gradient :";
                    temp.transparency = 250;
                    temp.Location = new Point((width1 / 5), (height2 / 5));
                    temp._borderwidth = 2;
                    temp._controlname = retshape;
                    PickBox.picbox.WireControl(temp);
                    resizecontrol(temp, current, ft);
                    string s1 = temp._wingfonttext;
                    string s2 = temp._wingfontname;
                    temp2.Add1(new Classinputstore(temp.BackgroundImage, temp.Name, temp.BackColor,
                        temp.Wordtext, temp.Width, temp.Height, temp.Location, temp.Font, temp._wingfonttext,
                        temp._wingfontname, temp.Color, temp.Borderwidth, temp.Dashstyle, temp.color1,
                        temp.color2, temp.transparency, temp.rotate, temp.hatchstyle,
                        temp.Hatch, temp.gradientrotate, temp.forcolor1, temp.forcolor2,
                        temp.backcolor1, temp.backcolor2, temp.forangle, temp.backangle,
                        temp.RotationAngle1, temp.Text1, temp.textfont, temp.Bordercolor1,
                        temp.Borderwidth1, temp.Borderstyle1, flag, temp.Forcolorstyle,
                        temp.Backcolorstyle, temp.Bordercheck, temp.Control, temp.imgpath,
                        temp.image, temp.ID, temp.Brightness, temp.Gamma, temp.Contrast, temp.Hue,
                        temp.gray, temp.invert, temp.flipvertical, temp.fliphorizontal,
                        temp.Picturebordercheck, temp.baralign, temp.barlblloc, temp.barsource,temp.bardataset,temp.barencode,temp.barrotate,
                        temp.enable, temp.startcap, temp.endcap, temp.linedirection, temp.linepoint1, temp.linepoint2, temp.linecolor, temp.bardata, temp.barcount,
                        temp.shadowcheck, temp.shdwangle1, temp.shdwangle2, temp.shdwcolr, temp.TextOrientation,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.arcstartangle, temp.arcsweepangle,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.txtshrink, temp.dupshdw1, temp.dupshdw2, temp.barchk, temp.pencilshape, 
                        temp.duptxtfont,temp.barsize, temp.identification, temp.TabIndex));

                    temp.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(temp);
                    temp.Parent.Invalidate();
                    temp.BringToFront();
                }
                if (retshape == "Triangle")
                {
                    UserControl_traingle temp = new UserControl_traingle();
                    id = this.GetHashCode();
                    temp.ID = id;
                    temp.color1 = Color.Orange;
                    temp.color2 = Color.White;
                    temp.hatchstyle = "Fill Gradient :";
                    temp.transparency = 250;
                    temp.Location = new Point((width1 / 5), (height2 / 5));
                    temp._borderwidth = 2;
                    resizecontrol(temp, current, ft);
                    temp.Control = false;
                    temp._controlname = retshape;
                    PickBox.picbox.WireControl(temp);
                    string s1 = temp._wingfonttext;
                    string s2 = temp._wingfontname;
                    temp2.Add1(new Classinputstore(temp.BackgroundImage, temp.Name, temp.BackColor,
                        temp.Wordtext, temp.Width, temp.Height, temp.Location, temp.Font, temp._wingfonttext,
                        temp._wingfontname, temp.Color, temp.Borderwidth, temp.Dashstyle, temp.color1,
                        temp.color2, temp.transparency, temp.rotate, temp.hatchstyle,
                        temp.Hatch, temp.gradientrotate, temp.forcolor1, temp.forcolor2,
                        temp.backcolor1, temp.backcolor2, temp.forangle, temp.backangle,
                        temp.RotationAngle1, temp.Text1, temp.textfont, temp.Bordercolor1,
                        temp.Borderwidth1, temp.Borderstyle1, flag, temp.Forcolorstyle,
                        temp.Backcolorstyle, temp.Bordercheck, temp.Control, temp.imgpath,
                        temp.image, temp.ID, temp.Brightness, temp.Gamma, temp.Contrast, temp.Hue,
                        temp.gray, temp.invert, temp.flipvertical, temp.fliphorizontal,
                        temp.Picturebordercheck, temp.baralign, temp.barlblloc, temp.barsource,temp.bardataset,temp.barencode,temp.barrotate,
                        temp.enable, temp.startcap, temp.endcap, temp.linedirection, temp.linepoint1, temp.linepoint2, temp.linecolor, temp.bardata, temp.barcount,
                        temp.shadowcheck, temp.shdwangle1, temp.shdwangle2, temp.shdwcolr, temp.TextOrientation,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.arcstartangle, temp.arcsweepangle,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.txtshrink, temp.dupshdw1, temp.dupshdw2, temp.barchk, temp.pencilshape, 
                        temp.duptxtfont,temp.barsize, temp.identification, temp.TabIndex));
                    temp.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(temp);
                    temp.Parent.Invalidate();
                    temp.BringToFront();
                }
                if (retshape == "Star")
                {
                    UserControl_star temp = new UserControl_star();
                    id = this.GetHashCode();
                    temp.ID = id;
                    temp.color1 = Color.Orange;
                    temp.color2 = Color.White;
                    temp.hatchstyle = "Fill Gradient :";
                    temp.transparency = 250;
                    temp.Location = new Point((width1 / 5), (height2 / 5));
                    temp._borderwidth = 2;
                    resizecontrol(temp, current, ft);
                    temp.Control = false;
                    temp._controlname = retshape;
                    PickBox.picbox.WireControl(temp);

                    string s1 = temp._wingfonttext;
                    string s2 = temp._wingfontname;
                    temp2.Add1(new Classinputstore(temp.BackgroundImage, temp.Name, temp.BackColor,
                        temp.Wordtext, temp.Width, temp.Height, temp.Location, temp.Font, temp._wingfonttext,
                        temp._wingfontname, temp.Color, temp.Borderwidth, temp.Dashstyle, temp.color1,
                        temp.color2, temp.transparency, temp.rotate, temp.hatchstyle,
                        temp.Hatch, temp.gradientrotate, temp.forcolor1, temp.forcolor2,
                        temp.backcolor1, temp.backcolor2, temp.forangle, temp.backangle,
                        temp.RotationAngle1, temp.Text1, temp.textfont, temp.Bordercolor1,
                        temp.Borderwidth1, temp.Borderstyle1, flag, temp.Forcolorstyle,
                        temp.Backcolorstyle, temp.Bordercheck, temp.Control, temp.imgpath,
                        temp.image, temp.ID, temp.Brightness, temp.Gamma, temp.Contrast, temp.Hue,
                        temp.gray, temp.invert, temp.flipvertical, temp.fliphorizontal,
                        temp.Picturebordercheck, temp.baralign, temp.barlblloc, temp.barsource,temp.bardataset,temp.barencode,temp.barrotate,
                        temp.enable, temp.startcap, temp.endcap, temp.linedirection, temp.linepoint1, temp.linepoint2, temp.linecolor, temp.bardata, temp.barcount,
                        temp.shadowcheck, temp.shdwangle1, temp.shdwangle2, temp.shdwcolr, temp.TextOrientation,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.arcstartangle, temp.arcsweepangle,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.txtshrink, temp.dupshdw1, temp.dupshdw2, temp.barchk, temp.pencilshape, 
                        temp.duptxtfont,temp.barsize, temp.identification, temp.TabIndex));
                    temp.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(temp);
                    temp.Parent.Invalidate();
                    temp.BringToFront();
                }
                // WordArt is constructed with "ABCD", set in 48-point bold, and sized to the
                // measured Wordtext plus 5 pixels each way before zoom scaling.
                if (retshape == "WordArt")
                {
                    wordart temp = new wordart("ABCD");
                    id = this.GetHashCode();
                    temp.ID = id;
                    PickBox.picbox.WireControl(temp);
                    temp.color1 = Color.Orange;
                    temp.color2 = Color.White;
                    temp.hatchstyle = "Fill Gradient :";
                    temp.transparency = 250;
                    temp.stringalign = "Center";
                    Graphics gr = this.CreateGraphics();
                    temp.tfont = new Font("Microsoft Sans Serif", 48, FontStyle.Bold);
                    temp.duptxtfont = new Font("Microsoft Sans Serif", 48, FontStyle.Bold);
                    float wd = gr.MeasureString(temp.Wordtext, temp.tfont).Width;
                    float ht = gr.MeasureString(temp.Wordtext, temp.tfont).Height;
                    temp.Size = new Size(System.Convert.ToInt32(wd + 5), System.Convert.ToInt32(ht + 5));
                    temp._borderwidth = 2;
                    temp.Location = new Point((width1 / 5), (height2 / 5));
                    resizecontrol(temp, current, ft);
                    temp.Control = false;
                    string s1 = temp._wingfonttext;
                    string s2 = temp._wingfontname;
                    temp2.Add1(new Classinputstore(temp.BackgroundImage, temp.Name, temp.BackColor,
                        temp.Wordtext, temp.Width, temp.Height, temp.Location, temp.Font, temp._wingfonttext,
                        temp._wingfontname, temp.Color, temp.Borderwidth, temp.Dashstyle, temp.color1,
                        temp.color2, temp.transparency, temp.rotate, temp.hatchstyle,
                        temp.Hatch, temp.gradientrotate, temp.forcolor1, temp.forcolor2,
                        temp.backcolor1, temp.backcolor2, temp.forangle, temp.backangle,
                        temp.RotationAngle1, temp.Text1, temp.textfont, temp.Bordercolor1,
                        temp.Borderwidth1, temp.Borderstyle1, flag, temp.Forcolorstyle,
                        temp.Backcolorstyle, temp.Bordercheck, temp.Control, temp.imgpath,
                        temp.image, temp.ID, temp.Brightness, temp.Gamma, temp.Contrast, temp.Hue,
                        temp.gray, temp.invert, temp.flipvertical, temp.fliphorizontal,
                        temp.Picturebordercheck, temp.baralign, temp.barlblloc, temp.barsource,temp.bardataset,temp.barencode,temp.barrotate,
                        temp.enable, temp.startcap, temp.endcap, temp.linedirection, temp.linepoint1, temp.linepoint2, temp.linecolor, temp.bardata, temp.barcount,
                        temp.shadowcheck, temp.shdwangle1, temp.shdwangle2, temp.shdwcolr, temp.TextOrientation,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.arcstartangle, temp.arcsweepangle,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.txtshrink, temp.dupshdw1, temp.dupshdw2, temp.barchk, temp.pencilshape, 
                        temp.duptxtfont, temp.barsize, temp.identification, temp.TabIndex));
                    temp.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(temp);
                    temp.Parent.Invalidate();
                    temp.BringToFront();
                }

                #region Text
                // Text starts as the word "Text" in 12-point black Arial on a transparent
                // background, sized to the measured text plus 3 by 5 pixels. Setting its location
                // after resizecontrol makes no difference, because resizecontrol changes only size
                // and font.
                if (retshape == "Text")
                {
                    TextLabel temp = new TextLabel();
                    id = temp.GetHashCode();
                    temp.ID = id;
                    temp._controlname = retshape;
                    temp.tfont = new Font("Arial", 12, FontStyle.Regular);
                    temp.duptxtfont = new Font("Arial", 12, FontStyle.Regular);
                    temp.fcolor1 = Color.Black;
                    temp.fcolor2 = Color.Black;
                    temp.bcolor1 = Color.Transparent;
                    temp.bcolor2 = Color.Transparent;
                    temp._forclrstyle = "Solid Color";
                    temp._backclrstyle = "Set Transparent";
                    temp._bordercheck = false;
                    temp.barsource = "Manual";
                    temp.text = "Text";
                    Graphics gr = temp.CreateGraphics();
                    float wd = gr.MeasureString(temp.Text1, temp.tfont).Width;
                    float ht = gr.MeasureString(temp.Text1, temp.tfont).Height;
                    temp.Size = new Size(System.Convert.ToInt32(wd + 3), System.Convert.ToInt32(ht + 5));
                    string s1 = temp._wingfonttext;
                    string s2 = temp._wingfontname;
                    resizecontrol(temp, current, ft);
                    temp.Control = false;
                    temp.Location = new Point((width1 / 5), (height2 / 5));
                    temp2.Add1(new Classinputstore(temp.BackgroundImage, temp.Name, temp.BackColor,
                        temp.Wordtext, temp.Width, temp.Height, temp.Location, temp.Font, temp._wingfonttext,
                        temp._wingfontname, temp.Color, temp.Borderwidth, temp.Dashstyle, temp.color1,
                        temp.color2, temp.transparency, temp.rotate, temp.hatchstyle,
                        temp.Hatch, temp.gradientrotate, temp.forcolor1, temp.forcolor2,
                        temp.backcolor1, temp.backcolor2, temp.forangle, temp.backangle,
                        temp.RotationAngle1, temp.Text1, temp.textfont, temp.Bordercolor1,
                        temp.Borderwidth1, temp.Borderstyle1, flag, temp.Forcolorstyle,
                        temp.Backcolorstyle, temp.Bordercheck, temp.Control, temp.imgpath,
                        temp.image, temp.ID, temp.Brightness, temp.Gamma, temp.Contrast, temp.Hue,
                        temp.gray, temp.invert, temp.flipvertical, temp.fliphorizontal,
                        temp.Picturebordercheck, temp.baralign, temp.barlblloc, temp.barsource,temp.bardataset,temp.barencode,temp.barrotate,
                        temp.enable, temp.startcap, temp.endcap, temp.linedirection, temp.linepoint1, temp.linepoint2, temp.linecolor, temp.bardata, temp.barcount,
                        temp.shadowcheck, temp.shdwangle1, temp.shdwangle2, temp.shdwcolr, temp.TextOrientation,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.arcstartangle, temp.arcsweepangle,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.txtshrink, temp.dupshdw1, temp.dupshdw2, temp.barchk, temp.pencilshape, temp.duptxtfont,
                        temp.barsize, temp.identification, temp.TabIndex));
                    PickBox.picbox.WireControl(temp);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.dynamicflag = true;
                    temp.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(temp);
                    temp.Parent.Invalidate();
                    temp.BringToFront();
                }
                #endregion

                #region pie
                if (retshape == "Pie")
                {
                    Pieshape temp = new Pieshape();
                    id = this.GetHashCode();
                    temp.ID = id;
                    temp._controlname = retshape;
                    temp.color1 = Color.Orange;
                    temp.color2 = Color.White;
                    temp.hatchstyle = "Fill Gradient :";
                    temp.transparency = 250;
                    temp.Location = new Point((width1 / 5), (height2 / 5));
                    temp._borderwidth = 2;
                    resizecontrol(temp, current, ft);
                    temp.Control = false;
                    MainForm.mainfrm.Dirty = true;
                    PickBox.picbox.WireControl(temp);
                    string s1 = temp._wingfonttext;
                    string s2 = temp._wingfontname;
                    temp2.Add1(new Classinputstore(temp.BackgroundImage, temp.Name, temp.BackColor,
                        temp.Wordtext, temp.Width, temp.Height, temp.Location, temp.Font, temp._wingfonttext,
                        temp._wingfontname, temp.Color, temp.Borderwidth, temp.Dashstyle, temp.color1,
                        temp.color2, temp.transparency, temp.rotate, temp.hatchstyle,
                        temp.Hatch, temp.gradientrotate, temp.forcolor1, temp.forcolor2,
                        temp.backcolor1, temp.backcolor2, temp.forangle, temp.backangle,
                        temp.RotationAngle1, temp.Text1, temp.textfont, temp.Bordercolor1,
                        temp.Borderwidth1, temp.Borderstyle1, flag, temp.Forcolorstyle,
                        temp.Backcolorstyle, temp.Bordercheck, temp.Control, temp.imgpath,
                        temp.image, temp.ID, temp.Brightness, temp.Gamma, temp.Contrast, temp.Hue,
                        temp.gray, temp.invert, temp.flipvertical, temp.fliphorizontal,
                        temp.Picturebordercheck, temp.baralign, temp.barlblloc, temp.barsource, temp.bardataset,temp.barencode,temp.barrotate,
                        temp.enable, temp.startcap, temp.endcap, temp.linedirection, temp.linepoint1, temp.linepoint2, temp.linecolor, temp.bardata, temp.barcount,
                        temp.shadowcheck, temp.shdwangle1, temp.shdwangle2, temp.shdwcolr, temp.TextOrientation,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.arcstartangle, temp.arcsweepangle,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.txtshrink, temp.dupshdw1, temp.dupshdw2, temp.barchk, temp.pencilshape,
                        temp.duptxtfont, temp.barsize, temp.identification, temp.TabIndex));
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    temp.MouseClick += new MouseEventHandler(click);
                    this.Controls.Add(temp);
                    temp.Parent.Invalidate();
                    temp.BringToFront();
                }
                #endregion

                #region custompolygon
                if (retshape == "Custom Polygon")
                {
                    CustomPolygon temp = new CustomPolygon();
                    id = this.GetHashCode();
                    temp.ID = id;
                    temp._controlname = retshape;
                    temp.color1 = Color.Orange;
                    temp.color2 = Color.White;
                    temp.hatchstyle = "Fill Gradient :";
                    temp.transparency = 250;
                    temp.Location = new Point((width1 / 5), (height2 / 5));
                    temp._borderwidth = 2;
                    resizecontrol(temp, current, ft);
                    temp.Control = false;
                    MainForm.mainfrm.Dirty = true;
                    PickBox.picbox.WireControl(temp);
                    string s1 = temp._wingfonttext;
                    string s2 = temp._wingfontname;
                    temp2.Add1(new Classinputstore(temp.BackgroundImage, temp.Name, temp.BackColor,
                        temp.Wordtext, temp.Width, temp.Height, temp.Location, temp.Font, temp._wingfonttext,
                        temp._wingfontname, temp.Color, temp.Borderwidth, temp.Dashstyle, temp.color1,
                        temp.color2, temp.transparency, temp.rotate, temp.hatchstyle,
                        temp.Hatch, temp.gradientrotate, temp.forcolor1, temp.forcolor2,
                        temp.backcolor1, temp.backcolor2, temp.forangle, temp.backangle,
                        temp.RotationAngle1, temp.Text1, temp.textfont, temp.Bordercolor1,
                        temp.Borderwidth1, temp.Borderstyle1, flag, temp.Forcolorstyle,
                        temp.Backcolorstyle, temp.Bordercheck, temp.Control, temp.imgpath,
                        temp.image, temp.ID, temp.Brightness, temp.Gamma, temp.Contrast, temp.Hue,
                        temp.gray, temp.invert, temp.flipvertical, temp.fliphorizontal,
                        temp.Picturebordercheck, temp.baralign, temp.barlblloc, temp.barsource,temp.bardataset,temp.barencode,temp.barrotate,
                        temp.enable, temp.startcap, temp.endcap, temp.linedirection, temp.linepoint1, temp.linepoint2, temp.linecolor, temp.bardata, temp.barcount,
                        temp.shadowcheck, temp.shdwangle1, temp.shdwangle2, temp.shdwcolr, temp.TextOrientation,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.arcstartangle, temp.arcsweepangle,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.txtshrink, temp.dupshdw1, temp.dupshdw2, temp.barchk, temp.pencilshape, temp.duptxtfont,
                        temp.barsize, temp.identification, temp.TabIndex));
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    temp.MouseClick += new MouseEventHandler(click);
                    this.Controls.Add(temp);
                    temp.Parent.Invalidate();
                    temp.BringToFront();
                }
                #endregion

                #region roundedrectangle
                if (retshape == "Rounded Rectangle")
                {
                    RoundedRec temp = new RoundedRec();
                    id = temp.GetHashCode();
                    temp.ID = id;
                    temp._controlname = retshape;
                    temp.color1 = Color.Orange;
                    temp.color2 = Color.White;
                    temp.hatchstyle = "Fill Gradient :";
                    temp.transparency = 250;
                    temp.Location = new Point((width1 / 5), (height2 / 5));
                    temp._borderwidth = 2;
                    resizecontrol(temp, current, ft);
                    temp.Control = false;
                    PickBox.picbox.WireControl(temp);
                    string s1 = temp._wingfonttext;
                    string s2 = temp._wingfontname;
                    temp2.Add1(new Classinputstore(temp.BackgroundImage, temp.Name, temp.BackColor,
                        temp.Wordtext, temp.Width, temp.Height, temp.Location, temp.Font, temp._wingfonttext,
                        temp._wingfontname, temp.Color, temp.Borderwidth, temp.Dashstyle, temp.color1,
                        temp.color2, temp.transparency, temp.rotate, temp.hatchstyle,
                        temp.Hatch, temp.gradientrotate, temp.forcolor1, temp.forcolor2,
                        temp.backcolor1, temp.backcolor2, temp.forangle, temp.backangle,
                        temp.RotationAngle1, temp.Text1, temp.textfont, temp.Bordercolor1,
                        temp.Borderwidth1, temp.Borderstyle1, flag, temp.Forcolorstyle,
                        temp.Backcolorstyle, temp.Bordercheck, temp.Control, temp.imgpath,
                        temp.image, temp.ID, temp.Brightness, temp.Gamma, temp.Contrast, temp.Hue,
                        temp.gray, temp.invert, temp.flipvertical, temp.fliphorizontal,
                        temp.Picturebordercheck, temp.baralign, temp.barlblloc, temp.barsource,temp.bardataset,temp.barencode,temp.barrotate,
                        temp.enable, temp.startcap, temp.endcap, temp.linedirection, temp.linepoint1, temp.linepoint2, temp.linecolor,temp.bardata, temp.barcount,
                        temp.shadowcheck, temp.shdwangle1, temp.shdwangle2, temp.shdwcolr, temp.TextOrientation,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.arcstartangle, temp.arcsweepangle,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.txtshrink, temp.dupshdw1, temp.dupshdw2, temp.barchk, temp.pencilshape, 
                        temp.duptxtfont,temp.barsize, temp.identification, temp.TabIndex));
                    temp.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    MainForm.mainfrm.Dirty = true;
                    this.Controls.Add(temp);
                    temp.Parent.Invalidate();
                    temp.BringToFront();
                }
                #endregion

                #region diamond
                if (retshape == "Diamond")
                {
                    Diamond temp = new Diamond();
                    id = temp.GetHashCode();
                    temp.ID = id;
                    temp.color1 = Color.Orange;
                    temp.color2 = Color.White;
                    temp.hatchstyle = "Fill Gradient :";
                    temp.transparency = 250;
                    temp.Location = new Point((width1 / 5), (height2 / 5));
                    temp._borderwidth = 2;
                    resizecontrol(temp, current, ft);
                    temp._controlname = retshape;
                    temp.Control = false;
                    PickBox.picbox.WireControl(temp);
                    string s1 = temp._wingfonttext;
                    string s2 = temp._wingfontname;
                    temp2.Add1(new Classinputstore(temp.BackgroundImage, temp.Name, temp.BackColor,
                        temp.Wordtext, temp.Width, temp.Height, temp.Location, temp.Font, temp._wingfonttext,
                        temp._wingfontname, temp.Color, temp.Borderwidth, temp.Dashstyle, temp.color1,
                        temp.color2, temp.transparency, temp.rotate, temp.hatchstyle,
                        temp.Hatch, temp.gradientrotate, temp.forcolor1, temp.forcolor2,
                        temp.backcolor1, temp.backcolor2, temp.forangle, temp.backangle,
                        temp.RotationAngle1, temp.Text1, temp.textfont, temp.Bordercolor1,
                        temp.Borderwidth1, temp.Borderstyle1, flag, temp.Forcolorstyle,
                        temp.Backcolorstyle, temp.Bordercheck, temp.Control, temp.imgpath,
                        temp.image, temp.ID, temp.Brightness, temp.Gamma, temp.Contrast, temp.Hue,
                        temp.gray, temp.invert, temp.flipvertical, temp.fliphorizontal,
                        temp.Picturebordercheck, temp.baralign, temp.barlblloc, temp.barsource,temp.bardataset,temp.barencode,temp.barrotate,
                        temp.enable, temp.startcap, temp.endcap, temp.linedirection, temp.linepoint1, temp.linepoint2, temp.linecolor, temp.bardata, temp.barcount,
                        temp.shadowcheck, temp.shdwangle1, temp.shdwangle2, temp.shdwcolr, temp.TextOrientation,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.arcstartangle, temp.arcsweepangle,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.txtshrink, temp.dupshdw1, temp.dupshdw2, temp.barchk, temp.pencilshape, 
                        temp.duptxtfont,temp.barsize, temp.identification, temp.TabIndex));
                    temp.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    MainForm.mainfrm.Dirty = true;
                    this.Controls.Add(temp);
                    temp.Parent.Invalidate();
                    temp.BringToFront();
                }
                #endregion


                #region line
                // A line starts horizontal, 3 pixels wide, solid black with flat caps. OnPaint
                // recomputes its end points and sets its height to 30 on every paint.
                if (retshape == "Line")
                {
                    line temp = new line();
                    id = temp.GetHashCode();
                    temp.ID = id;
                    temp.Borderwidth = 3;
                    temp._linecolor = Color.Black;
                    temp._dashstyle = DashStyle.Solid;
                    temp._linedir = "Horizontal";
                    temp._startcap = LineCap.Flat;
                    temp.endcap = LineCap.Flat;
                    temp._controlname = retshape;
                    PickBox.picbox.WireControl(temp);
                    string s1 = temp._wingfonttext;
                    string s2 = temp._wingfontname;
                    temp.Location = new Point((width1 / 5), (height2 / 5));
                    resizecontrol(temp, current, ft);
                    temp2.Add1(new Classinputstore(temp.BackgroundImage, temp.Name, temp.BackColor,
                        temp.Wordtext, temp.Width, temp.Height, temp.Location, temp.Font, temp._wingfonttext,
                        temp._wingfontname, temp.Color, temp.Borderwidth, temp.Dashstyle, temp.color1,
                        temp.color2, temp.transparency, temp.rotate, temp.hatchstyle,
                        temp.Hatch, temp.gradientrotate, temp.forcolor1, temp.forcolor2,
                        temp.backcolor1, temp.backcolor2, temp.forangle, temp.backangle,
                        temp.RotationAngle1, temp.Text1, temp.textfont, temp.Bordercolor1,
                        temp.Borderwidth1, temp.Borderstyle1, flag, temp.Forcolorstyle,
                        temp.Backcolorstyle, temp.Bordercheck, temp.Control, temp.imgpath,
                        temp.image, temp.ID, temp.Brightness, temp.Gamma, temp.Contrast, temp.Hue,
                        temp.gray, temp.invert, temp.flipvertical, temp.fliphorizontal,
                        temp.Picturebordercheck, temp.baralign, temp.barlblloc, temp.barsource, temp.bardataset,temp.barencode,temp.barrotate,
                        temp.enable, temp.startcap, temp.endcap, temp.linedirection, temp.linepoint1, temp.linepoint2, temp.linecolor, temp.bardata, temp.barcount,
                        temp.shadowcheck, temp.shdwangle1, temp.shdwangle2, temp.shdwcolr, temp.TextOrientation,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.arcstartangle, temp.arcsweepangle,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.txtshrink, temp.dupshdw1, temp.dupshdw2, temp.barchk, temp.pencilshape, temp.duptxtfont,
                        temp.barsize, temp.identification, temp.TabIndex));
                    temp.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(temp);
                    temp.Parent.Invalidate();
                    temp.BringToFront();
                }
                #endregion

                #region signature
                // A signature starts with MainForm's pictureBox23 image, the shared DrawingShapes
                // as its pencil shape, and the imgpath "Default", which signatuecontrol accepts
                // without checking for a file.
                if (retshape == "Signature")
                {
                    sign temp = new sign();
                    id = temp.GetHashCode();
                    temp.ID = id;
                    temp.shadowcheck = false;
                    temp.pencilshape = DrawingShapes;
                    temp.Borderwidth = 2;
                    temp.imgpath = "Default";
                    temp.img = MainForm.mainfrm.pictureBox23.BackgroundImage;
                    PickBox.picbox.WireControl(temp);
                    string s1 = temp._wingfonttext;
                    temp.Location = new Point((width1 / 5), (height2 / 5));
                    resizecontrol(temp, current, ft);
                    string s2 = temp._wingfontname;
                    temp2.Add1(new Classinputstore(temp.BackgroundImage, temp.Name, temp.BackColor,
                        temp.Wordtext, temp.Width, temp.Height, temp.Location, temp.Font, temp._wingfonttext,
                        temp._wingfontname, temp.Color, temp.Borderwidth, temp.Dashstyle, temp.color1,
                        temp.color2, temp.transparency, temp.rotate, temp.hatchstyle,
                        temp.Hatch, temp.gradientrotate, temp.forcolor1, temp.forcolor2,
                        temp.backcolor1, temp.backcolor2, temp.forangle, temp.backangle,
                        temp.RotationAngle1, temp.Text1, temp.textfont, temp.Bordercolor1,
                        temp.Borderwidth1, temp.Borderstyle1, flag, temp.Forcolorstyle,
                        temp.Backcolorstyle, temp.Bordercheck, temp.Control, temp.imgpath,
                        temp.image, temp.ID, temp.Brightness, temp.Gamma, temp.Contrast, temp.Hue,
                        temp.gray, temp.invert, temp.flipvertical, temp.fliphorizontal,
                        temp.Picturebordercheck, temp.baralign, temp.barlblloc, temp.barsource,temp.bardataset,temp.barencode,temp.barrotate,
                        temp.enable, temp.startcap, temp.endcap, temp.linedirection, temp.linepoint1, temp.linepoint2, temp.linecolor, temp.bardata, temp.barcount,
                        temp.shadowcheck, temp.shdwangle1, temp.shdwangle2, temp.shdwcolr, temp.TextOrientation,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.arcstartangle, temp.arcsweepangle,
                        temp.toolbordercheck, temp.stringalign, temp.txtautochk, temp.txtshrink, temp.dupshdw1, temp.dupshdw2, temp.barchk, temp.pencilshape, 
                        temp.duptxtfont,temp.barsize, temp.identification, temp.TabIndex));
                    // A double-click opens the signature editor through signature_click.
                    temp.MouseDoubleClick += new MouseEventHandler(signature_click);
                    temp.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(temp);
                    temp.Parent.Invalidate();
                    temp.BringToFront();
                }
                #endregion
                // When a background image is present, the adjustment values are written back to
                // the track bars, whichever branch ran.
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
        #endregion

        #region chnge colour
        /// <summary>
        /// Pushes the canvas's gamma, brightness, contrast and hue to MainForm's track bars. A
        /// value outside a bar's range throws ArgumentOutOfRangeException to the caller.
        /// </summary>
        public void chngecolor()
        {
            MainForm.mainfrm.trackBarGamma.Value = gamma;
            MainForm.mainfrm.trackBar2.Value = brightness;
            MainForm.mainfrm.trackBar3.Value = contrast;
            MainForm.mainfrm.trackBar4.Value = hue;
        }
        #endregion


        /// <summary>
        /// When Validate_Object is false, this instance becomes the static child3. The zoom box
        /// text is copied to MainForm's currentzoom in either case.
        /// </summary>
        private void Child3_Load(object sender, EventArgs e)
        {
            if (!Validate_Object)
            {
                child3 = this;
            }
            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
        }         
       
        #region signature
        /// <summary>
        /// This is used for signture fields.
        /// </summary>
        /// <param name="sender"> This use for get control.</param>
        /// <param name="e"> This parameter use for reference the Event.</param>
        public void signature_click(object sender, EventArgs e)
        {
            // sender must be a UserControl2, or the cast throws.
            UserControl2 control = (UserControl2)sender;
            signatuecontrol(control);
        }

        /// <summary>
        /// Opens the signature editor for the selected control. 
        /// </summary>
        /// <param name="control"> Select control from form.</param>
        public void signatuecontrol(UserControl2 control)
        {
            // Opens the editor only when the image file exists, the path is "Default" or
            // shadowcheck is set, and only for an unlocked item. An item with _control set gets a
            // reset editor, and retshape is cleared afterwards. Other items load their own tool
            // properties. ShowDialog blocks until the editor closes.
            try
            {
                if (System.IO.File.Exists(control._imgpath) || control._imgpath == "Default" || control.shadowcheck)
                {


                    if (control != null)
                    {
                        if (control.enable)
                        {
                            if (control._control)
                            {
                                Point p = new Point(0, 0);
                                DrawingShapes.RemoveShape(p, 10000);
                                Signature t = new Signature();
                                t.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y,
                                    control.Size.Width, control.Size.Height);
                                t.resettoolproperty();
                                t.ShowDialog();
                                retshape = "";
                            }
                            else
                            {
                                Signature t = new Signature();
                                t.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y,
                                    control.Size.Width, control.Size.Height);
                                t.toolproperty(control);
                                t.ShowDialog();
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Image not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion

        #region barcode
        public void img_click(object sender, EventArgs e)
        {
            // sender must be a UserControl2, or the cast throws.
            UserControl2 control = (UserControl2)sender;
            barcodecontrol(control);
        }

        /// <summary>
        /// Follows the same flow as signatuecontrol with the barcode editor, but without the image
        /// path check. A locked item shows a message, an item with _control set gets a reset
        /// editor, and other items load their own properties.
        /// </summary>
        public void barcodecontrol(UserControl2 control)
        {
            try
            {
                if (control != null)
                {
                    if (control.enable)
                    {
                        if (control._control)
                        {
                            TestApp t = new TestApp();
                            t.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                            t.resettoolproperty();
                            t.ShowDialog();
                            retshape = "";
                        }
                        else
                        {
                            TestApp t = new TestApp();
                            t.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                            t.toolproperty(control);
                            t.ShowDialog();
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region click
        /// <summary>
        /// Item click handler. A left click selects the sender, updates the paste commands, and
        /// removes a text or word art item whose text is empty. A right click shows the item menu
        /// when an item is selected and the canvas menu otherwise. A left click on an unlocked item
        /// other than the last one shows the property panel for its Name. A locked item gets a
        /// message, and the view is recentred.
        /// </summary>
        public void click(object sender, MouseEventArgs e)
        {
            try
            {
                // Captured before anything changes, so the end of the method knows whether panel7
                // was hidden when the click began.
                bool tabVisible = MainForm.mainfrm.panel7.Visible;
                if (e.Button == MouseButtons.Left)
                {
                    // Only the left button changes the selection. A right click acts on whatever
                    // was selected before.
                    selectcontrol = (UserControl2)sender;
                    MainForm.mainfrm.enablecon();

                    // Paste is enabled in both menus and on MainForm whenever something has been
                    // copied.
                    if (MainForm.mainfrm.copypastecontrol != null)
                    {
                        Child1.child.Paste.Enabled = true;
                        MainForm.mainfrm.pastecon.Enabled = true;

                        MainForm.mainfrm.PasteControl.Enabled = true;
                        Child1.child.pastetoolStripMenuItem1.Enabled = true;
                    }
                    else
                    {
                        Child1.child.Paste.Enabled = false;
                        Child1.child.pastetoolStripMenuItem1.Enabled = false;
                        MainForm.mainfrm.pastecon.Enabled = false;
                        MainForm.mainfrm.PasteControl.Enabled = false;
                    }
                    if (selectcontrol.Parent != null)
                    {
                        selectcontrol.Parent.Invalidate();
                        // A word art or text item with empty text is discarded on the next click,
                        // and the handler stops there.
                        if (selectcontrol.Name == "wordart")
                        {
                            if (selectcontrol.Wordtext == "")
                            {
                                PickBox.picbox.removehandles();
                                this.Controls.Remove(selectcontrol);
                                selectcontrol = null;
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
                                this.Controls.Remove(selectcontrol);
                                selectcontrol = null;
                                MainForm.mainfrm.disable();
                                MainForm.mainfrm.changeback();
                                return;
                            }
                        }
                    }
                    // Marks that an item is selected, so the next right click on an item or on the
                    // background shows the item menu.
                    controlflag = true;
                }

                if (e.Button == MouseButtons.Right)
                {
                    if (selectcontrol != null)
                    {
                        if (selectcontrol.Name == "wordart")
                        {
                            if (selectcontrol.Wordtext == "")
                            {
                                PickBox.picbox.removehandles();
                                this.Controls.Remove(selectcontrol);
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

                                this.Controls.Remove(selectcontrol);
                                selectcontrol = null;
                                controlflag = false;

                                MainForm.mainfrm.disable();
                                MainForm.mainfrm.changeback();
                                return;
                            }
                        }
                    }

                    // With an item selected, Child1's item menu opens at the cursor. Otherwise the
                    // pick box is removed, and Child1's canvas menu opens with paste enabled only
                    // when something has been copied.
                    if (controlflag == true)
                    {

                        Point point = new Point(Cursor.Position.X, Cursor.Position.Y);

                        Child1.child.enable();
                        if (MainForm.mainfrm.copypastecontrol != null)
                        {
                            Child1.child.Paste.Enabled = true;
                        }
                        else
                        {
                            Child1.child.Paste.Enabled = false;
                        }
                        Child1.child.contextMenuStrip1.Show(point);
                    }
                    if (controlflag == false)
                    {
                        PickBox.picbox.Remove();
                        Point point1 = new Point(Cursor.Position.X, Cursor.Position.Y);
                        if (MainForm.mainfrm.copypastecontrol != null)
                        {
                            Child1.child.pastetoolStripMenuItem1.Enabled = true;
                        }
                        else
                        {
                            Child1.child.pastetoolStripMenuItem1.Enabled = false;
                        }

                        Child1.child.contextMenuStrip2.Show(point1);
                        PickBox.picbox.Remove();
                    }
                }

                if (selectcontrol != null)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        if (selectcontrol.Parent != null)
                        {
                            // For a locked item, the pick box is removed, the message is shown,
                            // and the scroll position and canvas placement are reset.
                            if (selectcontrol.enable == false)
                            {
                                foreach (var item in this.Controls)
                                {
                                    UserControl2 s = (UserControl2)item;
                                    PickBox.picbox.Remove();
                                }
                                MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Recording the locked item means a later click on it, once
                                // unlocked, counts as a repeat and skips setting up the panel.
                                _My_Last_Used_Control = (Control)sender;
                                MainForm.mainfrm.changeback();
                                MainForm.mainfrm.panel1.HorizontalScroll.Value = 0;
                                MainForm.mainfrm.panel1.VerticalScroll.Value = 0;
                                CenterDrawingArea(1);
                                MainForm.mainfrm.panel1.Focus();
                                MainForm.mainfrm.panel1.Select();
                            }
                            else if (selectcontrol.enable == true)
                            {
                                // A repeated click on the same item leaves the property panel as
                                // it is.
                                if (_My_Last_Used_Control != (Control)sender)
                                {
                                    _My_Last_Used_Control = (Control)sender;
                                    // Each item type gets its own tab control placed at (3, 45)
                                    // while the others are hidden. panel7 is then moved into
                                    // panel12.
                                    if (selectcontrol.Name == "line")
                                    {
                                        Child1.child.enableshortcuts();
                                        MainForm.mainfrm.label6.Text = "Line Property";
                                        MainForm.mainfrm.tabControl2.Visible = true;
                                        MainForm.mainfrm.tabControl2.Size = new System.Drawing.Size(258, 403);
                                        MainForm.mainfrm.tabControl2.Location = new System.Drawing.Point(3, 45);

                                        MainForm.mainfrm.tabControl3.Visible = false;
                                        MainForm.mainfrm.tabControl4.Visible = false;
                                        MainForm.mainfrm.tabControl5.Visible = false;
                                        MainForm.mainfrm.tabControl6.Visible = false;
                                        MainForm.mainfrm.panel25.Visible = false;
                                        MainForm.mainfrm.linefunction(selectcontrol);
                                        MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                                    }

                                    if (selectcontrol.Name == "UserControl_picbox")
                                    {
                                        Child1.child.enableshortcuts();
                                        // A picture whose file is missing is not opened: the pick
                                        // box is removed and the method returns after the message.
                                        if (System.IO.File.Exists(selectcontrol._imgpath))
                                        {
                                            MainForm.mainfrm.label6.Text = "Picture Property";
                                            MainForm.mainfrm.tabControl2.Visible = false;
                                            MainForm.mainfrm.tabControl3.Size = new Size(258, 444);
                                            MainForm.mainfrm.tabControl3.Location = new System.Drawing.Point(3, 45);
                                            MainForm.mainfrm.tabControl3.Visible = true;
                                            MainForm.mainfrm.tabControl4.Visible = false;
                                            MainForm.mainfrm.tabControl5.Visible = false;
                                            MainForm.mainfrm.tabControl6.Visible = false;
                                            MainForm.mainfrm.panel25.Visible = false;
                                            MainForm.mainfrm.picturefunction(selectcontrol);
                                            MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                                        }
                                        else
                                        {
                                            MessageBox.Show("Image not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                            PickBox.picbox.Remove();
                                            MainForm.mainfrm.changeback();
                                            return;
                                        }
                                    }
                                    if (selectcontrol.Name == "TextLabel")
                                    {
                                        MainForm.mainfrm.label6.Text = "Text Property";
                                        MainForm.mainfrm.tabControl2.Visible = false;
                                        MainForm.mainfrm.tabControl4.Size = new System.Drawing.Size(258, 479);
                                        MainForm.mainfrm.tabControl4.Location = new System.Drawing.Point(3, 45);
                                        MainForm.mainfrm.tabControl3.Visible = false;
                                        MainForm.mainfrm.tabControl4.Visible = true;
                                        MainForm.mainfrm.tabControl5.Visible = false;
                                        MainForm.mainfrm.tabControl6.Visible = false;
                                        MainForm.mainfrm.panel25.Visible = false;

                                        // The data set is loaded before textfunction fills the
                                        // text panel from the item.
                                        MainForm.mainfrm.loaddataset();
                                        MainForm.mainfrm.textfunction(selectcontrol);
                                        MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                                    }

                                    // Signature and barcode items share panel25 and differ only in
                                    // the heading.
                                    if (selectcontrol.Name == "sign" || selectcontrol.Name == "barcode")
                                    {
                                        Child1.child.enableshortcuts();

                                        if (selectcontrol.Name == "sign")
                                        {
                                            MainForm.mainfrm.label6.Text = "Signature Property";
                                        }
                                        if (selectcontrol.Name == "barcode")
                                        {
                                            MainForm.mainfrm.label6.Text = "Barcode Property";
                                        }

                                        MainForm.mainfrm.tabControl2.Visible = false;
                                        MainForm.mainfrm.tabControl3.Visible = false;
                                        MainForm.mainfrm.tabControl4.Visible = false;
                                        MainForm.mainfrm.tabControl6.Visible = false;
                                        MainForm.mainfrm.tabControl5.Visible = false;
                                        MainForm.mainfrm.panel25.Visible = true;
                                        MainForm.mainfrm.panel25.Size = new System.Drawing.Size(258, 269);
                                        MainForm.mainfrm.panel25.Location = new System.Drawing.Point(3, 45);
                                        MainForm.mainfrm.panel25.BackColor = System.Drawing.Color.Ivory;
                                        MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                                    }
                                    if (selectcontrol.Name == "Arc" || selectcontrol.Name == "CustomPolygon" || selectcontrol.Name == "Diamond" || selectcontrol.Name == "Pieshape" || selectcontrol.Name == "RoundedRec" || selectcontrol.Name == "UserControl_star" || selectcontrol.Name == "UserControl_traingle" || selectcontrol.Name == "UserControl1" || selectcontrol.Name == "UserControlrec" || selectcontrol.Name == "Wingdingsfont" || selectcontrol.Name == "wordart")
                                    {
                                        Child1.child.enableshortcuts();
                                        // A shape opens its panel unless it uses an image fill
                                        // whose file is missing. The test passes when the file
                                        // exists, imgpath is empty, or the fill is not "Image :".
                                        if (System.IO.File.Exists(selectcontrol._imgpath) || selectcontrol.imgpath == "" || selectcontrol.hatchstyle != "Image :")
                                        {
                                            if (selectcontrol.Name == "UserControlrec")
                                            {
                                                MainForm.mainfrm.label6.Text = "Rectangle Property";
                                            }
                                            else if (selectcontrol.Name == "UserControl1")
                                            {
                                                MainForm.mainfrm.label6.Text = "Ellipse Property";
                                            }
                                            else if (selectcontrol.Name == "Arc")
                                            {
                                                MainForm.mainfrm.label6.Text = "Arc Property";
                                            }
                                            else if (selectcontrol.Name == "UserControl_traingle")
                                            {
                                                MainForm.mainfrm.label6.Text = "Triangle Property";
                                            }
                                            else if (selectcontrol.Name == "RoundedRec")
                                            {
                                                MainForm.mainfrm.label6.Text = "RoundedRectangle Property";
                                            }
                                            else if (selectcontrol.Name == "Wingdingsfont")
                                            {
                                                MainForm.mainfrm.label6.Text = "Style Property";
                                            }
                                            else if (selectcontrol.Name == "UserControl_star")
                                            {
                                                MainForm.mainfrm.label6.Text = "Star Property";
                                            }
                                            else if (selectcontrol.Name == "wordart")
                                            {
                                                MainForm.mainfrm.label6.Text = "WordArt Property";
                                            }
                                            else if (selectcontrol.Name == "Pieshape")
                                            {
                                                MainForm.mainfrm.label6.Text = "Pie Property";
                                            }
                                            else if (selectcontrol.Name == "Diamond")
                                            {
                                                MainForm.mainfrm.label6.Text = "Diamond Property";
                                            }
                                            else if (selectcontrol.Name == "CustomPolygon")
                                            {
                                                MainForm.mainfrm.label6.Text = "CustomPolygon Property";
                                            }
                                            MainForm.mainfrm.tabControl2.Visible = false;
                                            MainForm.mainfrm.tabControl5.Size = new System.Drawing.Size(258, 466);
                                            MainForm.mainfrm.tabControl5.Location = new System.Drawing.Point(3, 45);
                                            MainForm.mainfrm.tabControl3.Visible = false;
                                            MainForm.mainfrm.tabControl4.Visible = false;
                                            MainForm.mainfrm.tabControl5.Visible = true;
                                            MainForm.mainfrm.tabControl6.Visible = false;
                                            MainForm.mainfrm.panel25.Visible = false;
                                            MainForm.mainfrm.toolfunction(selectcontrol);
                                            MainForm.mainfrm.loaddataset();
                                            MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                                        }
                                        else
                                        {
                                            MessageBox.Show("Image not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            PickBox.picbox.Remove();
                                            MainForm.mainfrm.changeback();
                                            return;
                                        }
                                    }
                                    // If the property panel was hidden when the click began, it is
                                    // shown, the scroll position returns to 0 and the canvas is
                                    // recentred.
                                    if (!tabVisible)
                                    {
                                        MainForm.mainfrm.panel7.Visible = true;
                                        MainForm.mainfrm.panel1.HorizontalScroll.Value = 0;
                                        MainForm.mainfrm.panel1.VerticalScroll.Value = 0;
                                        CenterDrawingArea(1);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        /// <summary>
        /// Canvas menu handler. It dispatches on the clicked item's text to background selection,
        /// export, properties or the styles tab, and other texts do nothing.
        /// </summary>
        public void contextitem2_click(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                {
                    ToolStripItem tsi = e.ClickedItem;
                    if (tsi.Text == "Select Background")
                    {
                        MainForm.mainfrm.changeback();
                    }
                    if (tsi.Text == "Export") 
                    {
                        MainForm.mainfrm.Export_IMAGE_Or_PDF();
                    }
                    if (tsi.Text == "Properties") 
                    {
                        MainForm.mainfrm.properties();
                    }
                    if (tsi.Text == "Insert Styles") 
                    {
                        MainForm.mainfrm.tabPage4.Show();
                    }

                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region sortcontrol
        /// <summary>
        /// Comparing tables for sorting the list of controls.
        /// </summary>
        /// <param name="c1"> c1 controls table comparing control.</param>
        /// <param name="c2"> c2 controls table comparing control.</param>
        private static int sortMyInputs(UserControl2 c1, UserControl2 c2)
        {

            // Items with TabIndex 0 sort first, two zeros compare equal, and the rest sort by
            // ascending TabIndex, so 3, 0, 1 becomes 0, 1, 3. OnPaint draws in this order, so
            // later items paint over earlier ones. List.Sort is not stable, so items with equal
            // TabIndex may be drawn in either order.
            if (c1.TabIndex == 0)
            {
                if (c2.TabIndex == 0)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }

            if (c2.TabIndex == 0)
            {
                return 1;
            }

            int s;
            int tempStart = c1.TabIndex;
            s = tempStart.CompareTo(c2.TabIndex);
            if (s != 0)
                return s;

            return c1.TabIndex.CompareTo(c2.TabIndex);
        }
        #endregion

        #region mousclick
        /// <summary>
        /// Background click handler. It shows or clears the image effect controls depending on
        /// dskimg, and restores the zoom box from tempcurrentzoom with a percent sign. A left click
        /// deselects, and a right click opens a menu. Finally the canvas is recentred with the
        /// scroll position at 0.
        /// </summary>
        public void Child3_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                {
                    Child1.child.enableshortcuts();
                    if (dskimg != null)
                    {
                        MainForm.mainfrm.panel9.Enabled = true;
                        // Only the canvas currently inside panel1 updates the shared track bars
                        // and preview images.
                        if (MainForm.mainfrm.panel1.Controls.Contains(this))
                        {
                            MainForm.mainfrm.trackBarGamma.Value = gamma;
                            MainForm.mainfrm.trackBar2.Value = brightness;
                            MainForm.mainfrm.trackBar3.Value = contrast;
                            MainForm.mainfrm.trackBar4.Value = hue;
                            MainForm.mainfrm.pictureBox5.BackgroundImage = dskimg;
                            MainForm.mainfrm.changebackeffect(dummyimage);
                        }
                    }
                    else
                    {
                        // Without a background image, the effect panel is disabled and its preview
                        // images are cleared.
                        MainForm.mainfrm.panel9.Enabled = false;
                        MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                        MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                        MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                        MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                        MainForm.mainfrm.pictureBox5.BackgroundImage = null;
                    }
                    // tempcurrentzoom may lack the percent sign, so one is appended and the box
                    // shows, for example, "75%".
                    MainForm.mainfrm.tZoom.Text = MainForm.mainfrm.tempcurrentzoom;
                    if (!MainForm.mainfrm.tZoom.Text.Contains("%"))
                    {
                        MainForm.mainfrm.tZoom.Text += "%";
                    }
                    MainForm.mainfrm.changeback();

                    if (e.Button == MouseButtons.Left)
                    {
                        // A left click on empty canvas drops the pick box and clears controlflag,
                        // so the next right click shows the canvas menu.
                        if (selectcontrol != null)
                        {
                            PickBox.picbox.Remove();
                            controlflag = false;
                            MainForm.mainfrm.disablecon();
                        }
                    }

                    // A right click first removes an empty text or word art selection, as click
                    // does, and then picks the menu from controlflag.
                    if (e.Button == MouseButtons.Right)
                    {
                        if (selectcontrol != null)
                        {
                            if (selectcontrol.Name == "wordart")
                            {
                                if (selectcontrol.Wordtext == "")
                                {
                                    PickBox.picbox.removehandles();
                                    this.Controls.Remove(selectcontrol);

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

                                    this.Controls.Remove(selectcontrol);
                                    selectcontrol = null;
                                    controlflag = false;

                                    MainForm.mainfrm.disable();
                                    MainForm.mainfrm.changeback();
                                    return;
                                }
                            }
                        }
                        if (controlflag == true)
                        {
                            Point point = new Point(Cursor.Position.X, Cursor.Position.Y);
                            Child1.child.contextMenuStrip1.Show(point);
                        }
                        if (controlflag == false)
                        {
                            Point point1 = new Point(Cursor.Position.X, Cursor.Position.Y);
                            if (MainForm.mainfrm.copypastecontrol != null)
                            {
                                Child1.child.pastetoolStripMenuItem1.Enabled = true;
                            }
                            else
                            {
                                Child1.child.pastetoolStripMenuItem1.Enabled = false;
                            }
                            Child1.child.contextMenuStrip2.Show(point1);
                        }
                    }

                    // Failures from resetting the scroll position or from CenterDrawingArea are
                    // ignored, so the form refresh below still runs.
                    try
                    {
                        MainForm.mainfrm.panel1.HorizontalScroll.Value = 0;
                        MainForm.mainfrm.panel1.VerticalScroll.Value = 0;

                        CenterDrawingArea(1);
                    }
                    catch (Exception)
                    {

                    }
                    MainForm.mainfrm.Refresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Paint
        /// <summary>
        /// Paints the canvas. Unless graphicstatus is set, it builds the outline path from gtshpe,
        /// clips to it, makes it the window region, fills the background by ctype, and draws the
        /// grid and the watermark. It then draws each child item onto this canvas in TabIndex
        /// order, choosing the drawing by the item's Name. Finally it strokes the outline when
        /// borderflag is set.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Placeholders, so the Dispose calls at the end always have objects. Later assignments
            // replace them.
            Brush b = new SolidBrush(Color.White);
            GraphicsPath p = new GraphicsPath();
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.Trimming = StringTrimming.None;
            stringFormat.LineAlignment = StringAlignment.Center;

            Pen tapen = new Pen(Color.White, 1.0f);
            // Both item brushes start as white gradients and are replaced for each item.
            Brush tapenbrshosizent = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
            Brush tapenbrshosizent1 = new LinearGradientBrush(new Point(0, 0), new Point(10, 10), Color.White, Color.White);
            Color tapenbrshosizent2 = Color.White;
            Color tapenbrshosizent3 = Color.White;
            if (graphicstatus == false)
            {


                // A float rectangle covering the whole canvas. Every background fill and the
                // watermark use it.
                RectangleF rect = new RectangleF(0, 0, this.Width, this.Height);

                #region draw shape
                if (gtshpe == "Rectangle")
                {
                    p.AddRectangle(rect);
                }
                if (gtshpe == "Rounded Rectangle")
                {
                    p = RoundedRectangle.Create(0, 0, this.Width, this.Height, 15);

                }
                if (gtshpe == "Ellipse")
                {
                    p.AddEllipse(rect);
                }
                // Each disc shape puts an inner circle and then the full-size ellipse into the
                // same path.
                if (gtshpe == "Standard Size (120 * 120)")
                {
                    // The disc sizes place a centred circle of diameter stddisc2 inside the outer
                    // ellipse. stddisc1 is its radius.
                    int x = (this.Width / 2) - stddisc1;
                    int y = (this.Height / 2) - stddisc1;
                    // With the default radius of 40 and diameter of 80, a 400x400 canvas gets an
                    // inner circle from (160,160) to (240,240).
                    p.AddEllipse(x, y, stddisc2, stddisc2);
                    p.AddEllipse(rect);
                }
                // The mini disc uses mindisc1 as the radius and mindisc2 as the diameter. With the
                // defaults 60 and 120, a 400 x 400 canvas gets an inner circle from (140, 140) to
                // (260, 260).
                if (gtshpe == "Mini Size (80 * 80)")
                {
                    int x = (this.Width / 2) - mindisc1;
                    int y = (this.Height / 2) - mindisc1;
                    p.AddEllipse(x, y, mindisc2, mindisc2);
                    p.AddEllipse(rect);
                }
                #endregion

                // The clip and region both come from the shape path. Nothing paints outside the
                // shape, and clicks outside it do not reach the canvas.
                // A new Region is built on every paint, so the window outline always follows the
                // latest shape. libgdiplus makes a region from a path as if its fill mode were
                // winding, so the disc's hole is cut out of it here.
                Region region = new Region(p);
                // radius and diameter are the same values used for the inner ellipse above.
                if (gtshpe == "Standard Size (120 * 120)" || gtshpe == "Mini Size (80 * 80)")
                {
                    int radius = gtshpe == "Mini Size (80 * 80)" ? mindisc1 : stddisc1;
                    int diameter = gtshpe == "Mini Size (80 * 80)" ? mindisc2 : stddisc2;
                    GraphicsPath hole = new GraphicsPath();
                    hole.AddEllipse((this.Width / 2) - radius, (this.Height / 2) - radius, diameter, diameter);
                    region.Exclude(hole);
                }
                // Replace discards any earlier clip, so the fills below are limited to the shape.
                g.SetClip(region, CombineMode.Replace);
                this.Region = region;

                #region background design
                if (ctype == "Solid Color")
                {
                    // panel9 is disabled for every background kind except an image one.
                    MainForm.mainfrm.panel9.Enabled = false;
                    b = new SolidBrush(clr);
                    g.FillRectangle(b, rect);
                }
                if (ctype == "Gradient")
                {
                    MainForm.mainfrm.panel9.Enabled = false;
                    // anstyle is the angle in degrees: with 90, clr is at the top of the canvas
                    // and clrg at the bottom.
                    b = new LinearGradientBrush(rect, clr, clrg, anstyle);
                    g.FillRectangle(b, rect);
                }
                if (ctype == "Image")
                {
                    if (MainForm.mainfrm.MyActiveSide == CardSide)
                    {
                        MainForm.mainfrm.panel9.Enabled = true;
                        MainForm.mainfrm.pictureBox5.BackgroundImage = dskimg;
                    }
                    // A fresh Bitmap copy is drawn and disposed on each paint. A null dskimg makes
                    // this throw, and OnPaint does not catch it here.
                    Bitmap bbb = new Bitmap(dskimg);
                    // An empty imgfiller stretches like "Stretch", and "Clamp" draws the same way.
                    // An unknown value draws no image.
                    if (imgfiller == "Stretch" || imgfiller == "")
                    {
                        g.DrawImage(bbb, rect);
                    }
                    if (imgfiller == "Tile")
                    {
                        // The tile modes repeat the bitmap from the canvas origin. The FlipX,
                        // FlipY and FlipXY variants mirror alternate tiles.
                        b = new TextureBrush(bbb, WrapMode.Tile);
                        g.FillRectangle(b, rect);
                    }
                    if (imgfiller == "TileFlipX")
                    {
                        b = new TextureBrush(bbb, WrapMode.TileFlipX);
                        g.FillRectangle(b, rect);
                    }
                    if (imgfiller == "TileFlipXY")
                    {
                        b = new TextureBrush(bbb, WrapMode.TileFlipXY);
                        g.FillRectangle(b, rect);
                    }
                    if (imgfiller == "TileFlipY")
                    {
                        b = new TextureBrush(bbb, WrapMode.TileFlipY);
                        g.FillRectangle(b, rect);
                    }
                    if (imgfiller == "Clamp")
                    {
                        g.DrawImage(bbb, rect);
                    }
                    bbb.Dispose();
                    bbb = null;
                }
                if (ctype == "Style")
                {
                    MainForm.mainfrm.panel9.Enabled = false;
                    // stylefiller reads imgfiller and returns the matching hatch pattern, with clr
                    // as the foreground and clrg as the background.
                    style = stylefiller(imgfiller);
                    b = new HatchBrush(style, clr, clrg);
                    g.FillRectangle(b, rect);
                }
                #endregion

                #region grid

                if (SideGridView)
                {
                    // The dotted grid steps 20 * 0.4 = 8 pixels in both directions and draws a
                    // 1-pixel dash at each point. A 400 x 400 area gets 51 x 51 dots.
                    float f = 0.4f;
                    tapen = new Pen(gridcolor);
                    grid = true;
                    if (SideGridType == "Dotted Grid")
                    {
                        for (float i = 0; i <= width1; i += 20 * f)
                        {
                            for (float j = 0; j <= height2; j += 20 * f)
                            {
                                g.DrawLine(tapen, new Point((int)i, (int)j), new Point((int)i + 1, (int)j));
                            }
                        }
                    }

                    if (SideGridType == "Checked Grid")
                    {
                        // Checked lines start at gridsize and stop before the edge. gridsize 20 on
                        // 397 pixels gives 19 vertical lines, at 20 through 380.
                        for (int k = gridsize; k < width1; k += gridsize)
                        {
                            g.DrawLine(tapen, k, 0, k, height2);
                        }
                        for (int k = gridsize; k < height2; k += gridsize)
                        {

                            g.DrawLine(tapen, 0, k, width1, k);
                        }
                    }
                }
                if (!SideGridView)
                {
                    grid = false;
                }
                #endregion

                #region watermark
                if (watermarkcheck)
                {
                    watermarkcheck = true;

                    // Transforms left over from earlier drawing are cleared, so the watermark is
                    // placed in canvas coordinates.
                    g.ResetTransform();
                    stringFormat = new StringFormat();
                    stringFormat.Alignment = StringAlignment.Center;
                    stringFormat.Trimming = StringTrimming.None;
                    stringFormat.LineAlignment = StringAlignment.Center;
                    b = new SolidBrush(Color.FromArgb(watermarkopacity, watermrkclr));
                    if (watermarkposition == "Top")
                    {

                        // Top and Bottom put the text at the top or bottom edge of the canvas,
                        // centred horizontally.
                        stringFormat.LineAlignment = StringAlignment.Near;

                    }
                    if (watermarkposition == "Center")
                    {


                        stringFormat.LineAlignment = StringAlignment.Center;


                    }
                    if (watermarkposition == "Bottom")
                    {

                        stringFormat.LineAlignment = StringAlignment.Far;
                    }
                    // Diagonal positions rotate the text by 45 degrees about the canvas centre,
                    // clockwise for X and counter-clockwise for Y. The centre uses integer halves
                    // of width1 and height2.
                    if (watermarkposition == "Diagonal X")
                    {
                        stringFormat.LineAlignment = StringAlignment.Center;
                        g.TranslateTransform(width1 / 2, height2 / 2);
                        g.RotateTransform(45);

                        g.TranslateTransform(-(width1 / 2), -(height2 / 2));
                    }
                    if (watermarkposition == "Diagonal Y")
                    {
                        stringFormat.LineAlignment = StringAlignment.Center;
                        g.TranslateTransform(width1 / 2, height2 / 2);
                        g.RotateTransform(-45);

                        g.TranslateTransform(-(width1 / 2), -(height2 / 2));
                    }
                    // rect is the whole canvas, so Alignment centres the text horizontally and
                    // LineAlignment places it vertically.
                    g.DrawString(watermarktext, watermarkfont, b, rect, stringFormat);
                }
                else
                {
                    watermarkcheck = false;
                }
                #endregion

                // sze follows the blankfrmtsize rule for wd and ht, so 210 x 297 gives 105 x 149.
                // Every combination of sides reaches a branch.
                if (wd <= 200 && ht <= 200)
                {
                    sze = new Size(wd + (wd / 2), ht + (ht / 2));
                }
                else if (wd > 200 && ht > 200)
                {
                    sze = new Size(wd - (wd / 2), ht - (ht / 2));
                }
                else if (wd >= 200 && ht < 200)
                {
                    sze = new Size(wd + (wd / 4), ht + (ht / 4));
                }
                else if (ht >= 200 && wd < 200)
                {
                    sze = new Size(wd + (wd / 4), ht + (ht / 4));
                }
                else if (ht == wd && ht > 200)
                {
                    sze = new Size(wd - (wd / 2), ht - (ht / 2));
                }
                else if (ht == wd && ht < 200)
                {
                    sze = new Size(wd + (wd / 2), ht + (ht / 2));
                }
                else if (wd == 200 && ht > 200)
                {
                    sze = new Size(wd + (wd / 4), ht + (ht / 4));
                }
                else if (ht == 200 && wd > 200)
                {
                    sze = new Size(wd + (wd / 4), ht + (ht / 4));
                }
                // The lower-case dirty member on MainForm is set on every non-template paint. The
                // insert methods set Dirty instead.
                MainForm.mainfrm.dirty = true;

            }


            else
            {

                // Template placeholder: a fixed white 359 x 454 rectangle that also becomes the
                // window region.
                b = new SolidBrush(Color.White);
                p = new GraphicsPath();

                Rectangle rect = new Rectangle(0, 0, 359, 454);

                p.AddRectangle(rect);

                g.FillPath(b, p);
                this.Region = new Region(p);
            }

            try
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                // One path object is reused for each shape item and reset before its outline is
                // built. Rounded Rectangle replaces it with a new path.
                GraphicsPath path = new GraphicsPath();

                // Controls are copied into mainlist on each paint. Every child must be a
                // UserControl2, or this cast throws, and the catch below then ends the item
                // drawing early.
                foreach (UserControl2 c in this.Controls)
                {
                    mainlist.Add(c);
                }

                mainlist.Sort(new Comparison<UserControl2>(sortMyInputs));

                string temptext;

                foreach (UserControl2 c in mainlist)
                {
                    // Each item starts from untransformed coordinates. Its bounds in this canvas
                    // are the area it is drawn in.
                    g.ResetTransform();
                    nwrec = c.Bounds;

                    // Alignment comes from the item's stringalign. Other values keep the default
                    // near alignment.
                    stringFormat = new StringFormat();
                    if (c.stringalign == "Left")
                    {
                        stringFormat.Alignment = StringAlignment.Near;
                    }
                    if (c.stringalign == "Center")
                    {
                        stringFormat.Alignment = StringAlignment.Center;
                    }
                    if (c.stringalign == "Right")
                    {
                        stringFormat.Alignment = StringAlignment.Far;
                    }
                    stringFormat.Trimming = StringTrimming.None;

                    // A copy of the item's font. The Wingdingsfont branch may replace it with a
                    // glyph font sized to the item.
                    Font tfonts = new Font(c.tfont.FontFamily, c.tfont.Size, c.tfont.Style);
                    if (c.Name == "UserControlrec" || c.Name == "UserControl_traingle" || c.Name == "UserControl1" || c.Name == "CustomPolygon" || c.Name ==
                        "Diamond"
                        || c.Name == "Pieshape" || c.Name == "UserControl_star" || c.Name == "RoundedRec" || c.Name == "wordart" || c.Name == "balloon1ro" +
                        "tate" || c.Name == "Arc")
                    {
                        // The item's own Region is disposed and set to null, so the item's window
                        // is a plain rectangle while its shape is drawn here on the canvas.
                        path.Reset();
                        if (c.Region != null)
                        {
                            c.Region.Dispose();
                            c.Region = null;
                        }
                        if (c.Name == "UserControlrec")
                        {
                            path.AddRectangle(nwrec);

                        }
                        if (c.Name == "UserControl_traingle")
                        {
                            // Triangle points are bottom-left, bottom-right and top-middle. For
                            // bounds (10, 10, 100, 80) they are (10, 90), (110, 90) and (60, 10).
                            path.AddPolygon(new Point[3] { new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height), new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height), new Point((nwrec.Location.X + nwrec.Width / 2), nwrec.Location.Y) });


                        }
                        if (c.Name == "UserControl1")
                        {
                            path.AddEllipse(nwrec);

                        }
                        if (c.Name == "CustomPolygon")
                        {
                            // Custom polygon: a four-pointed star. Its outer points are the
                            // corners of the bounds, and its inner points sit a quarter of the way
                            // in along each centre line.
                            path.AddPolygon(new Point[] { 
                                                    new Point(nwrec.Location.X,nwrec.Location.Y),
                                                    new Point(nwrec.Location.X+nwrec.Width/2,nwrec.Location.Y+nwrec.Height/4),
                                                    new Point(nwrec.Location.X+nwrec.Width,nwrec.Location.Y),
                                                    new Point(nwrec.Location.X+(nwrec.Width*3)/4,nwrec.Location.Y+nwrec.Height/2),
                                                    new Point(nwrec.Location.X+nwrec.Width,nwrec.Location.Y+nwrec.Height),
                                                    new Point(nwrec.Location.X+nwrec.Width/2,nwrec.Location.Y+(nwrec.Height*3)/4),
                                                    new Point(nwrec.Location.X,nwrec.Location.Y+nwrec.Height),
                                                    new Point(nwrec.Location.X+nwrec.Width/4,nwrec.Location.Y+nwrec.Height/2)
                                                    });

                        }
                        if (c.Name == "Diamond")
                        {
                            // Diamond: the midpoints of the four sides of the bounds.
                            path.AddPolygon(new Point[] { new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height / 2), new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y), new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height / 2), new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height) });

                        }
                        if (c.Name == "Pieshape")
                        {
                            // A pie that starts at 180 degrees and sweeps 270 degrees clockwise,
                            // leaving the quarter from 90 to 180 degrees open.
                            path.AddPie(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 180, 270);

                        }
                        if (c.Name == "RoundedRec")
                        {
                            path = RoundedRectangle.Create(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 15);

                        }
                        if (c.Name == "wordart")
                        {
                            stringFormat = new StringFormat();
                            stringFormat.Alignment = StringAlignment.Center;
                            stringFormat.LineAlignment = StringAlignment.Center;
                            // Word art is drawn as a text outline centred in the bounds. The font
                            // size is truncated to a whole number and used as the em size of the
                            // path.
                            path.AddString(c.Wordtext, tfonts.FontFamily, (int)tfonts.Style, (float)(int)tfonts.Size, nwrec, stringFormat);
                        }
                        // Arc: FillPath fills the curve as if it were closed by its chord, while
                        // the border traces only the open curve.
                        if (c.Name == "Arc")
                        {
                            path.AddArc(nwrec, c.arcstartangle, c.arcsweepangle);

                        }

                        if (c.Name == "UserControl_star")
                        {
                            // Star: ten points at fixed 64ths of the bounds, starting at the top
                            // middle and alternating between outer tips and inner corners. Integer
                            // division truncates each coordinate, for example 42 * 100 / 64 = 65.
                            PointF[] points = new PointF[10];
                            points[0].X = nwrec.X + nwrec.Width / 2;
                            points[0].Y = nwrec.Y;
                            points[1].X = nwrec.X + (42 * nwrec.Width) / 64;
                            points[1].Y = nwrec.Y + (19 * nwrec.Height) / 64;
                            points[2].X = nwrec.X + nwrec.Width;
                            points[2].Y = nwrec.Y + (22 * nwrec.Height) / 64;
                            points[3].X = nwrec.X + (48 * nwrec.Width) / 64;
                            points[3].Y = nwrec.Y + (38 * nwrec.Height) / 64;
                            points[4].X = nwrec.X + (52 * nwrec.Width) / 64;
                            points[4].Y = nwrec.Y + nwrec.Height;
                            points[5].X = nwrec.X + nwrec.Width / 2;
                            points[5].Y = nwrec.Y + (52 * nwrec.Height) / 64;
                            points[6].X = nwrec.X + (12 * nwrec.Width) / 64;
                            points[6].Y = nwrec.Y + nwrec.Height;
                            points[7].X = nwrec.X + nwrec.Width / 4;
                            points[7].Y = nwrec.Y + (38 * nwrec.Height) / 64;
                            points[8].X = nwrec.X;
                            points[8].Y = nwrec.Y + (22 * nwrec.Height) / 64;
                            points[9].X = nwrec.X + (22 * nwrec.Width) / 64;
                            points[9].Y = nwrec.Y + (19 * nwrec.Height) / 64;
                            path.AddPolygon(points);
                        }

                        // Rotates by c.rotate degrees about the item's centre by translating,
                        // rotating and translating back.
                        g.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                        g.RotateTransform(c.rotate);

                        g.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));

                        // transparency is the alpha for both fill colours.
                        tapenbrshosizent2 = Color.FromArgb(c.transparency, c.color1);
                        tapenbrshosizent3 = Color.FromArgb(c.transparency, c.color2);
                        // "Fill Color :" also uses a gradient brush. With two equal colours, as
                        // retwingfont sets them, it paints a solid fill.
                        if (c.hatchstyle == "Fill Gradient :" || c.hatchstyle == "Fill Color :")
                        {
                            tapenbrshosizent = new LinearGradientBrush(nwrec, tapenbrshosizent2, tapenbrshosizent3, c._gradientangle);
                        }

                        if (c.hatchstyle == "Fill Style :")
                        {
                            tapenbrshosizent = new HatchBrush(c.Hatch, tapenbrshosizent2, tapenbrshosizent3);
                        }
                        if (c.hatchstyle == "None" || c.hatchstyle == "")
                        {
                            // For "None" or an empty value the brush is transparent, so only the
                            // border shows, if it is on.
                            tapenbrshosizent = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
                        }
                        // Image fill: the image is clipped to the shape path and drawn stretched
                        // over the bounds. A null c.img throws, and the catch ends the item
                        // drawing.
                        if (c.hatchstyle == "Image :")
                        {
                            g.ResetClip();
                            g.SetClip(path);
                            g.DrawImage(c.img, c.Bounds);
                            g.ResetClip();
                        }

                        // ResetClip also removes the canvas shape clip set earlier in this paint,
                        // so the item fill is limited only by the window region.
                        if (c.hatchstyle != "Image :")
                        {
                            g.ResetClip();
                            g.FillPath(tapenbrshosizent, path);
                        }

                        // The border is drawn over the fill with the item's colour, width and dash
                        // style.
                        if (c.toolbordercheck)
                        {
                            tapen = new Pen(c._color, c._borderwidth);
                            tapen.DashStyle = c._dashstyle;
                            g.DrawPath(tapen, path);
                        }
                        g.ResetTransform();
                    }
                    if (c.Name == "Wingdingsfont")
                    {
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.Alignment = StringAlignment.Center;
                        // The glyph font size is the item's smaller side, so a 40 x 30 item uses
                        // 30. A zero side keeps the item's own font.
                        int size = System.Math.Min(nwrec.Width, nwrec.Height);
                        if (size != 0)
                        {
                            tfonts = new Font(c.Wingfontname, (float)size);
                        }
                        tapenbrshosizent2 = Color.FromArgb(c.transparency, c.color1);
                        tapenbrshosizent3 = Color.FromArgb(c.transparency, c.color2);


                        g.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                        g.RotateTransform(c.rotate);

                        g.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));



                        if (c.hatchstyle == "Fill Gradient :" || c.hatchstyle == "Fill Color :")
                        {
                            tapenbrshosizent = new LinearGradientBrush(nwrec, tapenbrshosizent2, tapenbrshosizent3, c._gradientangle);
                            // The second brush carries the shadow colour and is used only when
                            // shadowcheck is set.
                            tapenbrshosizent1 = new LinearGradientBrush(nwrec, c.shdwcolr, c.shdwcolr, c._gradientangle);
                        }


                        if (c.hatchstyle == "Fill Style :")
                        {
                            tapenbrshosizent = new HatchBrush(c.Hatch, tapenbrshosizent2, tapenbrshosizent3);
                            tapenbrshosizent1 = new HatchBrush(c.Hatch, c.shdwcolr, c.shdwcolr);
                        }
                        if (c.hatchstyle == "None" || c.hatchstyle == "")
                        {
                            tapenbrshosizent = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
                            tapenbrshosizent1 = new LinearGradientBrush(nwrec, c.shdwcolr, c.shdwcolr, LinearGradientMode.Horizontal);
                        }
                        // Image fill tiles c.img through a TextureBrush across the glyph.
                        if (c.hatchstyle == "Image :")
                        {
                            tapenbrshosizent = new TextureBrush(c.img);
                            tapenbrshosizent1 = new LinearGradientBrush(nwrec, c.shdwcolr, c.shdwcolr, LinearGradientMode.Horizontal);
                        }
                        path.Reset();
                        if (c.Region != null)
                        {
                            c.Region.Dispose();
                            c.Region = null;
                        }
                        // The glyph text becomes an outline centred in the bounds, using the same
                        // truncated em size.
                        path.AddString(c.Wingfonttext, tfonts.FontFamily, (int)tfonts.Style, (float)(int)tfonts.Size, nwrec, stringFormat);

                        // The main glyph is filled before the shadow, so the shadow paints on top
                        // wherever they overlap.
                        g.FillPath(tapenbrshosizent, path);
                        if (c.toolbordercheck)
                        {
                            tapen = new Pen(c._color, c._borderwidth);
                            tapen.DashStyle = c._dashstyle;
                            g.DrawPath(tapen, path);
                        }
                        if (c.shadowcheck)
                        {
                            // The shadow is the same glyph moved by (dupshdw1, dupshdw2). The path
                            // is reset first, so the second fill covers only the shadow.
                            Rectangle shdwrec = new Rectangle(nwrec.Location.X + System.Convert.ToInt32(c.dupshdw1), nwrec.Location.Y + System.Convert.ToInt32(c.dupshdw2), nwrec.Width, nwrec.Height);
                            path.Reset();

                            path.AddString(c.Wingfonttext, tfonts.FontFamily, (int)tfonts.Style, (float)(int)tfonts.Size, shdwrec, stringFormat);
                            g.FillPath(tapenbrshosizent1, path);
                            if (c.toolbordercheck)
                            {
                                tapen = new Pen(c._color, c._borderwidth);
                                tapen.DashStyle = c._dashstyle;
                                g.DrawPath(tapen, path);
                            }
                        }
                        g.ResetTransform();
                    }

                    // Barcode and signature items are images drawn into their bounds. A null image
                    // skips them.
                    if (c.Name == "barcode" || c.Name == "sign")
                    {
                        if (c.img != null)
                        {
                            g.DrawImage(c.img, c.Bounds);
                        }
                    }
                    if (c.Name == "UserControl_picbox")
                    {
                        // Picture items need an image. A null image throws, and the catch ends the
                        // item drawing.
                        g.DrawImage(c.img, c.Bounds);
                        if (c.Picturebordercheck)
                        {
                            tapen = new Pen(c.Bordercolor1, c.Borderwidth1);
                            tapen.DashStyle = c.Borderstyle1;

                            g.DrawRectangle(tapen, c.Bounds);
                        }
                    }
                    // Line end points sit 15 pixels inside the bounds. Horizontal and Vertical
                    // lines also set the thin side to 30, so the line runs through the middle of
                    // the item.
                    if (c.Name == "line")
                    {
                        nwrec = c.Bounds;
                        // Lines are always fully opaque. A single-colour gradient brush makes the
                        // pen.
                        tapenbrshosizent2 = Color.FromArgb(255, c.linecolor);
                        tapenbrshosizent = new LinearGradientBrush(nwrec, tapenbrshosizent2, tapenbrshosizent2, LinearGradientMode.Horizontal);

                        tapen = new Pen(tapenbrshosizent, c.Borderwidth);

                        tapen.DashStyle = c.Dashstyle;
                        tapen.StartCap = c.startcap;
                        tapen.EndCap = c.endcap;

                        // Example: bounds (0, 0, 200, 50), horizontal, give points (15, 15) and
                        // (185, 15) and resize the item to 200 x 30.
                        if (c.linedirection == "Horizontal")
                        {
                            c.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                            c.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                            // Setting Size during the paint changes the item's bounds, and the
                            // next paint uses the new size.
                            c.Size = new Size(nwrec.Width, 30);
                        }
                        if (c.linedirection == "Vertical")
                        {
                            c.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                            c.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                            c.Size = new Size(30, nwrec.Height);
                        }

                        // DownX runs from top-left to bottom-right and DownY from top-right to
                        // bottom-left, both inset by 15. These keep the item's size.
                        if (c.linedirection == "DownX")
                        {
                            c.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                            c.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + nwrec.Height - 15);

                        }

                        if (c.linedirection == "DownY")
                        {
                            c.linepoint1 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                            c.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);

                        }
                        g.DrawLine(tapen, c.linepoint1, c.linepoint2);
                    }



                    if (c.Name == "TextLabel")
                    {
                        // Text items reset the transform and switch to anti-aliased text before
                        // drawing.
                        g.ResetTransform();
                        g.SmoothingMode = SmoothingMode.HighQuality;
                        g.InterpolationMode = InterpolationMode.Default;
                        g.PixelOffsetMode = PixelOffsetMode.Default;
                        g.CompositingQuality = CompositingQuality.Default;
                        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                        nwrec = c.Bounds;
                        temptext = c.Text1;



                        // Empty text draws nothing. The click handlers remove such items later.
                        if (temptext.Length > 0)
                        {
                            stringFormat = new StringFormat();
                            stringFormat.Trimming = StringTrimming.None;

                            if (c.stringalign == "Left")
                            {
                                stringFormat.Alignment = StringAlignment.Near;
                            }
                            if (c.stringalign == "Center")
                            {
                                stringFormat.Alignment = StringAlignment.Center;
                            }
                            if (c.stringalign == "Right")
                            {
                                stringFormat.Alignment = StringAlignment.Far;
                            }

                            // The item must be a TextLabel for this cast. Unless txtautochk or
                            // txtshrink is set, the label shrinks to its text plus one pixel and
                            // aligns top-left, so text measuring 60.4 x 18.1 gives 61 x 19.
                            if (!(((TextLabel)c).txtautochk || ((TextLabel)c).txtshrink))
                            {
                                stringFormat.Alignment = StringAlignment.Near;
                                stringFormat.LineAlignment = StringAlignment.Near;

                                SizeF sz = g.MeasureString(temptext, c.tfont);
                                c.Size = new Size((int)sz.Width + 1, (int)sz.Height + 1);
                                nwrec.Size = c.Size;

                            }
                            // The background and the text each use a gradient brush built from two
                            // colours and an angle. Equal colours give a solid fill.
                            tapenbrshosizent = new LinearGradientBrush(nwrec, c.backcolor1, c.backcolor2, c.backangle);
                            tapenbrshosizent1 = new LinearGradientBrush(nwrec, c.forcolor1, c.forcolor2, c.forangle);

                            // Rotate turns the background, text and border by RotationAngle1 about
                            // the label's centre.
                            if (c.textOrientation == "Rotate")
                            {
                                g.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                                g.RotateTransform(c.RotationAngle1);
                                g.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
                            }
                            // The background rectangle is filled before the text, so the text sits
                            // on top.
                            g.FillRectangle(tapenbrshosizent, nwrec);

                            g.DrawString(c.Text1, c.tfont, tapenbrshosizent1, (RectangleF)nwrec, stringFormat);

                            if (c.Bordercheck)
                            {
                                tapen = new Pen(c.Bordercolor1, c.Borderwidth1);
                                tapen.DashStyle = c.Borderstyle1;
                                g.DrawRectangle(tapen, nwrec);
                            }
                            g.ResetTransform();
                        }
                    }
                }
                // Cleared on every paint, so the next paint does not draw the items twice.
                mainlist.Clear();

            }
            catch (Exception)
            {
                // Also cleared after a failure, so a failing item leaves no entries behind.
                mainlist.Clear();
            }
            // The outline is stroked last and clipped to the outline path, so only the inner half
            // of the pen shows: about 2 pixels for width 4.
            if (borderflag)
            {
                g.ResetTransform();
                g.SetClip(p);
                tapen = new Pen(chldbrdrclr, chldbrdrwd);
                tapen.DashStyle = chlddash;

                g.DrawPath(tapen, p);
            }

            b.Dispose();
            p.Dispose();
            stringFormat.Dispose();
            tapen.Dispose();
            tapenbrshosizent.Dispose();
            tapenbrshosizent1.Dispose();
            GC.Collect();
        }
        #endregion

        /// <summary>
        /// Maps a style name to a HatchStyle by switching on the imgfiller field, which OnPaint
        /// also passes as s, and stores the result in style. Some names map to a different pattern:
        /// "Max" and "LargeGrid" give Cross, and "WeavePlaid" gives Weave. An unknown name returns
        /// the previous style.
        /// </summary>
        public HatchStyle stylefiller(string s)
        {
            switch (imgfiller)
            {
                case "MinHorizontalVertical":
                    style = HatchStyle.Horizontal;
                    break;
                case "ForwardDiagonal":
                    style = HatchStyle.ForwardDiagonal;
                    break;
                case "BackwardDiagonal":
                    style = HatchStyle.BackwardDiagonal;
                    break;
                case "Max":
                    style = HatchStyle.Cross;
                    break;
                case "Cross":
                    style = HatchStyle.Cross;
                    break;
                case "LargeGrid":
                    style = HatchStyle.Cross;
                    break;
                case "DiagonalCross":
                    style = HatchStyle.DiagonalCross;
                    break;
                case "Percent05":
                    style = HatchStyle.Percent05;
                    break;
                case "Percent10":
                    style = HatchStyle.Percent10;
                    break;
                case "Percent20":
                    style = HatchStyle.Percent20;
                    break;
                case "Percent25":
                    style = HatchStyle.Percent25;
                    break;
                case "Percent30":
                    style = HatchStyle.Percent30;
                    break;
                case "Percent40":
                    style = HatchStyle.Percent40;
                    break;
                case "Percent50":
                    style = HatchStyle.Percent50;
                    break;
                case "Percent60":
                    style = HatchStyle.Percent60;
                    break;
                case "Percent70":
                    style = HatchStyle.Percent70;
                    break;
                case "Percent75":
                    style = HatchStyle.Percent75;
                    break;
                case "Percent80":
                    style = HatchStyle.Percent80;
                    break;
                case "Percent90":
                    style = HatchStyle.Percent90;
                    break;
                case "LightDownwardDiagonal":
                    style = HatchStyle.LightDownwardDiagonal;
                    break;
                case "LightUpwardDiagonal":
                    style = HatchStyle.LightUpwardDiagonal;
                    break;
                case "DarkDownwardDiagonal":
                    style = HatchStyle.DarkDownwardDiagonal;
                    break;
                case "DarkUpwardDiagonal":
                    style = HatchStyle.DarkUpwardDiagonal;
                    break;
                case "WideDownwardDiagonal":
                    style = HatchStyle.WideDownwardDiagonal;
                    break;
                case "WideUpwardDiagonal":
                    style = HatchStyle.WideUpwardDiagonal;
                    break;
                case "Lightvertical":
                    style = HatchStyle.LightVertical;
                    break;
                case "LightHorizontal":
                    style = HatchStyle.LightHorizontal;
                    break;
                case "NarrowVertical":
                    style = HatchStyle.NarrowVertical;
                    break;
                case "NarrowHorizontal":
                    style = HatchStyle.NarrowHorizontal;
                    break;
                case "DarkVertical":
                    style = HatchStyle.DarkVertical;
                    break;
                case "DarkHorizontal":
                    style = HatchStyle.DarkHorizontal;
                    break;
                case "DashedDownwardDiagonal":
                    style = HatchStyle.DashedDownwardDiagonal;
                    break;
                case "DashedUpwardDiagonal":
                    style = HatchStyle.DashedUpwardDiagonal;
                    break;
                case "DashedHorizontal":
                    style = HatchStyle.DashedHorizontal;
                    break;
                case "DashedVertical":
                    style = HatchStyle.DashedVertical;
                    break;
                case "SmallConfetti":
                    style = HatchStyle.SmallConfetti;
                    break;
                case "LargeConfetti":
                    style = HatchStyle.LargeConfetti;
                    break;
                case "ZigZag":
                    style = HatchStyle.ZigZag;
                    break;
                case "Wave":
                    style = HatchStyle.Wave;
                    break;
                case "DiagonalBrick":
                    style = HatchStyle.DiagonalBrick;
                    break;
                case "HorizontalBrick":
                    style = HatchStyle.HorizontalBrick;
                    break;
                case "WeavePlaid":
                    style = HatchStyle.Weave;
                    break;
                case "Divot":
                    style = HatchStyle.Divot;
                    break;
                case "DottedGrid":
                    style = HatchStyle.DottedGrid;
                    break;
                case "DottedDiamond":
                    style = HatchStyle.DottedDiamond;
                    break;
                case "Shingle":
                    style = HatchStyle.Shingle;
                    break;
                case "Trellis":
                    style = HatchStyle.Trellis;
                    break;
                case "Sphere":
                    style = HatchStyle.Sphere;
                    break;
                case "SmallGrid":
                    style = HatchStyle.SmallGrid;
                    break;
                case "SmallCheckerBoard":
                    style = HatchStyle.SmallCheckerBoard;
                    break;
                case "LargeCheckerBoard":
                    style = HatchStyle.DashedVertical;
                    break;
                case "OutlinedDiamond":
                    style = HatchStyle.OutlinedDiamond;
                    break;
                case "SolidDiamond":
                    style = HatchStyle.SolidDiamond;
                    break;
            }
            return style;
        }

        public bool Gridflag
        {
            get
            {
                return gridflag;
            }
            set
            {
                gridflag = value;
            }
        }

        #region zooming
        /// <summary>
        /// Sizes the canvas from wd1 and ht1 times a fixed unit factor and Zoom. It centres the
        /// canvas in MainForm's panel1 with a 10-pixel offset, or pins it 30 pixels in when it is
        /// larger. It then updates the ruler margins and passes the pixel size to MainForm.
        /// </summary>
        public void CenterDrawingArea(double i)
        {
            try
            {
                double unitconv = 3.779527559055118;
                // Example: wd1 105 and ht1 149 at Zoom 1 give 397 x 563 pixels after rounding.
                width1 = System.Convert.ToInt32(((((unitconv) * (wd1)) * (Zoom))));
                height2 = System.Convert.ToInt32(((((unitconv) * (ht1)) * (Zoom))));
                this.Refresh();
                this.Invalidate();
                this.Size = new Size(System.Convert.ToInt32(((((unitconv) * (wd1)) * (Zoom)))), System.Convert.ToInt32(((((unitconv) * (ht1)) * (Zoom)))));
                // If the canvas is narrower than the panel, it is centred plus 10: an 800-pixel
                // panel gives (800 - 397) / 2 + 10 = 211. If it is wider, x1 is fixed at 30. If
                // the widths are equal, x1 keeps its previous value.
                if (MainForm.mainfrm.panel1.Width > this.Size.Width)
                {
                    x1 = System.Math.Abs((MainForm.mainfrm.panel1.Width - this.Width) / 2) + 10;
                }
                if (MainForm.mainfrm.panel1.Width < this.Size.Width)
                {
                    x1 = 30;
                }
                if (MainForm.mainfrm.panel1.Height > this.Size.Height)
                {
                    y1 = System.Math.Abs((MainForm.mainfrm.panel1.Height - this.Height) / 2) + 10;
                }
                if (MainForm.mainfrm.panel1.Height < this.Size.Height)
                {
                    y1 = 30;
                }
                this.Location = new Point(x1,y1);
                MainForm.mainfrm.hRuler1.RulerMargin = this.Left + MainForm.mainfrm.hRuler2.Width;
                MainForm.mainfrm.hRuler2.RulerMargin = this.Top;

                MainForm.mainfrm.childhtwd(width1,height2);

            }
            catch (Exception)
            {
                // Any failure reaches the caller as a new Exception with a fixed message and no
                // inner exception.
                throw new Exception("This is unhandled exception");
            }
        }
        #endregion

        #region zoom in and out
        /// <summary>
        /// Multiplies every item's location by i, and also its size and font for items not named
        /// UserControl2. Glyph shadows scale too, and the watermark font is rescaled first.
        /// Example: i = 2 turns a 100 x 50 item at (10, 20) with a 12-point font into 200 x 100 at
        /// (20, 40) with 24 points. Nothing happens when i is 0 or controlsizeflag is false, and
        /// exceptions are ignored.
        /// </summary>
        public void ZoomInOut(double i)
        {
            try
            {
                if (i != 0 && MainForm.mainfrm.controlsizeflag)
                {
                    int fntsz;
                    if (watermarktext != "")
                    {
                        fntsz = System.Convert.ToInt32(watermarkfont.Size * i);
                        if (fntsz > 0)
                        {
                            watermarkfont = new Font(watermarkfont.FontFamily, System.Convert.ToInt32(watermarkfont.Size * i), watermarkfont.Style);
                            this.Refresh();
                        }
                    }
                    TextLabel.txtlbl.zoomflag = true;

                    int fntsize;
                    foreach (UserControl2 c in this.Controls)
                    {
                        if (c.Name != "UserControl2")
                        {
                            fntsize = System.Convert.ToInt32(c.tfont.Size * i);
                            c.Size = new Size(System.Convert.ToInt32(c.Size.Width * i), System.Convert.ToInt32(c.Size.Height * i));
                            // A size that rounds to 0 or below falls back to 3 points, because
                            // Font rejects non-positive sizes.
                            if (fntsize <= 0)
                            {
                                c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                            }
                            else
                                c.tfont = new Font(c.tfont.FontFamily, System.Convert.ToInt32(c.tfont.Size * i), c.tfont.Style);
                        }
                        c.Location = new Point(System.Convert.ToInt32(c.Location.X * i), System.Convert.ToInt32(c.Location.Y * i));
                        if (c.Name == "Wingdingsfont" && c.shadowcheck)
                        {
                            c.dupshdw1 = System.Convert.ToInt32(c.dupshdw1 * i);
                            c.dupshdw2 = System.Convert.ToInt32(c.dupshdw2 * i);
                        }

                    }
                    this.Invalidate();
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region zoominall

        /// <summary>
        /// Works like ZoomInOut but divides by i / 100, so i is a percentage. From 50, every
        /// location, size and font doubles; from 200, they halve. Fonts are rounded to whole
        /// points.
        /// </summary>
        public void ZoomInOut1(double i, bool b)
        {
            try
            {
                if (i != 0 && MainForm.mainfrm.controlsizeflag)
                {
                    int fntsz;
                    if (watermarktext != "")
                    {
                        // The watermark font follows the same factor, rounded to whole points.
                        fntsz = System.Convert.ToInt32((watermarkfont.Size * 100) / i);
                        if (fntsz > 0)
                        {
                            watermarkfont = new Font(watermarkfont.FontFamily, System.Convert.ToInt32((watermarkfont.Size * 100) / i), watermarkfont.Style);
                            this.Refresh();
                        }
                    }
                    TextLabel.txtlbl.zoomflag = true;

                    int fntsize;
                    foreach (UserControl2 c in this.Controls)
                    {
                        int lx = c.Location.X;
                        int ly = c.Location.Y;
                        if (c.Name != "UserControl2")
                        {
                            fntsize = System.Convert.ToInt32((c.tfont.Size * 100) / i);
                            c.Size = new Size(System.Convert.ToInt32((c.Size.Width * 100) / i), System.Convert.ToInt32((c.Size.Height * 100) / i));
                            if (fntsize <= 0)
                            {
                                c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                            }
                            else
                                c.tfont = new Font(c.tfont.FontFamily, System.Convert.ToInt32((c.tfont.Size * 100) / i), c.tfont.Style);
                        }
                        c.Location = new Point(System.Convert.ToInt32((c.Location.X * 100) / i), System.Convert.ToInt32((c.Location.Y * 100) / i));
                        if (c.Name == "Wingdingsfont" && c.shadowcheck)
                        {
                            c.dupshdw1 = System.Convert.ToInt32((c.dupshdw1 * 100) / i);
                            c.dupshdw2 = System.Convert.ToInt32((c.dupshdw2 * 100) / i);
                        }

                    }
                    this.Invalidate();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Rescales the items from percentage i to percentage f by multiplying each value by f / i.
        /// With i 100 and f 50, a 12-point font becomes 6 and a 200 x 100 item becomes 100 x 50.
        /// Unlike the other zoom methods, the item font keeps a fractional size and no repaint is
        /// requested. Nothing happens when i is 0 or controlsizeflag is false, and exceptions are
        /// ignored.
        /// </summary>
        public void ZoomInOutfittowindow(double i, int f)
        {

            try
            {
                if (i != 0 && MainForm.mainfrm.controlsizeflag)
                {
                    int fntsz;
                    if (watermarktext.Trim() != "")
                    {
                        fntsz = System.Convert.ToInt32((watermarkfont.Size * f) / i);
                        if (fntsz > 0)
                        {
                            watermarkfont = new Font(watermarkfont.FontFamily, System.Convert.ToInt32((watermarkfont.Size * f) / i), watermarkfont.Style);
                        }
                    }

                    TextLabel.txtlbl.zoomflag = true;

                    int fntsize;
                    foreach (UserControl2 c in this.Controls)
                    {
                        if (c.Name != "UserControl2")
                        {
                            fntsize = System.Convert.ToInt32((c.tfont.Size * f) / i);
                            int lx = c.Location.X;
                            int ly = c.Location.Y;
                            c.Size = new Size(System.Convert.ToInt32((c.Size.Width * f) / i), System.Convert.ToInt32((c.Size.Height * f) / i));
                            if (fntsize <= 0)
                            {
                                c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                            }
                            else
                                c.tfont = new Font(c.tfont.FontFamily, (c.tfont.Size * f / (float)i), c.tfont.Style);

                        }
                        c.Location = new Point(System.Convert.ToInt32((c.Location.X * f) / i), System.Convert.ToInt32((c.Location.Y * f) / i));
                        if (c.Name == "Wingdingsfont" && c.shadowcheck)
                        {
                            c.dupshdw1 = System.Convert.ToInt32((c.dupshdw1 * f) / i);
                            c.dupshdw2 = System.Convert.ToInt32((c.dupshdw2 * f) / i);
                        }

                    }
                }
            }
            catch (Exception)
            {
            }

        }

        #region tempzooms
        /// <summary>
        /// Grows each item by fractions: width and x by wdsz, height and y by htsz, and the font by
        /// their mean. Example with wdsz 0.1 and htsz 0.2: 100 x 50 at (10, 20) with 12 points
        /// becomes 110 x 60 at (11, 24) with 14 points, from 12 + 1.8 rounded.
        /// </summary>
        public void bothtrue(double wdsz, double htsz)
        {
            TextLabel.txtlbl.zoomflag = true;

            int fntsize;
            foreach (UserControl2 c in this.Controls)
            {
                if (c.Name != "UserControl2")
                {
                    fntsize = System.Convert.ToInt32(c.tfont.Size + ((c.tfont.Size) * (wdsz + htsz) / 2));
                    c.Size = new Size(System.Convert.ToInt32(c.Size.Width + (c.Size.Width) * (wdsz)), System.Convert.ToInt32(c.Size.Height + (c.Size.Height) * (htsz)));
                    if (fntsize <= 0)
                    {
                        c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                    }
                    else
                        c.tfont = new Font(c.tfont.FontFamily, System.Convert.ToInt32(c.tfont.Size + ((c.tfont.Size) * (wdsz + htsz) / 2)), c.tfont.Style);

                }
                c.Location = new Point(System.Convert.ToInt32(c.Location.X + (c.Location.X) * (wdsz)), System.Convert.ToInt32(c.Location.Y + (c.Location.Y) * (htsz)));
                if (c.Name == "Wingdingsfont" && c.shadowcheck)
                {
                    c.dupshdw1 = System.Convert.ToInt32(c.dupshdw1 + (c.dupshdw1) * (wdsz));
                    c.dupshdw2 = System.Convert.ToInt32(c.dupshdw2 + (c.dupshdw2) * (htsz));
                }

            }
            this.Invalidate();
        }

        /// <summary>
        /// Shrinks each item by the same fractions. With 0.1 and 0.2, the item above becomes 90 x
        /// 40 at (9, 16) with 10 points, from 12 - 1.8 rounded.
        /// </summary>
        public void bothfalse(double wdsz, double htsz)
        {
            TextLabel.txtlbl.zoomflag = true;

            int fntsize;
            foreach (UserControl2 c in this.Controls)
            {
                if (c.Name != "UserControl2")
                {
                    fntsize = System.Convert.ToInt32(c.tfont.Size - ((c.tfont.Size) * (wdsz + htsz) / 2));
                    c.Size = new Size(System.Convert.ToInt32(c.Size.Width - (c.Size.Width) * (wdsz)), System.Convert.ToInt32(c.Size.Height - (c.Size.Height) * (htsz)));
                    if (fntsize <= 0)
                    {
                        c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                    }
                    else
                        c.tfont = new Font(c.tfont.FontFamily, System.Convert.ToInt32(c.tfont.Size - ((c.tfont.Size) * (wdsz + htsz) / 2)), c.tfont.Style);

                }
                c.Location = new Point(System.Convert.ToInt32(c.Location.X - (c.Location.X) * (wdsz)), System.Convert.ToInt32(c.Location.Y - (c.Location.Y) * (htsz)));
                if (c.Name == "Wingdingsfont" && c.shadowcheck)
                {
                    c.dupshdw1 = System.Convert.ToInt32(c.dupshdw1 - (c.dupshdw1) * (wdsz));
                    c.dupshdw2 = System.Convert.ToInt32(c.dupshdw2 - (c.dupshdw2) * (htsz));
                }

            }
            this.Invalidate();
        }

        /// <summary>
        /// Width and x grow by wdsz while height and y shrink by htsz, and the font shrinks by the
        /// mean of both. With 0.1 and 0.2: 110 x 40 at (11, 16) with 10 points.
        /// </summary>
        public void wdtrue(double wdsz, double htsz)
        {
            TextLabel.txtlbl.zoomflag = true;

            int fntsize;
            foreach (UserControl2 c in this.Controls)
            {
                if (c.Name != "UserControl2")
                {
                    fntsize = System.Convert.ToInt32(c.tfont.Size - ((c.tfont.Size) * (wdsz + htsz) / 2));
                    c.Size = new Size(System.Convert.ToInt32(c.Size.Width + (c.Size.Width) * (wdsz)), System.Convert.ToInt32(c.Size.Height - (c.Size.Height) * (htsz)));
                    if (fntsize <= 0)
                    {
                        c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                    }
                    else
                        c.tfont = new Font(c.tfont.FontFamily, System.Convert.ToInt32(c.tfont.Size - ((c.tfont.Size) * (wdsz + htsz) / 2)), c.tfont.Style);

                }
                c.Location = new Point(System.Convert.ToInt32(c.Location.X + (c.Location.X) * (wdsz)), System.Convert.ToInt32(c.Location.Y - (c.Location.Y) * (htsz)));
                if (c.Name == "Wingdingsfont" && c.shadowcheck)
                {
                    c.dupshdw1 = System.Convert.ToInt32(c.dupshdw1 + (c.dupshdw1) * (wdsz));
                    c.dupshdw2 = System.Convert.ToInt32(c.dupshdw2 - (c.dupshdw2) * (htsz));
                }

            }
            this.Invalidate();
        }

        /// <summary>
        /// The mirror of wdtrue: width and x shrink by wdsz, height and y grow by htsz, and the
        /// font again shrinks by the mean. With 0.1 and 0.2: 90 x 60 at (9, 24) with 10 points.
        /// </summary>
        public void httrue(double wdsz, double htsz)
        {
            TextLabel.txtlbl.zoomflag = true;

            int fntsize;
            foreach (UserControl2 c in this.Controls)
            {
                if (c.Name != "UserControl2")
                {
                    fntsize = System.Convert.ToInt32(c.tfont.Size - ((c.tfont.Size) * (wdsz + htsz) / 2));
                    c.Size = new Size(System.Convert.ToInt32(c.Size.Width - (c.Size.Width) * (wdsz)), System.Convert.ToInt32(c.Size.Height + (c.Size.Height) * (htsz)));
                    if (fntsize <= 0)
                    {
                        c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                    }
                    else
                        c.tfont = new Font(c.tfont.FontFamily, System.Convert.ToInt32(c.tfont.Size - ((c.tfont.Size) * (wdsz + htsz) / 2)), c.tfont.Style);

                }
                c.Location = new Point(System.Convert.ToInt32(c.Location.X - (c.Location.X) * (wdsz)), System.Convert.ToInt32(c.Location.Y + (c.Location.Y) * (htsz)));

                if (c.Name == "Wingdingsfont" && c.shadowcheck)
                {
                    c.dupshdw1 = System.Convert.ToInt32(c.dupshdw1 - (c.dupshdw1) * (wdsz));
                    c.dupshdw2 = System.Convert.ToInt32(c.dupshdw2 + (c.dupshdw2) * (htsz));
                }

            }
            this.Invalidate();
        }
        #endregion

        #region tempresixe

        /// <summary>
        /// Chooses one of the four fraction resizers from the two flags. Both flags set grows both
        /// ways, neither shrinks both ways, only wflag grows the width, and only hflag grows the
        /// height. Each combination reaches exactly one call. Nothing happens while controlsizeflag
        /// is false, and errors are shown in a message box.
        /// </summary>
        public void resizetemprorycontrol(double wdsz, double htsz, bool wflag, bool hflag)
        {
            try
            {
                if (MainForm.mainfrm.controlsizeflag)
                {

                    if (wflag)
                    {
                        if (hflag)
                        {
                            this.bothtrue(wdsz, htsz);
                        }
                    }
                    if (!wflag && !hflag)
                    {
                        this.bothfalse(wdsz, htsz);
                    }
                    if (wflag && !hflag)
                    {
                        this.wdtrue(wdsz, htsz);
                    }
                    if (!wflag)
                    {
                        if (hflag)
                        {
                            this.httrue(wdsz, htsz);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Scales one item's size and font by the percentage in MainForm's zoom box. Example: "50%"
        /// gives 0.5, so a 132 x 98 item with a 14-point font becomes 66 x 49 with 7 points. Text
        /// that is not a number once '%' is removed throws FormatException to the caller.
        /// </summary>
        public void resizecontrol(UserControl2 c, double i, int f)
        {
            double newtext = (float)(System.Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100);
            int fntsize = System.Convert.ToInt32(c.tfont.Size * (newtext));
            c.Size = new Size(System.Convert.ToInt32((c.Size.Width) * (newtext)), System.Convert.ToInt32((c.Size.Height) * (newtext)));
            // A size that rounds to 0 or less becomes 3 points, because Font rejects non-positive
            // sizes.
            if (fntsize <= 0)
            {
                c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
            }
            else
                c.tfont = new Font(c.tfont.FontFamily, System.Convert.ToInt32((c.tfont.Size) * (newtext)), c.tfont.Style);
        }
    }

}
