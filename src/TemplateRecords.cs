/*
 * Holds a saved design as two kinds of serializable records. Classinputstore keeps the settings of
 * one placed element: size, place, text and fonts, borders, fills, image adjustments, barcode,
 * line, shadow and arc values, and a copy of its pencil strokes. input keeps page-wide settings
 * such as size, fill, grid, watermark, pencil and eraser widths. Template and Template1 are typed
 * lists of these records. When a design is read back, DesignBinder limits the binary formatter to
 * a fixed set of types, so each field's type, and the runtime type of each object stored in one,
 * must be on that list.
 */
using System;

using System.Collections.Generic;


using System.Windows.Forms;


using System.Xml.Serialization;

using System.Collections;

using System.Data;

using System.Drawing;

using System.Runtime.Serialization;

using Drawing2D = System.Drawing.Drawing2D;

namespace JalsaDex
{
    /// <summary>
    /// Settings of one element, filled in by the constructor and changed later through properties
    /// over the same fields. BinaryFormatter saves every private field by name, so renaming,
    /// retyping or adding a field changes the saved format, and files written before the change can
    /// fail to load.
    /// </summary>
    [Serializable()]
    public class Classinputstore
    {
        string _identification;
        Size _barsize;

        int _tabindex;

        DataTable _bartable;

        int _barcount;

        bool _enable;
        int _bright;
        int _gamma;
        int _contrast;
        int _hue;
        bool _gray;
        bool _invert;
        bool _flipvertical;
        bool _fliphorizontal;
        bool _picturecheck;
        string _baralign;
        string _barlblloc;
        string _barsource;
        string _bardataset;
        string _barencode;
        string _barrotate;
        int _id;
        string _text;
        string _name;
        Color _color;
        Image _controlimg;
        Image _layout;
        string _wordtext;
        int _width;
        int _height;
        Point _loc;
        Font _font;
        string _fonttext;
        string _fonttype;
        Color _bordercolor;
        int _borderwidth;
        Drawing2D.DashStyle _borderstyle;
        Color _bcolor1;
        Color _bcolor2;
        int _transparency;
        int _trotateangle;
        Drawing2D.HatchStyle _hatch;
        string _hatchstyle;
        int _gangle;
        Color _fcolor1;
        Color _fcolor2;
        Color _bclr1;
        Color _bclr2;
        int _fangle;
        int _bangle;
        int _rotateangle;
        string _txt;
        Font _tfont;
        Color _bdrcolor;
        int _bdrwidth;
        Drawing2D.DashStyle _bdrstyle;
        int formvalue;
        string _forstyle;
        string _backstyle;
        bool __bordercheck;
        bool _controlstatus;
        string _imgpath;
        Image _img;
        Drawing2D.LineCap _startcap;
        Drawing2D.LineCap _endcap;
        string _linedir;
        Point _linep1;
        Point _linep2;
        Color _linecolor;
        bool _shdwcheck;
        int _shdwangle1;
        int _shdwangle2;
        Color _shdwclr;
        string _txtrotatetype;
        bool _controlborderchck;
        string _textalign;
        bool _txtautochk;
        int _arcstartangle;
        int _arcsweepangle;
        bool _toolbdrchk;
        string _strngalign;
        bool _wrp;
        bool _shrnk;
        int _dupshdw1;
        int _dupshdw2;
        bool _barchk;
        Shapes1 _pencilcont;
        Font _duptxtfont;

        /// <summary>
        /// Copies each argument into its field with no checks or conversion, so nulls and any
        /// numbers are kept as given. Arguments are matched only by position, and long runs share a
        /// type (Color, int, string, bool), so a swapped pair still compiles. Name comes from s,
        /// WordText from s1, Width from i1, Height from i2 and Loc from p.
        /// </summary>
        public Classinputstore(Image controlimg, String s, Color c, String s1, int i1, int i2, Point p, Font f, String text, String font, Color borcolor, int bwidth, Drawing2D.DashStyle dash, Color bcolor1, Color bcolor2, int trans, int rotateang, String hatchstyle, Drawing2D.HatchStyle hatch, int gangle, Color f1, Color f2, Color b1, Color b2, int fang, int bang, int roateang, string txt, Font tfont, Color bcolor, int tbwidth, Drawing2D.DashStyle dsh, int formval, string fstyle, string bstyle, bool bcheck, bool b, string imgpath, Image image, int id, int bright, int gamma, int contrast, int hue, bool gray, bool invert, bool flipver, bool fliphori, bool picturecheck, string baralign, string barlblloc, string barsource, string bardataset, string barencode, string barrotate, bool enable, Drawing2D.LineCap l1, Drawing2D.LineCap l2, string linedir, Point linep1, Point linep2, Color lineclr, DataTable bartable, int barcount, bool shdwcheck, int shdwangle1, int shdwangle2, Color shdwclr, string txtrotatetype, bool toolbrdrchk, string txtalign, bool txtauto, int arcstart, int arcsweep, bool toolbdrchk, string align, bool wrap, bool shrink, int dupshdw1, int dupshdw2, bool barchk, Shapes1 pencilcont, Font duptxtfont,
            Size barsize, String identity,
            int tab)
        {
            _tabindex = tab;

            _name = s;

            _color = c;

            _wordtext = s1;

            _width = i1;

            _height = i2;

            _loc = p;

            // f goes to _font, read through Font; the later tfont argument goes to _tfont, read
            // through the lower-case font property, so the two fonts are independent.
            _font = f;

            _controlimg = controlimg;

            // text and font are kept as plain strings in fonttext and fonttype; they are not
            // parsed into the Font above.
            _fonttext = text;

            _fonttype = font;

            _bordercolor = bcolor;

            _borderwidth = bwidth;

            _borderstyle = dash;

            // bcolor1 and bcolor2 go to _bcolor1/_bcolor2, read through tbcolor1 and tbcolor2; the
            // later b1 and b2 go to _bclr1/_bclr2, which the properties named bcolor1 and bcolor2
            // return.
            _bcolor1 = bcolor1;

            _bcolor2 = bcolor2;

            _transparency = trans;

            // rotateang is kept as _trotateangle (trotateangle) and, further down, roateang as
            // _rotateangle (rotateangle); the two angles never affect each other.
            _trotateangle = rotateang;

            // The hatch enum and the hatchstyle string are stored side by side with no link, so
            // code that changes one through its property must change the other too if both are
            // read.
            _hatch = hatch;
            _hatchstyle = hatchstyle;
            // Read back through grayangle.
            _gangle = gangle;

            _fcolor1 = f1;

            _fcolor2 = f2;

            _bclr1 = b1;

            _bclr2 = b2;

            _fangle = fang;

            _bangle = bang;

            _rotateangle = roateang;

            _text = txt;

            _tfont = tfont;

            _color = borcolor;

            _bdrcolor = borcolor;

            _bdrwidth = tbwidth;

            _bdrstyle = dsh;

            // Read back through frmval.
            formvalue = formval;

            _forstyle = fstyle;

            _backstyle = bstyle;

            __bordercheck = bcheck;

            _controlstatus = b;

            _imgpath = imgpath;

            _img = image;

            _id = id;

            // This constructor takes bright, gamma, contrast, hue in that order, while input's
            // constructor takes bright, contrast, gamma, hue, so callers filling both must not
            // reuse one argument order.
            _bright = bright;

            _contrast = contrast;

            _gamma = gamma;

            _hue = hue;

            _gray = gray;

            _invert = invert;

            // The parameter list has flipver before fliphori; each goes to its own field.
            _fliphorizontal = fliphori;

            _flipvertical = flipver;

            _picturecheck = picturecheck;

            // Barcode settings are stored as the strings given; nothing here checks them against a
            // set of allowed values.
            _baralign = baralign;

            _barlblloc = barlblloc;

            _barsource = barsource;
            _bardataset = bardataset;

            _barencode = barencode;

            _barrotate = barrotate;

            _enable=enable;

            // l1 becomes startcap and l2 endcap; linep1 and linep2 are the line's two end points.
            _startcap = l1;
            _endcap = l2;
            _linedir = linedir;
            _linep1 = linep1;
            _linep2 = linep2;
            _linecolor = lineclr;

            _barcount = barcount;
            // The DataTable object itself is stored, not a copy, so later edits through the
            // caller's reference show here too, unlike the pencil strokes below.
            _bartable = bartable;

            // Shadow flag, its two angles and colour are kept apart from the dupshdw angles
            // further down.
            _shdwcheck = shdwcheck;

            _shdwangle1=shdwangle1;
            _shdwangle2=shdwangle2;
            _shdwclr = shdwclr;


            _txtrotatetype = txtrotatetype;

            // toolbrdrchk goes to _controlborderchck (ctrlbordrchk), and toolbdrchk further down
            // to _toolbdrchk (toolbordrchk); these are two separate flags despite the
            // near-identical argument names.
            _controlborderchck = toolbrdrchk;

            _textalign = txtalign;

            _txtautochk = txtauto;

            // Arc start and sweep angles, read through arcstartangle and arcsweepangle.
            _arcstartangle = arcstart;

            _arcsweepangle = arcsweep;

            _toolbdrchk = toolbdrchk;

            // align goes to stringalign; wrap and shrink follow as separate flags.
            _strngalign = align;

            _wrp = wrap;

            _shrnk = shrink;
            
            _dupshdw1 = dupshdw1;

            _dupshdw2 = dupshdw2;

            _barchk = barchk;

            // With strokes given, a new Shapes1 is built so the caller's container is not the one
            // stored; with null, _pencilcont stays null and pencilshapes returns null.
            if (pencilcont != null)
            {
                Shapes1 pencil = new Shapes1();
                // The count is read once into y; u runs from 0 to y - 1, so three strokes give
                // GetShape(0), GetShape(1) and GetShape(2).
                for (int y = pencilcont.NumberOfShapes(), u = 0; u < y; u++)
                {
                    Shape1 sh = pencilcont.GetShape(u);
                    // Each stroke's Location, Width, Colour and ShapeNumber are handed to NewShape
                    // on the new container.
                    pencil.NewShape(sh.Location, sh.Width, sh.Colour, sh.ShapeNumber);
                }
                // The container is stored only after every stroke has been added.
                _pencilcont = pencil;

                
            }
            _duptxtfont = duptxtfont;

            _barsize = barsize;

            // identity is read back through identification.
            _identification = identity;

            
        }
        /// <summary>
        /// Tab order position of the element, taken from the last constructor argument.
        /// </summary>
        public int tabindx
        {
            get { return _tabindex; }

            set { _tabindex = value; }

        }

        public string identification
        {
            get { return _identification; }

            set { _identification = value; }

        }
        public Size barsize
        {
            get { return _barsize; }

            set { _barsize = value; }

        }
        /// <summary>
        /// Reads _toolbdrchk, set from the toolbdrchk argument; ctrlbordrchk is a different flag.
        /// </summary>
        public Boolean toolbordrchk
        {
            get { return _toolbdrchk; }
            set { _toolbdrchk = value; }

        }

        public String stringalign
        {
            get { return _strngalign; }

            set { _strngalign = value; }

        }

        public Boolean wrap
        {
            get { return _wrp; }

            set { _wrp = value; }
        }

        public Boolean shrink
        {
            get { return _shrnk; }

            set { _shrnk = value; }

        }

        public int dupshdwangle1
        {
            get { return _dupshdw1; }

            set { _dupshdw1 = value; }

        }

        public int dupshdwangle2
        {
            get { return _dupshdw2; }

            set { _dupshdw2 = value; }

        }

        public Boolean barcodechk
        {
            get { return _barchk; }

            set { _barchk = value; }
        }

        /// <summary>
        /// Unlike the constructor, the setter stores the container it is given, not a copy, so
        /// later changes to that object show here.
        /// </summary>
        public Shapes1 pencilshapes
        {
            get { return _pencilcont; }

            set { _pencilcont = value; }
        }

        public Font duptxtfont
        {
            get { return _duptxtfont; }

            set { _duptxtfont = value; }

        }

        public int arcstartangle
        {
            get { return _arcstartangle; }
            set { _arcstartangle = value; }

        }
        public int arcsweepangle
        {
            get { return _arcsweepangle; }
            set { _arcsweepangle = value; }

        }
        
        /// <summary>
        /// Reads _controlborderchck, set from the toolbrdrchk argument.
        /// </summary>
        public bool ctrlbordrchk
        {
            get { return _controlborderchck; }
            set { _controlborderchck = value; }

        }

        public string textalign
        {
            get { return _textalign; }

            set { _textalign = value; }

        }

        public Boolean textautochk
        {
            get { return _txtautochk; }

            set { _txtautochk = value; }

        }


        public string textrotatetype
        {
            get { return _txtrotatetype; }

            set { _txtrotatetype = value; }

        }

        public bool shdwcheck
        {
            get { return _shdwcheck; }
            set { _shdwcheck = value; }

        }
        public int shdwangle1
        {
            get { return _shdwangle1; }
            set { _shdwangle1 = value; }
        }

        public int shdwangle2
        {
            get { return _shdwangle2; }
            set { _shdwangle2 = value; }
        }

        public Color shdwclr
        {
            get { return _shdwclr; }
            set { _shdwclr = value; }
        }

        /// <summary>
        /// Holds the same DataTable object the caller passed or set.
        /// </summary>
        public DataTable bartable
        {
            get { return _bartable; }
            set { _bartable = value; }

        }

        public int barcount
        {

            get { return _barcount; }
            set { _barcount = value; }

        }


        public Drawing2D.LineCap startcap
        {
            get { return _startcap; }
            set { _startcap = value; }

        }

        public Drawing2D.LineCap endcap
        {
            get { return _endcap; }
            set { _endcap = value; }

        }

        public string linedir
        {
            get { return _linedir; }
            set { _linedir = value; }

        }

        public Point linepoint1
        {
            get { return _linep1; }
            set { _linep1 = value; }

        }
        public Point linepoint2
        {
            get { return _linep2; }
            set { _linep2 = value; }

        }

        public Color linecolor
        {
            get { return _linecolor; }
            set { _linecolor = value; }

        }



        public Boolean Enable
        {
            get { return _enable; }

            set { _enable = value; }

        }
        public int bright
        {
            get { return _bright; }

            set { _bright = value; }

        }
        public int gamma
        {
            get { return _gamma; }

            set { _gamma = value; }

        }
        public int contrast
        {
            get { return _contrast; }

            set { _contrast = value; }

        }
        public int hue
        {
            get { return _hue; }

            set { _hue = value; }

        }

        public Boolean gray
        {
            get { return _gray; }

            set { _gray = value; }

        }


        public Boolean invert
        {
            get { return _invert; }

            set { _invert = value; }

        }

        public Boolean flipvertical
        {
            get { return _flipvertical; }

            set { _flipvertical = value; }

        }
        public Boolean fliphorizontal
        {
            get { return _fliphorizontal; }

            set { _fliphorizontal = value; }

        }

        public Boolean picturecheck
        {
            get { return _picturecheck; }

            set { _picturecheck = value; }

        }
        public string baralign
        {

            get { return _baralign; }

            set { _baralign = value; }

        }
        public string barlblloc
        {

            get { return _barlblloc; }

            set { _barlblloc = value; }

        }

        public string barsource
        {

            get { return _barsource; }

            set { _barsource = value; }
        }

        public string bardataset
        {

            get { return _bardataset; }

            set { _bardataset = value; }

        }

        public string barencode
        {

            get { return _barencode; }

            set { _barencode = value; }

        }


        public string barrotate
        {

            get { return _barrotate; }

            set { _barrotate = value; }

        }

        public int Id
        {

            get { return _id; }

            set { _id = value; }

        }


        public string Imagepath
        {

            get { return _imgpath; }

            set { _imgpath = value; }
        }

        public Image Image
        {

            get { return _img; }

            set { _img = value; }
        }


        public Boolean controlstatus
        {
            get { return _controlstatus; }

            set { _controlstatus = value; }

        }

        public string fonttext
        {

            get { return _fonttext; }

            set { _fonttext = value; }

        }

        public string fonttype
        {

            get { return _fonttype; }

            set { _fonttype = value; }

        }


        public string Name
        {
            get { return _name; }

            set { _name = value; }

        }



        public Color Color
        {
            get { return _color; }

            set { _color = value; }

        }


        /// <summary>
        /// The element's image from the first constructor argument; Image below holds the separate
        /// image argument, and Imagepath its path string.
        /// </summary>
        public Image ControlImage
        {
            get { return _controlimg; }

            set { _controlimg = value; }

        }

        /// <summary>
        /// Set from s1; text and fonttext are separate strings with their own fields.
        /// </summary>
        public string WordText
        {
            get { return _wordtext; }

            set { _wordtext = value; }

        }

        public int Width
        {
            get { return _width; }

            set { _width = value; }

        }

        public int Height
        {
            get { return _height; }

            set { _height = value; }

        }



        public Point Loc
        {

            get { return _loc; }

            set { _loc = value; }

        }


        /// <summary>
        /// Returns _font from f; the lower-case font property returns the separate _tfont.
        /// </summary>
        public Font Font
        {

            get { return _font; }

            set { _font = value; }

        }


        /// <summary>
        /// Shares _bordercolor with bordercolor, so setting either one changes what both return.
        /// </summary>
        public Color borcolor1
        {

            get { return _bordercolor; }

            set { _bordercolor = value; }

        }

        /// <summary>
        /// Uses _borderwidth from bwidth; borderwidth uses _bdrwidth from tbwidth, so the two
        /// widths are independent.
        /// </summary>
        public int borwidth
        {

            get { return _borderwidth; }

            set { _borderwidth = value; }

        }

        /// <summary>
        /// Uses _borderstyle from dash; borderstyle uses _bdrstyle from dsh.
        /// </summary>
        public Drawing2D.DashStyle borstyle
        {
            get { return _borderstyle; }

            set { _borderstyle = value; }

        }


        /// <summary>
        /// Backed by _bcolor1 from the bcolor1 argument, not by the bcolor1 property.
        /// </summary>
        public Color tbcolor1
        {
            get { return _bcolor1; }

            set { _bcolor1 = value; }

        }


        public Color tbcolor2
        {
            get { return _bcolor2; }

            set { _bcolor2 = value; }

        }


        public int transparency
        {

            get { return _transparency; }

            set { _transparency = value; }

        }


        /// <summary>
        /// Backed by _trotateangle from rotateang; rotateangle is a separate angle.
        /// </summary>
        public int trotateangle
        {

            get { return _trotateangle; }

            set { _trotateangle = value; }

        }

        public string hatchstyle
        {
            get { return _hatchstyle; }

            set { _hatchstyle = value; }

        }


        public Drawing2D.HatchStyle hatch
        {
            get { return _hatch; }

            set { _hatch = value; }

        }

        /// <summary>
        /// Returns _gangle, set from the gangle argument.
        /// </summary>
        public int grayangle
        {

            get { return _gangle; }

            set { _gangle = value; }

        }

        public Color fcolor1
        {

            get { return _fcolor1; }

            set { _fcolor1 = value; }

        }

        public Color fcolor2
        {

            get { return _fcolor2; }

            set { _fcolor2 = value; }

        }

        /// <summary>
        /// Backed by _bclr1 from the b1 argument; tbcolor1 is the one that holds the bcolor1
        /// argument.
        /// </summary>
        public Color bcolor1
        {

            get { return _bclr1; }

            set { _bclr1 = value; }

        }

        public Color bcolor2
        {

            get { return _bclr2; }

            set { _bclr2 = value; }

        }


        public int fangle
        {

            get { return _fangle; }

            set { _fangle = value; }

        }


        public int bangle
        {

            get { return _bangle; }

            set { _bangle = value; }

        }

        public int rotateangle
        {

            get { return _rotateangle; }

            set { _rotateangle = value; }

        }

        /// <summary>
        /// Backed by _text from txt, separate from WordText and fonttext.
        /// </summary>
        public string text
        {

            get { return _text; }

            set { _text = value; }

        }

        /// <summary>
        /// Returns _tfont from tfont; Font with a capital F returns the other font.
        /// </summary>
        public Font font
        {

            get { return _tfont; }

            set { _tfont = value; }

        }



        /// <summary>
        /// Same field as borcolor1.
        /// </summary>
        public Color bordercolor
        {

            get { return _bordercolor; }

            set { _bordercolor = value; }

        }

        /// <summary>
        /// Backed by _bdrwidth from tbwidth, not by borwidth's field.
        /// </summary>
        public int borderwidth
        {

            get { return _bdrwidth; }

            set { _bdrwidth = value; }

        }

        /// <summary>
        /// Backed by _bdrstyle from dsh, not by borstyle's field.
        /// </summary>
        public Drawing2D.DashStyle borderstyle
        {
            get { return _bdrstyle; }

            set { _bdrstyle = value; }

        }

        public int frmval
        {

            get { return formvalue; }

            set { formvalue = value; }

        }


        public string Forstyle
        {

            get { return _forstyle; }

            set { _forstyle = value; }

        }


        public string Backstyle
        {

            get { return _backstyle; }

            set { _backstyle = value; }

        }


        /// <summary>
        /// Backed by __bordercheck, set from bcheck.
        /// </summary>
        public Boolean bordercheck
        {

            get { return __bordercheck; }

            set { __bordercheck = value; }

        }



    }


    /// <summary>
    /// Page-wide settings of a design, such as size, fill, grid, watermark and pencil settings. The
    /// same rules on field names and binder types apply as for Classinputstore.
    /// </summary>
    [Serializable()]
    public class input
    {

        Font _waterfont1;
        string _filename;

        Size _size;
        Point _point;
        Color _color1;
        Color _color2;
        Drawing2D.HatchStyle _hatchstyle;
        Image _img;
        string _shape;
        string _type;
        int _clrangle;
        string _imgfiller;
        int formvalue;
        Color _bordercolor;
        int _bwidth;
        Drawing2D.DashStyle _dash;
        int _fitwindow;
        int _curretnsize;
        int _stddisc1;
        int _stddisc2;
        int _mindisc1;
        int _mindisc2;
        bool _grid;
        string _gridtype;
        int _bright;
        int _gamma;
        int _contrast;
        int _hue;
        Image _orignalimg;
        Color _gridclr;
        Color _waterclr;
        Font _waterfont;
        string _watertext;
        string _waterposition;
        int _wateropacity;
        Image _waterimg;
        Color _pencilcolr;
        int _pencilwidth;
        int _eraserwidth;
        int _pencilshpcount;
        int _formheight;
        int _formwidth;
        bool _borflag;
        string _imgpath;
        bool _flipvertical;
        bool _fliphorizntl;
        int _duppencilwd;
        int _gridsize;

        /// <summary>
        /// Copies arguments into fields by position: bright, contrast, gamma, hue in that order,
        /// fomht before fomwd, waterfront to waterfont, waterfnt1 to waterfont1 and waterpath to
        /// imgpath. _waterimg and _duppencilwd are not set here, so waterimage is null and
        /// duppencilwd is 0 until set through their properties.
        /// </summary>
        public input(Size sz, Point pnt, Color c1, Color c2, Drawing2D.HatchStyle hatch, Image img, String shape, String type, int angle, string imgfiller, int formval, Color bordercolor, int bwidth, Drawing2D.DashStyle dsh,
            int fit, int current, int std1, int std2, int min1, int min2, bool grid, string gridtype, int bright, int contrast, int gamma, int hue, Image orignlimg, Color gridclr, Color waterclr, Font waterfront, String watertext, String waterposition, int wateropacity, Color pencilclr, int pencilwd, int pencilshpcount, int fomht, int fomwd, bool borflag, string waterpath, bool flipverti, bool fliphori, int eraserwidth, int gridsize,String flename,Font waterfnt1)
        {
            _waterfont1=waterfnt1;
            _filename = flename;

            _size = sz;
            _point = pnt;
            _color1 = c1;
            _color2 = c2;
            _hatchstyle = hatch;
            _img = img;
            _shape = shape;
            _type = type;
            // angle is read back through colorangle.
            _clrangle = angle;
            _imgfiller = imgfiller;
            formvalue = formval;
            _bordercolor = bordercolor;
            _bwidth = bwidth;
            _dash = dsh;

            // fit and current are read back through fitwindwsize and currentsize.
            _fitwindow = fit;

            _curretnsize = current;

            // std1/std2 and min1/min2 are stored as two independent pairs, read through stddisc1/2
            // and mindisc1/2.
            _stddisc1 = std1;

            _stddisc2 = std2;

            _mindisc1 = min1;

            _mindisc2 = min2;

            _grid = grid;

            _gridtype = gridtype;

            _bright = bright;

            _contrast = contrast;

            _gamma = gamma;

            _hue = hue;

            // orignlimg is kept apart from img, so Image and orignalimage can hold different
            // images.
            _orignalimg = orignlimg;

            _gridclr = gridclr;

            _waterclr = waterclr;

            _waterfont = waterfront;

            _watertext = watertext;

            _waterposition = waterposition;

            _wateropacity = wateropacity;

            _pencilcolr = pencilclr;

            _pencilwidth = pencilwd;

            _pencilshpcount = pencilshpcount;

            // fomwd and fomht arrive height first in the parameter list; here each goes to its own
            // field.
            _formwidth = fomwd;

            _formheight = fomht;

            _borflag = borflag;

            // waterpath is the value read back through imgpath.
            _imgpath = waterpath;


            _fliphorizntl = fliphori;

            _flipvertical = flipverti;

            _eraserwidth = eraserwidth;

            _gridsize=gridsize;
        }

        /// <summary>
        /// A second watermark font, separate from waterfont.
        /// </summary>
        public Font waterfont1
        {
            get { return _waterfont1; }
            set { _waterfont1 = value; }
        }

        public string filename
        {
            get { return _filename; }
            set { _filename = value; }
        }

        public int GridSize
        {
            get { return  _gridsize; }
            set {  _gridsize = value; }
        }

        /// <summary>
        /// Only ever set through this property; the constructor leaves it at 0.
        /// </summary>
        public int duppencilwd
        {
            get { return _duppencilwd; }

            set { _duppencilwd = value; }
        }

        public int eraserwidth
        {
            get { return _eraserwidth; }
            set { _eraserwidth = value; }
        }

        public bool flipvertical
        {
            get { return _flipvertical; }
            set { _flipvertical = value; }
        }
        public bool fliphorizontal
        {
            get { return _fliphorizntl; }
            set { _fliphorizntl = value; }
        }
        public string imgpath
        {
            get { return _imgpath; }
            set { _imgpath = value; }
        }
        public bool borflag
        {
            get { return _borflag; }
            set { _borflag = value; }
        }

        public int formheight
        {
            get { return _formheight; }

            set { _formheight = value; }



        }
        public int formwidth
        {
            get { return _formwidth; }

            set { _formwidth = value; }



        }

        public int pencilshpecount
        {
            get { return _pencilshpcount; }
            set { _pencilshpcount = value; }

        }

        /// <summary>
        /// Only ever set through this property; the constructor leaves it null.
        /// </summary>
        public Image waterimage
        {
            get { return _waterimg; }
            set { _waterimg = value; }
        }
        public Color pencilcolor
        {
            get { return _pencilcolr; }
            set { _pencilcolr = value; }

        }

        public int pencilwidth
        {
            get { return _pencilwidth; }
            set { _pencilwidth = value; }
        }

        public Color watercolor
        {
            get { return _waterclr; }
            set { _waterclr = value; }
        }

        public Font waterfont
        {
            get { return _waterfont; }
            set { _waterfont = value; }
        }


        public string watertext
        {
            get { return _watertext; }
            set { _watertext = value; }
        }

        public string waterposition
        {
            get { return _waterposition; }
            set { _waterposition = value; }
        }


        public int wateropacity
        {
            get { return _wateropacity; }
            set { _wateropacity = value; }
        }

        public Image orignalimage
        {
            get { return _orignalimg; }
            set { _orignalimg = value; }
        }

        public Color gridcolor
        {
            get { return _gridclr; }
            set { _gridclr = value; }

        }

        public string Gridtype
        {
            get { return _gridtype; }
            set { _gridtype = value; }

        }

        public int bright
        {
            get { return _bright; }

            set { _bright = value; }

        }

        public int contrast
        {
            get { return _contrast; }

            set { _contrast = value; }

        }
        public int hue
        {
            get { return _hue; }

            set { _hue = value; }

        }
        public int gamma
        {
            get { return _gamma; }

            set { _gamma = value; }

        }

        public bool grid
        {
            get { return _grid; }
            set { _grid = value; }


        }

        public int stddisc1
        {
            get { return _stddisc1; }

            set { _stddisc1 = value; }

        }


        public int stddisc2
        {
            get { return _stddisc2; }

            set { _stddisc2 = value; }

        }


        public int mindisc1
        {

            get { return _mindisc1; }

            set { _mindisc1 = value; }

        }

        public int mindisc2
        {

            get { return _mindisc2; }

            set { _mindisc2 = value; }

        }

        public int currentsize
        {

            get { return _curretnsize; }

            set { _curretnsize = value; }

        }

        public int fitwindwsize
        {

            get { return _fitwindow; }

            set { _fitwindow = value; }

        }

        /// <summary>
        /// Border colour, width and dash style come from bordercolor, bwidth and dsh.
        /// </summary>
        public Color Borcolor
        {
            get { return _bordercolor; }

            set { _bordercolor = value; }

        }

        public int Borwidth
        {

            get { return _bwidth; }

            set { _bwidth = value; }

        }

        public Drawing2D.DashStyle Bordash
        {

            get { return _dash; }

            set { _dash = value; }

        }

        public Size size
        {

            get { return _size; }

            set { _size = value; }

        }

        public Point point
        {

            get { return _point; }

            set { _point = value; }

        }

        public Color color1
        {

            get { return _color1; }

            set { _color1 = value; }

        }

        public Color color2
        {

            get { return _color2; }

            set { _color2 = value; }

        }

        /// <summary>
        /// Returns _hatchstyle, the HatchStyle enum given as hatch.
        /// </summary>
        public Drawing2D.HatchStyle hatch
        {
            get { return _hatchstyle; }

            set { _hatchstyle = value; }

        }

        public Image Image
        {
            get { return _img; }

            set { _img = value; }

        }

        public String shape
        {
            get { return _shape; }

            set { _shape = value; }


        }

        public String type
        {
            get { return _type; }

            set { _type = value; }

        }

        public int colorangle
        {

            get { return _clrangle; }

            set { _clrangle = value; }

        }

        public String imgfiller
        {

            get { return _imgfiller; }

            set { _imgfiller = value; }

        }

        /// <summary>
        /// Read from and written to formvalue, set from formval.
        /// </summary>
        public int frmval
        {

            get { return formvalue; }

            set { formvalue = value; }

        }








    }


    /// <summary>
    /// Ordered list of Classinputstore records held in CollectionBase's inner list. Add1 appends at
    /// the end, so the newest record sits at Count - 1.
    /// </summary>
    [Serializable()]
    public class Template : System.Collections.CollectionBase
    {
        public Template()
        {

        }

        /// <summary>
        /// CollectionBase's validation refuses null with ArgumentNullException; the same record
        /// added twice is stored twice.
        /// </summary>
        public void Add1(Classinputstore objT)
        {
            List.Add(objT);
        }

        /// <summary>
        /// Casts the stored entry back to Classinputstore; i must be from 0 to Count - 1 or
        /// CollectionBase throws ArgumentOutOfRangeException, and the setter replaces the entry at
        /// i.
        /// </summary>
        public Classinputstore this[int i]
        {
            get
            {
                return (Classinputstore)List[i];
            }
            set
            {
                List[i] = value;
            }
        }
    }


    /// <summary>
    /// Ordered list of input records, kept the same way as Template.
    /// </summary>
    [Serializable()]
    public class Template1 : System.Collections.CollectionBase
    {
        public Template1()
        {

        }

        /// <summary>
        /// Appends at the end; CollectionBase refuses null with ArgumentNullException.
        /// </summary>
        public void Add2(input obj)
        {
            List.Add(obj);
        }

        /// <summary>
        /// j must be from 0 to Count - 1; the getter casts the entry back to input.
        /// </summary>
        public input this[int j]
        {
            get
            {
                return (input)List[j];
            }
            set
            {
                List[j] = value;
            }
        }
    }

    /// <summary>
    /// Lets a design's BinaryFormatter make only the types a design file holds (the records above,
    /// the signature strokes, and the images, fonts, colours and tables in them), so a file from
    /// elsewhere cannot have any other type made while it is read.
    /// </summary>
    public sealed class DesignBinder : SerializationBinder
    {
        /// <summary>
        /// Every type a design stream names must be here, enums and nested types included, because
        /// the binder is asked about each one. ArrayList is present because Template and Template1
        /// keep their entries in CollectionBase's inner ArrayList. Image fields pass only when
        /// their objects are Bitmaps.
        /// </summary>
        static readonly Type[] designTypes = { typeof(Template), typeof(Template1), typeof(Classinputstore), typeof(input), typeof(Shapes1), typeof(Shape1), typeof(List<Shape1>), typeof(ArrayList), typeof(DataTable), typeof(Version), typeof(Bitmap), typeof(Font), typeof(FontStyle), typeof(GraphicsUnit), typeof(Color), typeof(Point), typeof(Size), typeof(Drawing2D.DashStyle), typeof(Drawing2D.HatchStyle), typeof(Drawing2D.LineCap) };

        /// <summary>
        /// Finds the first entry whose FullName equals typeName exactly and ignores assemblyName.
        /// Any other name, including null, throws and stops the whole read: a stream naming
        /// System.Drawing.Bitmap binds, while one naming System.Drawing.Imaging.Metafile throws.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Array.Find(designTypes, t => t.FullName == typeName);
            if (type == null)
            {
                throw new SerializationException("A design does not hold " + typeName + ".");
            }
            return type;
        }
    }
}
