/*
 * Paints the double-click canvas panel29 in layers, taking its settings from Child4.child4 and
 * mainfrm. A background shape is built once into a GraphicsPath and filled with a solid colour,
 * gradient, texture or hatch. An optional grid and a placed or rotated watermark are drawn over
 * it. The child controls are then gathered into mainlist, sorted, and drawn by their Name onto the
 * panel's own surface at their Bounds, each under a rotation that is reset afterwards. Last, the
 * same background path is stroked as the border, so the border sits above all else.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Drawing = System.Drawing;
using JalsaDex.Controls;
using Color = System.Drawing.Color;
using Excel = Microsoft.Office.Interop.Excel;



namespace JalsaDex
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : Form
	{
//==================================DOUBLE CLICK PANEL==============================================//
		void panel29_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
            // The border pen is made first but is only used at the very end, when borderflag is
            // set; it is disposed together with the background path.
            Pen borderpen = new Pen(Child4.child4.chldbrdrclr, (float)Child4.child4.chldbrdrwd);     // Create pen.
            borderpen.DashStyle = Child4.child4.chlddash;

			// discsize22 and minidiscsize2 are always twice discsize11 and minidiscsize1, so each
			// inner circle is centred. For example, if ft were 100, discsize11 = 40 and discsize22
			// = 80, and on a 300 x 300 panel the inner circle sits at (110, 110) with size 80.
			discsize11 = Convert.ToInt32(4000.0 / Child4.child4.ft);
			discsize22 = Convert.ToInt32(8000.0 / Child4.child4.ft);
			minidiscsize1 = Convert.ToInt32(6000.0 / Child4.child4.ft);
			minidiscsize2 = Convert.ToInt32(12000.0 / Child4.child4.ft);
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.Trimming = StringTrimming.None;
			format.LineAlignment = StringAlignment.Center;
			// The watermark alpha comes from watermarkopacity, which Color.FromArgb only accepts
			// in the range 0 to 255; a value outside it throws an ArgumentException.
			Brush watermarkbrush = new SolidBrush(Color.FromArgb(Child4.child4.watermarkopacity, Child4.child4.watermrkclr));

			// path holds the background outline and is used twice: once here for the fill and once
			// at the end for the border stroke. An unknown gtshpe leaves it empty, so neither step
			// draws anything.
			GraphicsPath path = new GraphicsPath();
			int x2;
			int y2;
			int x;
			int y;
			if (Child4.child4.gtshpe == "Rectangle")
			{
				path.AddRectangle(new Rectangle(0, 0, panel29.Width, panel29.Height));
			}
			else if (Child4.child4.gtshpe == "Rounded Rectangle")
			{
				path = RoundedRectangle.Create(0, 0, panel29.Width, panel29.Height, 15);
			}
			else if (Child4.child4.gtshpe == "Ellipse")
			{
				path.AddEllipse(0, 0, panel29.Width, panel29.Height);
			}

			else if (Child4.child4.gtshpe == "Standard Size (120 * 120)")
			{
				// The disc shapes add a small centred ellipse inside the full-panel ellipse. With
				// the path's default Alternate fill mode the inner ellipse becomes a hole, so the
				// fill paints only a ring.
				x2 = panel29.Width / 2 - discsize11;
				y2 = panel29.Height / 2 - discsize11;
				path.AddEllipse(x2, y2, discsize22, discsize22);
				path.AddEllipse(0, 0, panel29.Width, panel29.Height);
			}


			else if (Child4.child4.gtshpe == "Mini Size (80 * 80)")
			{
				x = panel29.Width / 2 - minidiscsize1;
				y = panel29.Height / 2 - minidiscsize1;
				path.AddEllipse(x, y, minidiscsize2, minidiscsize2);
				path.AddEllipse(0, 0, panel29.Width, panel29.Height);
			}

			//=========================END OF GENERAL SHAPE DRAWING PROCEDURE=================================//




			// this is a simple switch case that fills the given canvase in panel.
			if (Child4.child4.ctype == "Solid Color")
			{
				SolidBrush borderbrush = new SolidBrush(Child4.child4.clr);
				e.Graphics.FillPath(borderbrush, path);
				borderbrush.Dispose();

			}

			else if (Child4.child4.ctype == "Gradient")
			{
				// The gradient runs across a rectangle sized from panel26, not panel29, at the
				// angle mode held in anstyle.
				LinearGradientBrush borderbrush = new LinearGradientBrush(new Rectangle(0, 0, panel26.Width, panel26.Height), Child4.child4.clr, Child4.child4.clrg, Child4.child4.anstyle);
				e.Graphics.FillPath(borderbrush, path);
				borderbrush.Dispose();

			}
			else if (Child4.child4.ctype == "Image")
			{
				// The brush works on a new Bitmap built from dskimg, and that bitmap is disposed
				// after the fill.
				Bitmap borderbrush = new Bitmap(Child4.child4.dskimg);


				// An empty imgfiller is treated the same as Stretch. This overload builds a
				// TextureBrush with its default wrap mode, scaled so one image covers the panel.
				if (Child4.child4.imgfiller == "Stretch" || Child4.child4.imgfiller == "")
				{
					tBrush = new TextureBrush(borderbrush, new Rectangle(0, 0, borderbrush.Width, borderbrush.Height));
					// The scale maps one image copy onto the panel. For example, a 50 x 40 image
					// on a 200 x 160 panel is scaled by 4 and 4.
					tBrush.ScaleTransform((float)panel29.Width / borderbrush.Width, (float)panel29.Height / borderbrush.Height);
				}
				if (Child4.child4.imgfiller == "Tile")
				{
					tBrush = new TextureBrush(borderbrush, WrapMode.Tile, new Rectangle(0, 0, borderbrush.Width, borderbrush.Height));
				}
				if (Child4.child4.imgfiller == "TileFlipX")
				{
					tBrush = new TextureBrush(borderbrush, WrapMode.TileFlipX, new Rectangle(0, 0, borderbrush.Width, borderbrush.Height));
				}
				if (Child4.child4.imgfiller == "TileFlipXY")
				{
					tBrush = new TextureBrush(borderbrush, WrapMode.TileFlipXY, new Rectangle(0, 0, borderbrush.Width, borderbrush.Height));
				}
				if (Child4.child4.imgfiller == "TileFlipY")
				{
					tBrush = new TextureBrush(borderbrush, WrapMode.TileFlipY, new Rectangle(0, 0, borderbrush.Width, borderbrush.Height));
				}
				if (Child4.child4.imgfiller == "Clamp")
				{
					tBrush = new TextureBrush(borderbrush, WrapMode.Clamp, new Rectangle(0, 0, borderbrush.Width, borderbrush.Height));
				}

				e.Graphics.FillPath(tBrush, path);
				tBrush.Dispose();
				borderbrush.Dispose();
			}

			else if (Child4.child4.ctype == "Style")
			{
				// stylefiller is called with imgfiller before the HatchBrush reads
				// Child4.child4.style.
				Child1.child.stylefiller(Child4.child4.imgfiller);
				HatchBrush borderbrush = new HatchBrush(Child4.child4.style, Child4.child4.clr, Child4.child4.clrg);
				e.Graphics.FillPath(borderbrush, path);
				borderbrush.Dispose();

			}
			//===================START OF WATER MARK OPERATION=====================//
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;


			Pen Gridpen = new Pen(Child4.child4.gridcolor);

			// The grid setting is copied from mainfrm.gridview4 into Child4.child4.grid on every
			// paint. Lines are drawn only for the "Checked Grid" type.
			if (mainfrm.gridview4)
			{
				Child4.child4.grid = true;
				if (mainfrm.gridtype4 == "Checked Grid")
				{
					// Lines start one gridsize in from the edge, not at zero. For example,
					// gridsize 20 on a width of 100 gives lines at 20, 40, 60 and 80. gridsize
					// must be positive or the loop never moves forward.
					for (int x3 = Child4.child4.gridsize; x3 < panel26.Width; x3 += Child4.child4.gridsize)
					{

						graphics.DrawLine(Gridpen, x3, 0, x3, panel26.Height);
					}
					for (int y3 = Child4.child4.gridsize; y3 < panel26.Height; y3 += Child4.child4.gridsize)
					{

						graphics.DrawLine(Gridpen, 0, y3, panel26.Width, y3);
					}
				}

			}
			Gridpen.Dispose();

			if (mainfrm.gridview4 == false)
			{
				Child4.child4.grid = false;
			}
			// The text is measured twice. textsize is later widened or narrowed into a layout box,
			// while originalsize keeps the one-pass measurement used for vertical placement.
			SizeF textsize = e.Graphics.MeasureString(Child4.child4.watermarktext, Child4.child4.watermarkfont);
			SizeF originalsize = e.Graphics.MeasureString(Child4.child4.watermarktext, Child4.child4.watermarkfont);
			int x1;
			int y1;
			if (Child4.child4.watermarkcheck)
			{
				Child4.child4.watermarkcheck = true;

				// The width is first clamped to the panel width. It is then sorted into bands that
				// set how many line heights the layout box gets: 2, 4, 6, 8, 10 or 12. A width of
				// exactly 120, 380, 760, 1140 or 1520 matches no band and keeps its measured size.
				if (textsize.Width > panel26.Width)
				{
					textsize.Width = panel26.Width;
				}

				if (textsize.Width > 380 && textsize.Width < 760)
				{
					textsize = new SizeF(Convert.ToInt32(textsize.Width - Child4.child4.chldbrdrwd), Convert.ToInt32(textsize.Height * 6));
				}
				else if (textsize.Width > 120 && textsize.Width < 380)
				{
					// Example: a measured 200 x 20 text with a border width of 2 becomes a 198 x
					// 80 box, which leaves room for the text to wrap onto up to four lines.
					textsize = new SizeF(Convert.ToInt32(textsize.Width - Child4.child4.chldbrdrwd), Convert.ToInt32(textsize.Height * 4));
				}
				else if (textsize.Width < 120)
				{
					textsize = new SizeF(Convert.ToInt32(textsize.Width + 10), Convert.ToInt32(textsize.Height * 2));
				}
				else if (textsize.Width > 760 && textsize.Width < 1140)
				{
					textsize = new SizeF(Convert.ToInt32(textsize.Width - Child4.child4.chldbrdrwd), Convert.ToInt32(textsize.Height * 8));
				}
				else if (textsize.Width > 1140 && textsize.Width < 1520)
				{
					textsize = new SizeF(Convert.ToInt32(textsize.Width - Child4.child4.chldbrdrwd), Convert.ToInt32(textsize.Height * 10));
				}
				else if (textsize.Width > 1520)
				{
					textsize = new SizeF(Convert.ToInt32(textsize.Width - Child4.child4.chldbrdrwd), Convert.ToInt32(textsize.Height * 12));
				}


				if (Child4.child4.watermarkposition == "Top")
				{
					// This centres the box horizontally, and Math.Abs keeps x1 from going
					// negative. With a 400-wide panel and the 198 x 80 box, x1 = 200 - 99 = 101,
					// and the rectangle is (103, 20, 196, 95).
					x1 = (int)Math.Abs(panel26.Width / 2 - textsize.Width / 2);
					Rectangle rectangleposition = new Rectangle(x1 + Child4.child4.chldbrdrwd, 20, Convert.ToInt32(textsize.Width - Child4.child4.chldbrdrwd), Convert.ToInt32(textsize.Height) + 15);
					e.Graphics.DrawString(Child4.child4.watermarktext, Child4.child4.watermarkfont, watermarkbrush, rectangleposition);
				}
				if (Child4.child4.watermarkposition == "Center")
				{
					x1 = (int)Math.Abs(panel26.Width / 2 - textsize.Width / 2);
					// The vertical position uses originalsize rather than the enlarged box height,
					// so the centring is based on one measured line of text.
					y1 = (int)Math.Abs(panel26.Height / 2 - originalsize.Height / 2);
					Rectangle rectangleposition = new Rectangle(x1 + Child4.child4.chldbrdrwd, y1, Convert.ToInt32(textsize.Width - Child4.child4.chldbrdrwd), Convert.ToInt32(textsize.Height) + 15);
					e.Graphics.DrawString(Child4.child4.watermarktext, Child4.child4.watermarkfont, watermarkbrush, rectangleposition);
				}
				if (Child4.child4.watermarkposition == "Bottom")
				{
					x1 = (int)Math.Abs(panel26.Width / 2 - textsize.Width / 2);
					y1 = (int)Math.Abs(panel26.Height - originalsize.Height);
					Rectangle rectangleposition = new Rectangle(x1 + Child4.child4.chldbrdrwd, y1, Convert.ToInt32(textsize.Width - Child4.child4.chldbrdrwd), Convert.ToInt32(textsize.Height) + 15);
					e.Graphics.DrawString(Child4.child4.watermarktext, Child4.child4.watermarkfont, watermarkbrush, rectangleposition);
				}
				if (Child4.child4.watermarkposition == "Diagonal X")
				{
					// This moves the origin to the panel centre, rotates, then moves it back, so
					// the text turns about the centre. 310 degrees is the mirror of 50, which
					// gives the opposite diagonal.
					e.Graphics.TranslateTransform(panel26.Width / 2, panel26.Height / 2);
					e.Graphics.RotateTransform(50);
					e.Graphics.TranslateTransform(-(panel26.Width / 2), -(panel26.Height / 2));
					Rectangle rectangleposition = new Rectangle(0, 0, panel26.Width, panel26.Height);
					e.Graphics.DrawString(Child4.child4.watermarktext, Child4.child4.watermarkfont, watermarkbrush, rectangleposition, format);
				}
				if (Child4.child4.watermarkposition == "Diagonal Y")
				{
					e.Graphics.TranslateTransform(panel26.Width / 2, panel26.Height / 2);
					e.Graphics.RotateTransform(310);
					e.Graphics.TranslateTransform(-(panel26.Width / 2), -(panel26.Height / 2));
					Rectangle rectangleposition = new Rectangle(0, 0, panel26.Width, panel26.Height);
					e.Graphics.DrawString(Child4.child4.watermarktext, Child4.child4.watermarkfont, watermarkbrush, rectangleposition, format);
				}
			}
			else
			{
				Child4.child4.watermarkcheck = false;
			}

			// The watermark rotation must be cleared here; otherwise it would carry into the
			// control drawing below.
			e.Graphics.ResetTransform();

			//============END OF WATER MARK OPERATION==================//


			//========================START OF USER CONTROL DESIGN AND LOGIC CONNECTION==================//
			try
			{
				// The second TextRenderingHint assignment replaces the first, so ClearTypeGridFit
				// is the hint in effect.
				graphics.SmoothingMode = SmoothingMode.AntiAlias;
				graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
				graphics.CompositingQuality = CompositingQuality.HighQuality;
				graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
				graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

				GraphicsPath path1 = new GraphicsPath();
				HatchBrush brushcolor;
				LinearGradientBrush gradientBrush;

				LinearGradientBrush gdbrush;
				// mainlist is refilled from the panel's children on every paint, and each child is
				// cast to UserControl2. The sort sets the paint order, so controls later in the
				// list are drawn over earlier ones.
				mainlist.Clear();
				foreach (UserControl2 user in panel29.Controls)
				{
					mainlist.Add(user);
				}
				mainlist.Sort(sortMyInputs);
				foreach (UserControl2 user in mainlist)
				{
					StringFormat strFormat = new StringFormat();
					if (user.stringalign == "Left")
					{
						strFormat.Alignment = StringAlignment.Near;
					}
					if (user.stringalign == "Center")
					{
						strFormat.Alignment = StringAlignment.Center;
					}
					if (user.stringalign == "Right")
					{
						strFormat.Alignment = StringAlignment.Far;
					}
					strFormat.Trimming = StringTrimming.None;

					// A new Font is built from the control's font family, size and style. The
					// Wingdings branch may replace this copy.
					Drawing.Font font = new System.Drawing.Font(user.tfont.FontFamily, user.tfont.Size, user.tfont.Style);

					#region "Wordart and shapes region"
					// Shapes are chosen by the control's Name string, and each one is traced into
					// the shared path1 at the control's Bounds, which are in panel coordinates.
					if (user.Name == "UserControlrec" || user.Name == "UserControl_traingle" || user.Name == "UserControl1"
						|| user.Name == "CustomPolygon" || user.Name == "Diamond" || user.Name == "Pieshape" || user.Name == "UserControl_star"
						|| user.Name == "RoundedRec" || user.Name == "wordart" || user.Name == "balloon1rotate" || user.Name == "Arc")
					{
						path1.Reset();
						// The control's Region is disposed and set to null, so the child is no
						// longer clipped to a shape set earlier.
						if (user.Region != null)
						{
							user.Region.Dispose();
							user.Region = null;
						}
						if (user.Name == "UserControlrec")
						{
							nwrec = user.Bounds;
							path1.AddRectangle(nwrec);

						}
						if (user.Name == "UserControl_traingle")
						{
							nwrec = user.Bounds;
							path1.AddPolygon(new Point[] { new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height),
											new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height),
											new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y) });

						}
						if (user.Name == "UserControl1")
						{
							nwrec = user.Bounds;
							path1.AddEllipse(nwrec);

						}
						if (user.Name == "CustomPolygon")
						{
							nwrec = user.Bounds;
							// The eight points alternate between corners and inward points. For
							// Bounds of 100 x 100 at the origin they are (0,0), (50,25), (100,0),
							// (75,50), (100,100), (50,75), (0,100) and (25,50): a four-pointed
							// star.
							path1.AddPolygon(new Point[] { new Point(nwrec.Location.X, nwrec.Location.Y),
											new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 4),
											new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y),
											new Point(nwrec.Location.X + nwrec.Width * 3 / 4, nwrec.Location.Y + nwrec.Height / 2),
											new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height),
											new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height * 3 / 4),
											new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height),
											new Point(nwrec.Location.X + nwrec.Width / 4, nwrec.Location.Y + nwrec.Height / 2)});
						}
						if (user.Name == "Diamond")
						{
							nwrec = user.Bounds;
							path1.AddPolygon(new Point[] { new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height / 2),
											new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y),
											new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height / 2),
											new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height)});

						}
						if (user.Name == "Pieshape")
						{
							nwrec = user.Bounds;
							// GDI+ angles run clockwise from the positive x-axis. Starting at 180
							// and sweeping 270 leaves the quarter between 90 and 180 open, which
							// is the lower-left quarter.
							path1.AddPie(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 180, 270);
						}
						if (user.Name == "RoundedRec")
						{
							nwrec = user.Bounds;
							path1 = RoundedRectangle.Create(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 15);
						}
						if (user.Name == "wordart")
						{
							nwrec = user.Bounds;
							path1.AddString(user.Wordtext, font.FontFamily, (int)(font.Style), (int)font.Size, nwrec, strFormat);
						}
						if (user.Name == "Arc")
						{
							nwrec = user.Bounds;
							path1.AddArc(nwrec, user.arcstartangle, user.arcsweepangle);
						}
						if (user.Name == "UserControl_star")
						{
							nwrec = user.Bounds;
							// The star's points are given in 64ths of the bounds. For a 64 x 64
							// box at the origin they are (32,0), (42,19), (64,22), (48,38),
							// (52,64), (32,52), (12,64), (16,38), (0,22) and (22,19). Integer
							// division truncates these for other sizes.
							System.Drawing.PointF[] _points =  {
										new PointF	{X = nwrec.X + nwrec.Width /2,Y = nwrec.Y},
										new PointF	{X = nwrec.X + (42 * nwrec.Width /  64),Y = nwrec.Y +19 * nwrec.Height / 64},
										new PointF	{X = nwrec.X + nwrec.Width,Y = nwrec.Y +22 * nwrec.Height / 64	},
										new PointF	{X = nwrec.X + (48 * nwrec.Width /  64),Y = nwrec.Y +38 * nwrec.Height / 64},
										new PointF	{X = nwrec.X + (52 * nwrec.Width /  64),Y = nwrec.Y + nwrec.Height},
										new PointF	{X = nwrec.X + nwrec.Width / 2,Y = nwrec.Y +52 * nwrec.Height / 64		},
										new PointF	{X = nwrec.X + (12 * nwrec.Width /  64),Y = nwrec.Y + nwrec.Height},
										new PointF	{X = nwrec.X + (nwrec.Width / 4),Y = nwrec.Y +38 * nwrec.Height / 64},
										new PointF	{X = nwrec.X  ,Y = nwrec.Y +22 * nwrec.Height / 64},
										new PointF	{X = nwrec.X + (22 * nwrec.Width /  64),Y = nwrec.Y +19 * nwrec.Height / 64			},


										};
							path1.AddPolygon(_points);
						}


						//Rectangle for size and Location
						graphics.ResetTransform();
						// The rotation is about the centre of the bounds: move there, rotate by
						// user.rotate, and move back.
						graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
						graphics.RotateTransform(user.rotate);
						graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));

						// The transparency value becomes the alpha of both fill colours, so it
						// must lie between 0 and 255.
						Color _color1 = Color.FromArgb(user.transparency, user.color1);
						Color _color2 = Color.FromArgb(user.transparency, user.color2);



						Pen mypen = new Pen(user._color, user._borderwidth);
						mypen.DashStyle = user._dashstyle;
						//we cant give None option for the fillbrush fill method as same for border so we are placing both in the same if statement
						if (user.hatchstyle == "Fill Gradient :" || user.hatchstyle == "Fill Color :")
						{
							// Both "Fill Gradient :" and "Fill Color :" use a gradient from color1
							// to color2 at _gradientangle, and the border is stroked over the
							// fill.
							gradientBrush = new LinearGradientBrush(nwrec, _color1, _color2, user._gradientangle);
							graphics.FillPath(gradientBrush, path1);
							if (user.toolbordercheck)
							{
								graphics.DrawPath(mypen, path1);
							}
							gradientBrush.Dispose();
						}
						//fillstyle property
						if (user.hatchstyle == "Fill Style :")
						{
							brushcolor = new HatchBrush(user.Hatch, _color1, _color2);
							graphics.FillPath(brushcolor, path1);
							if (user.toolbordercheck)
							{
								graphics.DrawPath(mypen, path1);
							}
							brushcolor.Dispose();

						}
						if (user.hatchstyle == "None" || user.hatchstyle == "")
						{
							// A fully transparent fill leaves the shape invisible, so for "None"
							// or an empty style only the optional border shows.
							gdbrush = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
							graphics.FillPath(gdbrush, path1);
							if (user.toolbordercheck)
							{
								graphics.DrawPath(mypen, path1);
							}
							gdbrush.Dispose();

						}
						if (user.hatchstyle == "Image :")
						{
							Bitmap borderbrush = new Bitmap(user.img);
							// The texture brush is not scaled, so the image repeats at its own
							// pixel size across the shape.
							TextureBrush textbrush = new TextureBrush(borderbrush, new Rectangle(0, 0, borderbrush.Width, borderbrush.Height));
							graphics.FillPath(textbrush, path1);
							if (user.toolbordercheck)
							{
								graphics.DrawPath(mypen, path1);
							}
							borderbrush.Dispose();
						}
						//this line will reset the graphics transformation  
						graphics.ResetTransform();
						//dispose the objects in the loop to reset all
						mypen.Dispose();
						strFormat.Dispose();
					}
					#endregion

					#region "All the wingdings fonts design regions"
					if (user.Name == "Wingdingsfont")
					{
						nwrec = user.Bounds;
						// The shadow rectangle is the glyph box moved by dupshdw1 and dupshdw2,
						// each converted to whole pixels.
						Rectangle shadowrect = new Rectangle(nwrec.Location.X + Convert.ToInt32(user.dupshdw1), nwrec.Location.Y + Convert.ToInt32(user.dupshdw2), nwrec.Width, nwrec.Height);
						// The glyph size follows the smaller side of the bounds. When that side is
						// zero, the copied control font is kept.
						int fontsizewingdingx = Math.Min(nwrec.Width, nwrec.Height);
						if (fontsizewingdingx != 0)
						{
							//the font size is depandant on the overall width or height if the width is in negetive value it will limit the size so we given strict condition if its not 0.
							font = new Drawing.Font(user.Wingfontname, fontsizewingdingx);
						}
						path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, nwrec, strFormat);

						Color _color1 = Color.FromArgb(user.transparency, user.color1);
						Color _color2 = Color.FromArgb(user.transparency, user.color2);
						Pen mypen = new Pen(user._color, user._borderwidth);
						mypen.DashStyle = user._dashstyle;

						//reset the graphics transformation to the original so the drawings after this will draw as normal
						graphics.ResetTransform();
						graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
						graphics.RotateTransform(user.rotate);
						//we use the negetive locations to fit the graphics in the original transform so it we be random when we draw after the rotation
						graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));

						if (user.hatchstyle == "Fill Gradient :" || user.hatchstyle == "Fill Color :")
						{
							gradientBrush = new LinearGradientBrush(nwrec, _color1, _color2, user._gradientangle);
							// The shadow brush has the same colour at both ends, so it fills with
							// one flat shadow colour.
							LinearGradientBrush shadowbrush = new LinearGradientBrush(nwrec, user.shdwcolr, user.shdwcolr, user._gradientangle);

						
							if (user.shadowcheck)
							{
								path1.Reset();
								if (user.Region != null)
								{
									user.Region.Dispose();
									user.Region = null;
								}


								// The shadow is built up on one path. The glyph is filled first;
								// then the offset copy is added and the whole path is filled in
								// the shadow colour; then the path is reset, and the glyph alone
								// is added again and filled with the main brush. Each step paints
								// over the last, so the order decides which layer ends up on top.
								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, nwrec, strFormat);
								graphics.FillPath(gradientBrush, path1);
								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, shadowrect, strFormat);
								if (user.toolbordercheck)
								{
									graphics.DrawPath(mypen, path1);
								}
								graphics.FillPath(shadowbrush, path1);
								path1.Reset();
								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, nwrec, strFormat);

								graphics.FillPath(gradientBrush, path1);
							}
							if (!user.shadowcheck)
							{
								path1.Reset();
								if (user.Region != null)
								{
									user.Region.Dispose();
									user.Region = null;
								}
								if (user.toolbordercheck)
								{
									graphics.DrawPath(mypen, path1);
								}
								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, nwrec, strFormat);
								if (user.toolbordercheck)
								{
									graphics.DrawPath(mypen, path1);
								}
								graphics.FillPath(gradientBrush, path1);
							}

							gradientBrush.Dispose();
						}
						//fillstyle property
						if (user.hatchstyle == "Fill Style :")
						{
							brushcolor = new HatchBrush(user.Hatch, _color1, _color2);
							HatchBrush shadowbrush = new HatchBrush(user.Hatch, user.shdwcolr, user.shdwcolr);
							// This uses the same three-pass shadow order as the gradient branch
							// above, with hatch brushes in place of the gradients.
							if (user.shadowcheck)
							{
								path1.Reset();
								if (user.Region != null)
								{
									user.Region.Dispose();
									user.Region = null;
								}

								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, nwrec, strFormat);
								graphics.FillPath(brushcolor, path1);

								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, shadowrect, strFormat);
								if (user.toolbordercheck)
								{
									graphics.DrawPath(mypen, path1);
								}
								graphics.FillPath(shadowbrush, path1);
								path1.Reset();
								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, nwrec, strFormat);

								graphics.FillPath(brushcolor, path1);
							}

							if (!user.shadowcheck)
							{

                                path1.Reset();
								if (user.Region != null)
								{
									user.Region.Dispose();

									user.Region = null;

								}

								if (user.toolbordercheck)
								{
									graphics.DrawPath(mypen, path1);
								}


								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, nwrec, strFormat);
								if (user.toolbordercheck)
								{
									graphics.DrawPath(mypen, path1);
								}
								graphics.FillPath(brushcolor, path1);
							}
							brushcolor.Dispose();

						}
						if (user.hatchstyle == "None" || user.hatchstyle == "")
						{
							gdbrush = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
							LinearGradientBrush shadowbrush = new LinearGradientBrush(nwrec, user.shdwcolr, user.shdwcolr, LinearGradientMode.Horizontal);
							// With the transparent main brush, only the shadow copy and any border
							// stay visible.
							if (user.shadowcheck)
							{
                                path1.Reset();
								if (user.Region != null)
								{
									user.Region.Dispose();
									user.Region = null;
								}
								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, nwrec, strFormat);
								graphics.FillPath(gdbrush, path1);
								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, shadowrect, strFormat);
								if (user.toolbordercheck)
								{
									graphics.DrawPath(mypen, path1);
								}
								graphics.FillPath(shadowbrush, path1);
								path1.Reset();
								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, nwrec, strFormat);

								graphics.FillPath(gdbrush, path1);
							}
							if (!user.shadowcheck)
							{
                                path1.Reset();
								if (user.Region != null)
								{
									user.Region.Dispose();
									user.Region = null;
								}
								if (user.toolbordercheck)
								{
									graphics.DrawPath(mypen, path1);
								}


								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, nwrec, strFormat);
								if (user.toolbordercheck)
								{
									graphics.DrawPath(mypen, path1);
								}
								graphics.FillPath(gdbrush, path1);
							}
							gdbrush.Dispose();

						}
						if (user.hatchstyle == "Image :")
						{
							Bitmap borderbrush = new Bitmap(user.img);
							// Here the texture brush is built without a source rectangle, so the
							// whole bitmap is used.
							TextureBrush textbrush = new TextureBrush(borderbrush);
							LinearGradientBrush shadowbrush = new LinearGradientBrush(nwrec, user.shdwcolr, user.shdwcolr, LinearGradientMode.Horizontal);
							if (user.shadowcheck)
							{
                                path1.Reset();
								if (user.Region != null)
								{
									user.Region.Dispose();
									user.Region = null;
								}
								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, nwrec, strFormat);
								graphics.FillPath(textbrush, path1);
								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, shadowrect, strFormat);
								if (user.toolbordercheck)
								{
									graphics.DrawPath(mypen, path1);
								}
								graphics.FillPath(shadowbrush, path1);
								path1.Reset();
								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, nwrec, strFormat);
								graphics.FillPath(textbrush, path1);

							}
							if (!user.shadowcheck)
							{
                                path1.Reset();
								if (user.Region != null)
								{
									user.Region.Dispose();
									user.Region = null;
								}
								path1.AddString(user.Wingfonttext, font.FontFamily, (int)(font.Style), (int)font.Size, nwrec, strFormat);
								if (user.toolbordercheck)
								{
									graphics.DrawPath(mypen, path1);
								}
								graphics.FillPath(textbrush, path1);
							}
							graphics.FillPath(textbrush, path1);
							if (user.toolbordercheck)
							{
								graphics.DrawPath(mypen, path1);
							}
							textbrush.Dispose();
							borderbrush.Dispose();
						}
						//this line resets the graphics transformation to the actual dimensions and location
						graphics.ResetTransform();
						//dispose the objects in the loop to reset all
						mypen.Dispose();
					}
					#endregion
					#region "All the other images including barcode and signature"
					// Barcode and signature controls draw their image stretched into the bounds,
					// and only when one is set.
					if (user.Name == "barcode" || user.Name == "sign")
					{
						nwrec = user.Bounds;
						if (user.img != null)
						{
							graphics.DrawImage(user.img, nwrec);
						}
					}
					#endregion 
					#region "Picturebox rectangle drawing"
					// The picture is always stretched into the bounds. A rectangle is stroked
					// around it only when Picturebordercheck is set.
					if (user.Name == "UserControl_picbox")
					{
						nwrec = user.Bounds;
						if (user.Picturebordercheck)
						{
							Color _color1 = Color.FromArgb(user.transparency, user.color1);
							Color _color2 = Color.FromArgb(user.transparency, user.color2);
							Pen mypen = new Pen(user.Bordercolor1, user.Borderwidth1);
							mypen.DashStyle = user.Borderstyle1;
							graphics.DrawImage(user.img, nwrec);
							graphics.DrawRectangle(mypen, nwrec);
							mypen.Dispose();
						}
						else
						{
							Color _color1 = Color.FromArgb(user.transparency, user.color1);
							Color _color2 = Color.FromArgb(user.transparency, user.color2);
							Pen mypen = new Pen(user.Bordercolor1, user.Borderwidth1);
							mypen.DashStyle = DashStyle.Solid;
							graphics.DrawImage(user.img, nwrec);
							mypen.Dispose();
						}

					}
					#endregion
					#region "Line drawing"
					if (user.Name == "line")
					{
						nwrec = user.Bounds;
						Color _color1 = Color.FromArgb(255, user.linecolor);
						gradientBrush = new LinearGradientBrush(nwrec, _color1, _color1, LinearGradientMode.Horizontal);
						Pen mypen = new Pen(gradientBrush, user.Borderwidth);
						mypen.DashStyle = user.Dashstyle;
						mypen.StartCap = user.startcap;
						mypen.EndCap = user.endcap;
						// The endpoints are inset by 15 pixels from the bounds. Horizontal and
						// Vertical also resize the control to 30 pixels thick, so the line runs
						// along its middle. For example, bounds (10, 20, 200, 50) give (25, 35) to
						// (195, 35) and a new size of 200 x 30.
						if (user.linedirection == "Horizontal")
						{
							user.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
							user.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
							user.Size = new Size(nwrec.Width, 30);
						}
						if (user.linedirection == "Vertical")
						{
							user.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
							user.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
							user.Size = new Size(30, nwrec.Height);
						}
						if (user.linedirection == "DownX")
						{
							// DownX runs from the top-left corner to the bottom-right, and DownY
							// from the top-right to the bottom-left. Both keep the control's size.
							user.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
							user.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + nwrec.Height - 15);
						}
						if (user.linedirection == "DownY")
						{
							user.linepoint1 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
							user.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
						}

						graphics.DrawLine(mypen, user.linepoint1, user.linepoint2);
						mypen.Dispose();
					}
					#endregion
					#region "Textlabel drawing"
					if (user.Name == "TextLabel")
					{
						nwrec = user.Bounds;
						// Zero-sized bounds are skipped, because a LinearGradientBrush cannot be
						// built on an empty rectangle.
						if (nwrec.Width != 0 && nwrec.Height != 0)
						{

							graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
							StringFormat labelFormat = new StringFormat();
							if (user.stringalign == "Left")
							{
								labelFormat.Alignment = StringAlignment.Near;
							}
							if (user.stringalign == "Center")
							{
								labelFormat.Alignment = StringAlignment.Center;
							}
							if (user.stringalign == "Right")
							{
								labelFormat.Alignment = StringAlignment.Far;
							}
							labelFormat.Trimming = StringTrimming.None;

							LinearGradientBrush backgrounfbrush = new LinearGradientBrush(nwrec, user.backcolor1, user.backcolor2, user.backangle);
							LinearGradientBrush forebrush = new LinearGradientBrush(nwrec, user.forcolor1, user.forcolor2, user.forangle);
							// A label is drawn only when textOrientation is "Rotate"; otherwise
							// its brushes are built and disposed without drawing anything.
							if (user.textOrientation == "Rotate")
							{
								e.Graphics.ResetTransform();
								e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
								e.Graphics.RotateTransform(user.RotationAngle1);
								e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
								Rectangle nwrec1 = new Rectangle(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height);
								graphics.FillRectangle(backgrounfbrush, nwrec1);
								graphics.DrawString(user.Text1, user.tfont, forebrush, nwrec1, labelFormat);
								if (user.Bordercheck)
								{
									Pen mypen = new Pen(user.Bordercolor1, user.Borderwidth1);
									mypen.DashStyle = user.Borderstyle1;
									graphics.DrawRectangle(mypen, nwrec1);
								}

								graphics.ResetTransform();


							}
							backgrounfbrush.Dispose();
							forebrush.Dispose();
							labelFormat.Dispose();
						}
					}

					#endregion
					// The transform is reset after each control, so the next one starts unrotated.
					e.Graphics.ResetTransform();
				}


				mainlist.Clear();
			}


			catch (Exception ex)
			{
				// Any exception in the loop is shown in a message box. The controls after it are
				// not painted, but the border below is still drawn.
				MessageBox.Show(ex.Message);
			}







			//=====================END OF USER CONTROL DESIGN==================//
			//==========END OF CODING FOR CANVAS DESIGN===========//

			//===========START OF BORDER RENDERING==================//

			if (Child4.child4.borderflag)
			{
				// The border is stroked last so it sits on top of the background, watermark and
				// controls.
				e.Graphics.DrawPath(borderpen, path);
			}

			path.Dispose();
            borderpen.Dispose();
		}
		//======================PANEL PAINT METHOD END===============================//
  	}
}
