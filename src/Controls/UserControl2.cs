/*
 * Serves as the base of the drawable elements: a Control carrying style, text, image, line, bar
 * and shadow settings as public fields, most with a property over the same field. Of these setters
 * only pencilshape's does more, repainting at once. On Mono, a transparent element copies its
 * parent's drawing into a static bitmap shared by all elements and paints its own part of it. The
 * parent's Paint event clears that cache and invalidates each element subscribed to it. The Delete
 * key is passed on to the main form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalsaDex.Controls
{
	public class UserControl2 : Control
	{
		private IContainer components;

		public Color _color = Color.Black;

		public int _borderwidth = 1;

		public DashStyle _dashstyle;

		public int _transparency = 100;

		public int _rotateangle;

		public Color _color1;

		public Color _color2;

		public HatchStyle _hatch;

		public string _hatchstyle = "";

		public int _gradientangle;

		public int _hue;

		public int fangle;

		public int bangle;

		public int rotationAngle;

		public Color fcolor1 = Color.Black;

		public Color fcolor2 = Color.Black;

		public Color bcolor1 = Color.Transparent;

		public Color bcolor2 = Color.Transparent;

		/// <summary>
		/// Backs Text1 and starts as "Text"; it is a field of its own, not Control.Text, so setting
		/// either leaves the other as it was.
		/// </summary>
		public string text = "Text";

		public Font tfont = new Font("Arial", 12f, FontStyle.Regular);

		public string textOrientation = "Rotate";

		public Color bordercolor = Color.Black;

		public int borderwidth = 1;

		public DashStyle borderstyle;

		public string _wingfontname = "Webdings";

		public string _wingfonttext = "A";

		public string _forclrstyle;

		public string _backclrstyle;

		public string _wordtext = "ABCD";

		public bool _bordercheck;

		public string _imgpath;

		public Image img;

		public int _gamma = 20;

		public int _brightness;

		public int _contrast = 20;

		public bool _grayscale;

		public bool _invert;

		public bool _flipvertical;

		public bool _fliphorizontal;

		public bool _picturebordercheck;

		public string _controlname = "";

		public int _id;

		public bool _control = true;

		public string _linedir = "Horizontal";

		public Color _linecolor = Color.Black;

		/// <summary>
		/// Backs Enable; a field of its own that does not change Control.Enabled.
		/// </summary>
		public bool enable = true;

		public string _baralign;

		public string _barlblloc;

		public string _barsource;

		public string _bardataset;

		public string _barencode;

		public string _barrotate;

		public Point _linep1;

		public Point _linep2;

		public LineCap _startcap;

		public LineCap _endcap;

		public int _barcount;

		public DataTable _bardata;

		public Image _orignalimage;

		public bool _shadwcheck;

		public int _shdwangle1 = 1;

		public int _shdwangle2 = 1;

		public Color _shdwcolor = Color.Black;

		public int _arcstartangle;

		public int _arcsweepangle = 90;

		public bool _txtautochck;

		public bool _toolbordercheck = true;

		public string _stringalign = "Center";

		public Size _barsze = new Size(300, 150);

		public bool _txtshrink;

		public bool _barchk;

		public int _dupshdw1 = 1;

		public int _dupshdw2 = 1;

		public Font _duptxtfont = new Font("Arial", 12f, FontStyle.Regular);

		public Shapes1 _pencilshape;

		public Font _duptxtfont1 = new Font("Arial", 12f, FontStyle.Regular);

		public string _identification = "";

		public DashStyle Dashstyle
		{
			get
			{
				return _dashstyle;
			}
			set
			{
				_dashstyle = value;
			}
		}

		/// <summary>
		/// Named like its type; the C# rule for that case still lets Color.Black and
		/// Color.Transparent in this class reach System.Drawing.Color.
		/// </summary>
		public Color Color
		{
			get
			{
				return _color;
			}
			set
			{
				_color = value;
			}
		}

		/// <summary>
		/// Borderwidth writes _borderwidth while Borderwidth1 writes borderwidth; both start at 1
		/// but are stored apart.
		/// </summary>
		public int Borderwidth
		{
			get
			{
				return _borderwidth;
			}
			set
			{
				_borderwidth = value;
			}
		}

		public Color color1
		{
			get
			{
				return _color1;
			}
			set
			{
				_color1 = value;
			}
		}

		public Color color2
		{
			get
			{
				return _color2;
			}
			set
			{
				_color2 = value;
			}
		}

		public int transparency
		{
			get
			{
				return _transparency;
			}
			set
			{
				_transparency = value;
			}
		}

		public int rotate
		{
			get
			{
				return _rotateangle;
			}
			set
			{
				_rotateangle = value;
			}
		}

		public HatchStyle Hatch
		{
			get
			{
				return _hatch;
			}
			set
			{
				_hatch = value;
			}
		}

		public string hatchstyle
		{
			get
			{
				return _hatchstyle;
			}
			set
			{
				_hatchstyle = value;
			}
		}

		public int gradientrotate
		{
			get
			{
				return _gradientangle;
			}
			set
			{
				_gradientangle = value;
			}
		}

		/// <summary>
		/// Stores rotationAngle, a different field from _rotateangle behind rotate.
		/// </summary>
		public int RotationAngle1
		{
			get
			{
				return rotationAngle;
			}
			set
			{
				rotationAngle = value;
			}
		}

		public string TextOrientation
		{
			get
			{
				return textOrientation;
			}
			set
			{
				textOrientation = value;
			}
		}

		public string Text1
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}

		/// <summary>
		/// Stores borderstyle, apart from _dashstyle behind Dashstyle.
		/// </summary>
		public DashStyle Borderstyle1
		{
			get
			{
				return borderstyle;
			}
			set
			{
				borderstyle = value;
			}
		}

		public Color Bordercolor1
		{
			get
			{
				return bordercolor;
			}
			set
			{
				bordercolor = value;
			}
		}

		public int Borderwidth1
		{
			get
			{
				return borderwidth;
			}
			set
			{
				borderwidth = value;
			}
		}

		/// <summary>
		/// The fore and back colour pairs are stored apart from color1 and color2; the fore pair
		/// starts black and the back pair transparent.
		/// </summary>
		public Color forcolor1
		{
			get
			{
				return fcolor1;
			}
			set
			{
				fcolor1 = value;
			}
		}

		public Color forcolor2
		{
			get
			{
				return fcolor2;
			}
			set
			{
				fcolor2 = value;
			}
		}

		public Color backcolor1
		{
			get
			{
				return bcolor1;
			}
			set
			{
				bcolor1 = value;
			}
		}

		public Color backcolor2
		{
			get
			{
				return bcolor2;
			}
			set
			{
				bcolor2 = value;
			}
		}

		public int forangle
		{
			get
			{
				return fangle;
			}
			set
			{
				fangle = value;
			}
		}

		public int backangle
		{
			get
			{
				return bangle;
			}
			set
			{
				bangle = value;
			}
		}

		public Font textfont
		{
			get
			{
				return tfont;
			}
			set
			{
				tfont = value;
			}
		}

		public string identification
		{
			get
			{
				return _identification;
			}
			set
			{
				_identification = value;
			}
		}

		public Font duptxtfont1
		{
			get
			{
				return _duptxtfont1;
			}
			set
			{
				_duptxtfont1 = value;
			}
		}

		public bool txtshrink
		{
			get
			{
				return _txtshrink;
			}
			set
			{
				_txtshrink = value;
			}
		}

		public Shapes1 pencilshape
		{
			get
			{
				return _pencilshape;
			}
			set
			{
				_pencilshape = value;
				// The only setter here that redraws: Refresh invalidates and repaints at once, so
				// the new shape shows without a further call.
				Refresh();
			}
		}

		public bool barchk
		{
			get
			{
				return _barchk;
			}
			set
			{
				_barchk = value;
			}
		}

		public int dupshdw1
		{
			get
			{
				return _dupshdw1;
			}
			set
			{
				_dupshdw1 = value;
			}
		}

		public int dupshdw2
		{
			get
			{
				return _dupshdw2;
			}
			set
			{
				_dupshdw2 = value;
			}
		}

		public Font duptxtfont
		{
			get
			{
				return _duptxtfont;
			}
			set
			{
				_duptxtfont = value;
			}
		}

		/// <summary>
		/// Starts at 300 by 150 and is stored apart from the control's own Size.
		/// </summary>
		public Size barsize
		{
			get
			{
				return _barsze;
			}
			set
			{
				_barsze = value;
			}
		}

		public bool txtautochk
		{
			get
			{
				return _txtautochck;
			}
			set
			{
				_txtautochck = value;
			}
		}

		public string stringalign
		{
			get
			{
				return _stringalign;
			}
			set
			{
				_stringalign = value;
			}
		}

		public bool toolbordercheck
		{
			get
			{
				return _toolbordercheck;
			}
			set
			{
				_toolbordercheck = value;
			}
		}

		public int arcstartangle
		{
			get
			{
				return _arcstartangle;
			}
			set
			{
				_arcstartangle = value;
			}
		}

		/// <summary>
		/// Starts at 90, with a start angle of 0.
		/// </summary>
		public int arcsweepangle
		{
			get
			{
				return _arcsweepangle;
			}
			set
			{
				_arcsweepangle = value;
			}
		}

		public bool shadowcheck
		{
			get
			{
				return _shadwcheck;
			}
			set
			{
				_shadwcheck = value;
			}
		}

		public int shdwangle1
		{
			get
			{
				return _shdwangle1;
			}
			set
			{
				_shdwangle1 = value;
			}
		}

		public int shdwangle2
		{
			get
			{
				return _shdwangle2;
			}
			set
			{
				_shdwangle2 = value;
			}
		}

		public Color shdwcolr
		{
			get
			{
				return _shdwcolor;
			}
			set
			{
				_shdwcolor = value;
			}
		}

		/// <summary>
		/// Stored apart from image (img), so replacing one leaves the other.
		/// </summary>
		public Image originalimage
		{
			get
			{
				return _orignalimage;
			}
			set
			{
				_orignalimage = value;
			}
		}

		public int barcount
		{
			get
			{
				return _barcount;
			}
			set
			{
				_barcount = value;
			}
		}

		public DataTable bardata
		{
			get
			{
				return _bardata;
			}
			set
			{
				_bardata = value;
			}
		}

		public Color linecolor
		{
			get
			{
				return _linecolor;
			}
			set
			{
				_linecolor = value;
			}
		}

		public Point linepoint1
		{
			get
			{
				return _linep1;
			}
			set
			{
				_linep1 = value;
			}
		}

		public Point linepoint2
		{
			get
			{
				return _linep2;
			}
			set
			{
				_linep2 = value;
			}
		}

		public LineCap startcap
		{
			get
			{
				return _startcap;
			}
			set
			{
				_startcap = value;
			}
		}

		public LineCap endcap
		{
			get
			{
				return _endcap;
			}
			set
			{
				_endcap = value;
			}
		}

		public string linedirection
		{
			get
			{
				return _linedir;
			}
			set
			{
				_linedir = value;
			}
		}

		public bool Enable
		{
			get
			{
				return enable;
			}
			set
			{
				enable = value;
			}
		}

		public string baralign
		{
			get
			{
				return _baralign;
			}
			set
			{
				_baralign = value;
			}
		}

		public string barlblloc
		{
			get
			{
				return _barlblloc;
			}
			set
			{
				_barlblloc = value;
			}
		}

		public string barsource
		{
			get
			{
				return _barsource;
			}
			set
			{
				_barsource = value;
			}
		}

		public string bardataset
		{
			get
			{
				return _bardataset;
			}
			set
			{
				_bardataset = value;
			}
		}

		public string barencode
		{
			get
			{
				return _barencode;
			}
			set
			{
				_barencode = value;
			}
		}

		public string barrotate
		{
			get
			{
				return _barrotate;
			}
			set
			{
				_barrotate = value;
			}
		}

		public int ID
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// Named like the base class; a declaration such as Control watchedside still names the
		/// class, because lookup for a type name skips properties.
		/// </summary>
		public bool Control
		{
			get
			{
				return _control;
			}
			set
			{
				_control = value;
			}
		}

		public string controlname
		{
			get
			{
				return _controlname;
			}
			set
			{
				_controlname = value;
			}
		}

		public Image image
		{
			get
			{
				return img;
			}
			set
			{
				img = value;
			}
		}

		public string imgpath
		{
			get
			{
				return _imgpath;
			}
			set
			{
				_imgpath = value;
			}
		}

		public bool Picturebordercheck
		{
			get
			{
				return _picturebordercheck;
			}
			set
			{
				_picturebordercheck = value;
			}
		}

		public int Gamma
		{
			get
			{
				return _gamma;
			}
			set
			{
				_gamma = value;
			}
		}

		public int Brightness
		{
			get
			{
				return _brightness;
			}
			set
			{
				_brightness = value;
			}
		}

		public int Contrast
		{
			get
			{
				return _contrast;
			}
			set
			{
				_contrast = value;
			}
		}

		public int Hue
		{
			get
			{
				return _hue;
			}
			set
			{
				_hue = value;
			}
		}

		public bool gray
		{
			get
			{
				return _grayscale;
			}
			set
			{
				_grayscale = value;
			}
		}

		public bool invert
		{
			get
			{
				return _invert;
			}
			set
			{
				_invert = value;
			}
		}

		public bool flipvertical
		{
			get
			{
				return _flipvertical;
			}
			set
			{
				_flipvertical = value;
			}
		}

		public bool fliphorizontal
		{
			get
			{
				return _fliphorizontal;
			}
			set
			{
				_fliphorizontal = value;
			}
		}

		public string Forcolorstyle
		{
			get
			{
				return _forclrstyle;
			}
			set
			{
				_forclrstyle = value;
			}
		}

		public string Backcolorstyle
		{
			get
			{
				return _backclrstyle;
			}
			set
			{
				_backclrstyle = value;
			}
		}

		public bool Bordercheck
		{
			get
			{
				return _bordercheck;
			}
			set
			{
				_bordercheck = value;
			}
		}

		public string Wordtext
		{
			get
			{
				return _wordtext;
			}
			set
			{
				_wordtext = value;
			}
		}

		public string Wingfonttext
		{
			get
			{
				return _wingfonttext;
			}
			set
			{
				_wingfonttext = value;
			}
		}

		public string Wingfontname
		{
			get
			{
				return _wingfontname;
			}
			set
			{
				_wingfontname = value;
			}
		}

		public UserControl2()
		{
			InitializeComponent();
			// A subclass constructor body runs after this, so a size or location its
			// InitializeComponent sets, as in TextLabel and UserControl1, replaces these.
			base.Size = new Size(50, 50);
			base.Location = new Point(0, 0);
		}

		// Mono gives each element a window of its own that hides the side's drawing below it (on
		// Windows the side's WS_EX_COMPOSITED lets it show through). So there a transparent
		// element shows its area of the side's drawing, drawn once per paint of the side.
		private static readonly bool mono = Type.GetType("Mono.Runtime") != null;

		/// <summary>
		/// The parent whose drawing sidepicture holds; null marks the picture as stale so the next
		/// OnPaint draws it again.
		/// </summary>
		private static Control drawnside;

		/// <summary>
		/// One bitmap shared by all elements, so elements on different parents replace each other's
		/// picture and each switch costs a fresh capture.
		/// </summary>
		private static Bitmap sidepicture;

		/// <summary>
		/// True while a parent is being drawn into sidepicture, so side_Paint ignores the Paint
		/// events that this drawing raises.
		/// </summary>
		private static bool drawing;

		/// <summary>
		/// The parent whose Paint event this element is subscribed to, kept so the handler can be
		/// removed when the parent changes.
		/// </summary>
		private Control watchedside;

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			// On Windows nothing is watched, and OnPaint returns early the same way.
			if (!mono)
			{
				return;
			}
			if (watchedside != null)
			{
				// Detaching from the old parent stops its paints from invalidating this element
				// after it has moved.
				watchedside.Paint -= side_Paint;
			}
			watchedside = Parent;
			if (watchedside != null)
			{
				watchedside.Paint += side_Paint;
			}
		}

		// The side painted, so its drawing may have changed: draw this element again from it.
		private void side_Paint(object sender, PaintEventArgs e)
		{
			// Without this check, the capture in OnPaint would raise the parent's Paint event
			// through InvokePaint, clear drawnside and invalidate the elements again, so every
			// paint would trigger another.
			if (!drawing)
			{
				drawnside = null;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Only a transparent element with a parent, on Mono, copies the parent's drawing; any
			// other case returns after base.OnPaint.
			if (!mono || Parent == null || BackColor != Color.Transparent)
			{
				return;
			}
			// The picture is drawn again when it was made for another parent, has not been made,
			// or no longer matches the parent's client size, for example after the parent grows
			// from 400 by 300 to 500 by 300.
			if (drawnside != Parent || sidepicture == null || sidepicture.Size != Parent.ClientSize)
			{
				if (sidepicture != null)
				{
					sidepicture.Dispose();
				}
				// Bitmap throws on a zero width or height, so a parent with an empty client area
				// still gets a 1 by 1 picture.
				sidepicture = new Bitmap(Math.Max(1, Parent.ClientSize.Width), Math.Max(1, Parent.ClientSize.Height));
				drawing = true;
				try
				{
					using (Graphics g = Graphics.FromImage(sidepicture))
					{
						PaintEventArgs pe = new PaintEventArgs(g, new Rectangle(Point.Empty, sidepicture.Size));
						// Background first, then the parent's own painting on top of it.
						InvokePaintBackground(Parent, pe);
						InvokePaint(Parent, pe);
					}
				}
				finally
				{
					// Cleared even if the parent's painting throws, or later side_Paint calls
					// would never reset the cache.
					drawing = false;
				}
				drawnside = Parent;
			}
			// Copies the part of the picture under the element: Bounds is its rectangle in the
			// parent's client coordinates, so an element at (30, 40) sized 50 by 50 shows parent
			// pixels 30 to 79 across and 40 to 89 down. It runs after base.OnPaint, so an override
			// that calls base.OnPaint first draws over this backdrop.
			e.Graphics.DrawImage(sidepicture, ClientRectangle, Bounds, GraphicsUnit.Pixel);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			Name = "UserControl2";
			ResumeLayout(performLayout: false);
		}

		private void UserControl2_Load(object sender, EventArgs e)
		{
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			// Delete calls MainForm.mainfrm.delete unless textBox5 or textBox21 on that form has
			// focus.
			if (!MainForm.mainfrm.textBox5.Focused && !MainForm.mainfrm.textBox21.Focused && e.KeyCode == Keys.Delete)
			{
				MainForm.mainfrm.delete();
			}
		}
	}
}
