/*
 * Paints panel27 as a finished design. First it builds an outline path from Child2.child2.gtshpe
 * and fills it with a solid colour, gradient, image or hatch, chosen by ctype. Then it adds an
 * optional grid and watermark, and draws every UserControl2 child by hand according to its Name,
 * in the order sortMyInputs gives. The outer border is stroked last, so it sits on top of
 * everything. Settings come from the shared Child2.child2 object and mainfrm. The method writes
 * back the grid and watermarkcheck flags, and the points and Size of line elements. It also reuses
 * the form fields discsize11, tBrush, nwrec and mainlist.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using JalsaDex.Controls;
using BarcodeLib;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using JalsaDex;
namespace JalsaDex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Paint handler for panel27. Every repaint rebuilds all brushes, pens and paths from the
        /// current settings, and disposes most of them before returning.
        /// </summary>
        private void panel27_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // The outline pen is built up front but used only at the end, and only when
            // Child2.child2.borderflag is set.
            Pen p = new Pen(Child2.child2.chldbrdrclr, Child2.child2.chldbrdrwd);
            p.DashStyle = Child2.child2.chlddash;

            // The disc hole sizes scale inversely with Child2.child2.ft. With ft = 100, discsize11
            // = 40, discsize22 = 80, minidiscsize1 = 60 and minidiscsize2 = 120. Convert.ToInt32
            // rounds to the nearest integer rather than truncating.
            discsize11 = Convert.ToInt32(4000d / Child2.child2.ft);
            discsize22 = Convert.ToInt32(8000d / Child2.child2.ft);
            minidiscsize1 = Convert.ToInt32(6000d / Child2.child2.ft);
            minidiscsize2 = Convert.ToInt32(12000d / Child2.child2.ft);
            GraphicsPath gp = new GraphicsPath();
            StringFormat s1 = new StringFormat();
            s1.Alignment = StringAlignment.Center;
            s1.Trimming = StringTrimming.None;
            s1.LineAlignment = StringAlignment.Center;
            // The watermark colour takes its alpha from watermarkopacity. Color.FromArgb throws
            // ArgumentException when that value is outside 0 to 255.
            Brush myBrush = new SolidBrush(Color.FromArgb(Child2.child2.watermarkopacity, Child2.child2.watermrkclr));

            // The outline shape is picked by exact string match. A gtshpe value that matches no
            // branch leaves gp empty, so the fill and the final border draw nothing.
            if (Child2.child2.gtshpe == "Rectangle")
            {
                gp.AddRectangle(new Rectangle(0, 0, panel27.Width, panel27.Height));
            }
            else if (Child2.child2.gtshpe == "Rounded Rectangle")
            {
                // This replaces the empty path created above with the path RoundedRectangle.Create
                // returns, passing 15 as its last argument.
                gp = RoundedRectangle.Create(0, 0, panel27.Width, panel27.Height, 15);
            }
            else if (Child2.child2.gtshpe == "Ellipse")
            {
                gp.AddEllipse(0, 0, panel27.Width, panel27.Height);
            }
            else if (Child2.child2.gtshpe == "Standard Size (120 * 120)")
            {
                // The path holds a centred inner ellipse plus the full-panel ellipse. Under the
                // default Alternate fill mode the overlap is left unfilled, which gives a ring.
                // Example: panel 480 wide with discsize11 = 40 gives x = 200, so the hole spans
                // 200 to 280, centred on 240.
                int x = panel27.Width / 2 - discsize11;
                int y = panel27.Height / 2 - discsize11;
                gp.AddEllipse(x, y, discsize22, discsize22);
                gp.AddEllipse(0, 0, panel27.Width, panel27.Height);
            }
            else if (Child2.child2.gtshpe == "Mini Size (80 * 80)")
            {
                // Same ring construction as the standard size, but with the minidisc values. With
                // ft = 100 the hole is 120 across instead of 80.
                int x = panel27.Width / 2 - minidiscsize1;
                int y = panel27.Height / 2 - minidiscsize1;
                gp.AddEllipse(x, y, minidiscsize2, minidiscsize2);
                gp.AddEllipse(0, 0, panel27.Width, panel27.Height);
            }

            // The fill-type checks are independent ifs. Because ctype holds one string, at most
            // one of them fills the path.
            if (Child2.child2.ctype == "Solid Color")
            {
                SolidBrush myBrush1 = new SolidBrush(Child2.child2.clr);
                e.Graphics.FillPath(myBrush1, gp);
                myBrush1.Dispose();
            }
            if (Child2.child2.ctype == "Gradient")
            {
                // The gradient rectangle is sized from panel26, not panel27. The brush runs from
                // clr to clrg in the direction anstyle gives.
                LinearGradientBrush linGrBrush = new LinearGradientBrush(new Rectangle(0, 0, this.panel26.Width, this.panel26.Height), Child2.child2.clr, Child2.child2.clrg, Child2.child2.anstyle);
                e.Graphics.FillPath(linGrBrush, gp);
                linGrBrush.Dispose();
            }
            if (Child2.child2.ctype == "Image")
            {
                // The bitmap is built from dskimg and disposed after the fill, so the image held
                // in settings is left as it is.
                Bitmap img = new Bitmap(Child2.child2.dskimg);
                // An empty imgfiller is handled the same as "Stretch", which scales the
                // TextureBrush's image over the panel.
                if (Child2.child2.imgfiller == "Stretch" || Child2.child2.imgfiller == "")
                {
                    // Stretch scales the texture to the panel. Example: panel 400x300 and image
                    // 200x100 give scale factors 2 and 3, so one copy of the image covers the
                    // panel.
                    tBrush = new TextureBrush(img, new Rectangle(0, 0, img.Width, img.Height));
                    tBrush.ScaleTransform((float)panel27.Width / img.Width, (float)panel27.Height / img.Height);
                }
                // The tiling modes keep the image at its own size and repeat it, mirrored
                // horizontally, vertically or both, or drawn once with Clamp. tBrush is a form
                // field assigned by whichever branch matches.
                if (Child2.child2.imgfiller == "Tile")
                {
                    tBrush = new TextureBrush(img, WrapMode.Tile, new Rectangle(0, 0, img.Width, img.Height));
                }
                if (Child2.child2.imgfiller == "TileFlipX")
                {
                    tBrush = new TextureBrush(img, WrapMode.TileFlipX, new Rectangle(0, 0, img.Width, img.Height));
                }
                if (Child2.child2.imgfiller == "TileFlipXY")
                {
                    tBrush = new TextureBrush(img, WrapMode.TileFlipXY, new Rectangle(0, 0, img.Width, img.Height));
                }
                if (Child2.child2.imgfiller == "TileFlipY")
                {
                    tBrush = new TextureBrush(img, WrapMode.TileFlipY, new Rectangle(0, 0, img.Width, img.Height));
                }
                if (Child2.child2.imgfiller == "Clamp")
                {
                    tBrush = new TextureBrush(img, WrapMode.Clamp, new Rectangle(0, 0, img.Width, img.Height));
                }
                e.Graphics.FillPath(tBrush, gp);
                tBrush.Dispose();
                img.Dispose();
            }
            if (Child2.child2.ctype == "Style")
            {
                // Child1.child.stylefiller is handed imgfiller before the hatch brush is built
                // from Child2.child2.style and the two colours.
                Child1.child.stylefiller(Child2.child2.imgfiller);
                HatchBrush Hb = new HatchBrush(Child2.child2.style, Child2.child2.clr, Child2.child2.clrg);
                e.Graphics.FillPath(Hb, gp);
                Hb.Dispose();
            }

            // High-quality smoothing is switched on here so the grid lines and everything after
            // them are anti-aliased. The shape fills above were already drawn before it takes
            // effect.
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            Pen p1 = new Pen(Child2.child2.gridcolor);
            // The grid shows only when mainfrm.gridview2 is true and gridtype2 is "Checked Grid".
            // The view flag is copied into Child2.child2.grid either way.
            if (mainfrm.gridview2 == true)
            {
                Child2.child2.grid = true;
                if (mainfrm.gridtype2 == "Checked Grid")
                {
                    // Lines start one step in from the edge and stop before the far edge. With
                    // gridsize 20 and width 100, vertical lines fall at 20, 40, 60 and 80. The
                    // loops need a positive gridsize.
                    for (int i = Child2.child2.gridsize; i < this.panel26.Width; i += Child2.child2.gridsize)
                    {

                        g.DrawLine(p1, i, 0, i, this.panel26.Height);

                    }
                    for (int i = Child2.child2.gridsize; i < this.panel26.Height; i += Child2.child2.gridsize)
                    {
                        g.DrawLine(p1, 0, i, this.panel26.Width, i);

                    }
                }
            }
            p1.Dispose();
            if (mainfrm.gridview2 == false)
            {
                Child2.child2.grid = false;
            }
            // Both sizes come from the same measurement. oneLineSize is reshaped below into the
            // watermark box, while boundingRectSize keeps the raw height for vertical placement.
            SizeF oneLineSize = e.Graphics.MeasureString(Child2.child2.watermarktext, Child2.child2.watermarkfont);
            SizeF boundingRectSize = e.Graphics.MeasureString(Child2.child2.watermarktext, Child2.child2.watermarkfont);
            int x2, y2;

            if (Child2.child2.watermarkcheck == true)
            {
                Child2.child2.watermarkcheck = true;
                // The width is first clamped to panel26's width, then bucketed. Wider text gets a
                // box with more lines of height: 2, 4, 6, 8, 10 or 12 times the measured height.
                // Widths that fall exactly on 120, 380, 760, 1140 or 1520 match no branch and keep
                // the measured size.
                if (oneLineSize.Width > panel26.Width)
                {
                    oneLineSize.Width = panel26.Width;
                }
                if (oneLineSize.Width > 380 && oneLineSize.Width < 760)
                {
                    oneLineSize = new Size(Convert.ToInt32(oneLineSize.Width - Child2.child2.chldbrdrwd), Convert.ToInt32(oneLineSize.Height * 6));
                }
                else if (oneLineSize.Width > 120 && oneLineSize.Width < 380)
                {
                    // Example: a measured size of 200x20 with chldbrdrwd 2 falls in the 120 to 380
                    // bucket and becomes 198x80.
                    oneLineSize = new Size(Convert.ToInt32(oneLineSize.Width - Child2.child2.chldbrdrwd), Convert.ToInt32(oneLineSize.Height * 4));
                }
                else if (oneLineSize.Width < 120)
                {
                    // Narrow text under 120 wide is widened by 10 instead of narrowed by the
                    // border width. Its height is doubled.
                    oneLineSize = new Size(Convert.ToInt32(oneLineSize.Width + 10), Convert.ToInt32(oneLineSize.Height * 2));
                }
                else if (oneLineSize.Width > 760 && oneLineSize.Width < 1140)
                {
                    oneLineSize = new Size(Convert.ToInt32(oneLineSize.Width - Child2.child2.chldbrdrwd), Convert.ToInt32(oneLineSize.Height * 8));
                }
                else if (oneLineSize.Width > 1140 && oneLineSize.Width < 1520)
                {
                    oneLineSize = new Size(Convert.ToInt32(oneLineSize.Width - Child2.child2.chldbrdrwd), Convert.ToInt32(oneLineSize.Height * 10));
                }
                else if (oneLineSize.Width > 1520 )
                {
                    oneLineSize = new Size(Convert.ToInt32(oneLineSize.Width - Child2.child2.chldbrdrwd), Convert.ToInt32(oneLineSize.Height * 12));
                }
                // The positions are exact-string matches. Top, Center and Bottom centre the box
                // horizontally, shift it right by the border width and add 15 to its height.
                // Example: panel 500 wide with box width 198 gives x2 = 151.
                if (Child2.child2.watermarkposition == "Top")
                {
                    x2 = (int)System.Math.Abs((this.panel26.Width / 2) - (oneLineSize.Width / 2));
                    Rectangle boundingRect = new Rectangle(x2 + Child2.child2.chldbrdrwd, 20, Convert.ToInt32(oneLineSize.Width - Child2.child2.chldbrdrwd), Convert.ToInt32(oneLineSize.Height) + 15);
                    e.Graphics.DrawString(Child2.child2.watermarktext, Child2.child2.watermarkfont, myBrush, boundingRect);
                }
                if (Child2.child2.watermarkposition == "Center")
                {
                    x2 = (int)System.Math.Abs((this.panel26.Width / 2) - (oneLineSize.Width / 2));
                    // Center uses the raw measured height, so the first line sits at the vertical
                    // middle and any wrapped lines extend below it.
                    y2 = (int)System.Math.Abs((this.panel26.Height / 2) - (boundingRectSize.Height / 2));
                    Rectangle boundingRect = new Rectangle(x2 + Child2.child2.chldbrdrwd, y2, Convert.ToInt32(oneLineSize.Width - Child2.child2.chldbrdrwd), Convert.ToInt32(oneLineSize.Height) + 15);
                    e.Graphics.DrawString(Child2.child2.watermarktext, Child2.child2.watermarkfont, myBrush, boundingRect);
                }
                if (Child2.child2.watermarkposition == "Bottom")
                {
                    x2 = (int)System.Math.Abs((this.panel26.Width / 2) - (oneLineSize.Width / 2));
                    // Bottom places the raw single-line height against the lower edge of panel26.
                    y2 = (int)System.Math.Abs(this.panel26.Height - boundingRectSize.Height);
                    Rectangle boundingRect = new Rectangle(x2 + Child2.child2.chldbrdrwd, y2, Convert.ToInt32(oneLineSize.Width - Child2.child2.chldbrdrwd), Convert.ToInt32(oneLineSize.Height) + 15);
                    e.Graphics.DrawString(Child2.child2.watermarktext, Child2.child2.watermarkfont, myBrush, boundingRect);
                }
                if (Child2.child2.watermarkposition == "Diagonal X")
                {
                    // The transform rotates about the panel centre by translating there, rotating
                    // 50 degrees clockwise, then translating back. The text is then centred in the
                    // full panel rectangle using s1.
                    e.Graphics.TranslateTransform(this.panel26.Width / 2, this.panel26.Height / 2);
                    e.Graphics.RotateTransform(50);
                    e.Graphics.TranslateTransform(-(this.panel26.Width / 2), -(this.panel26.Height / 2));

                    Rectangle boundingRect = new Rectangle(0, 0, this.panel26.Width, this.panel26.Height);
                    e.Graphics.DrawString(Child2.child2.watermarktext, Child2.child2.watermarkfont, myBrush, boundingRect, s1);
                }
                if (Child2.child2.watermarkposition == "Diagonal Y")
                {
                    e.Graphics.TranslateTransform(this.panel26.Width / 2, this.panel26.Height / 2);
                    // 310 degrees is the mirror of the 50-degree diagonal, slanting the other way
                    // around the same centre.
                    e.Graphics.RotateTransform(310);
                    e.Graphics.TranslateTransform(-(this.panel26.Width / 2), -(this.panel26.Height / 2));

                    Rectangle boundingRect = new Rectangle(0, 0, this.panel26.Width, this.panel26.Height);
                    e.Graphics.DrawString(Child2.child2.watermarktext, Child2.child2.watermarkfont, myBrush, boundingRect, s1);

                }
            }
            else
            {
                Child2.child2.watermarkcheck = false;
            }
            // This clears any watermark rotation so the grid-free element drawing below starts
            // from identity coordinates.
            e.Graphics.ResetTransform();
            try
            {
                // The rendering hints apply to all element drawing. TextRenderingHint is set
                // twice, so ClearTypeGridFit is the value in effect.
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                // This single path is shared by all elements and reset before each shape, so no
                // element inherits another's geometry.
                GraphicsPath gp1 = new GraphicsPath();


                // mainlist is refilled from panel27's controls on every paint. Every child must be
                // a UserControl2; any other control type throws InvalidCastException, which the
                // catch below reports.
                mainlist.Clear();
                foreach (UserControl2 c in panel27.Controls)
                {
                    mainlist.Add(c);
                }
                // The list is sorted with sortMyInputs before drawing. Elements drawn later paint
                // over earlier ones, so this order decides overlap.
                mainlist.Sort(new Comparison<UserControl2>(sortMyInputs));
                foreach (UserControl2 c in mainlist)
                {
                    // A stringalign value other than Left, Center or Right leaves the default Near
                    // alignment.
                    StringFormat s = new StringFormat();
                    if (c.stringalign == "Left")
                    {
                        s.Alignment = StringAlignment.Near;
                    }
                    if (c.stringalign == "Center")
                    {
                        s.Alignment = StringAlignment.Center;
                    }
                    if (c.stringalign == "Right")
                    {
                        s.Alignment = StringAlignment.Far;
                    }
                    s.Trimming = StringTrimming.None;
                    // drawFont starts as a copy of the element's tfont. The Wingdings branch may
                    // replace it with a font sized to the element.
                    var drawFont = new Font(c.tfont.FontFamily, c.tfont.Size, c.tfont.Style);
                    // These names share one path-based drawing routine. Each branch below only
                    // decides what geometry goes into gp1 from the element's Bounds.
                    if (c.Name == "UserControlrec" || c.Name == "UserControl_traingle" || c.Name == "UserControl1" || c.Name == "CustomPolygon" || c.Name == "Diamond" || c.Name == "Pieshape" || c.Name == "UserControl_star" || c.Name == "RoundedRec" || c.Name == "wordart" || c.Name == "balloon1rotate" || c.Name == "Arc")
                    {
                        gp1.Reset();
                        // Any clipping Region on the child control is disposed and cleared before
                        // its shape is rebuilt.
                        if (c.Region != null)
                        {
                            c.Region.Dispose();
                            c.Region = null;
                        }

                        if (c.Name == "UserControlrec")
                        {
                            nwrec = c.Bounds;
                            gp1.AddRectangle(nwrec);
                        }

                        if (c.Name == "UserControl_traingle")
                        {
                            nwrec = c.Bounds;
                            // The triangle points are bottom-left, bottom-right and top-centre of
                            // the bounds.
                            gp1.AddPolygon(new Point[] { new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height),
                                    new Point(nwrec.Location.X+nwrec.Width, nwrec.Location.Y +nwrec.Height),
                                    new Point(nwrec.Location.X+nwrec.Width/2, nwrec.Location.Y)});
                        }

                        if (c.Name == "UserControl1")
                        {
                            nwrec = c.Bounds;
                            gp1.AddEllipse(nwrec);
                        }

                        if (c.Name == "CustomPolygon")
                        {
                            nwrec = c.Bounds;
                            // This eight-point outline alternates the four corners with edge
                            // midpoints pulled a quarter of the way inward, giving a pinched,
                            // star-like quad. Integer division truncates odd sizes.
                            gp1.AddPolygon(new Point[] {new Point(nwrec.Location.X ,nwrec.Location.Y),
                                    new Point(nwrec.Location.X+nwrec.Width/2, nwrec.Location.Y +nwrec.Height/4),
                                    new Point(nwrec.Location.X+nwrec.Width , nwrec.Location.Y ),
                                    new Point(nwrec.Location.X+(nwrec.Width*3)/4, nwrec.Location.Y +nwrec.Height/2),
                                    new Point(nwrec.Location.X+nwrec.Width , nwrec.Location.Y+nwrec.Height ),
                                    new Point(nwrec.Location.X+nwrec.Width/2, nwrec.Location.Y +(nwrec.Height*3)/4),
                                    new Point(nwrec.Location.X, nwrec.Location.Y+nwrec.Height ),
                                    new Point(nwrec.Location.X+nwrec.Width/4, nwrec.Location.Y +nwrec.Height/2) });

                        }

                        if (c.Name == "Diamond")
                        {
                            nwrec = c.Bounds;
                            // The diamond joins the midpoints of the left, top, right and bottom
                            // edges.
                            gp1.AddPolygon(new Point[] { new Point( nwrec.Location.X,nwrec.Location.Y + nwrec.Height/2),
                                    new Point(nwrec.Location.X+nwrec.Width/2, nwrec.Location.Y),
                                    new Point(nwrec.Location.X+nwrec.Width, nwrec.Location.Y+nwrec.Height/2),
                                    new Point(nwrec.Location.X+nwrec.Width/2, nwrec.Location.Y+nwrec.Height)});
                        }

                        if (c.Name == "Pieshape")
                        {
                            nwrec = c.Bounds;

                            // The pie starts at 180 degrees (the left side) and sweeps 270 degrees
                            // clockwise, leaving one quarter cut out.
                            gp1.AddPie(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 180, 270);

                        }

                        if (c.Name == "RoundedRec")
                        {
                            nwrec = c.Bounds;
                            // This swaps gp1 for a newly created rounded-rectangle path, passing
                            // 15 as the last argument. Later elements reset and reuse that path
                            // object.
                            gp1 = RoundedRectangle.Create(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 15);
                        }
                        if (c.Name == "wordart")
                        {
                            nwrec = c.Bounds;
                            // The font size is truncated to an integer before being used as the em
                            // size. Example: 12.75 becomes 12.
                            gp1.AddString(c.Wordtext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size,
                                          nwrec, s);

                        }
                        if (c.Name == "Arc")
                        {
                            nwrec = c.Bounds;
                            // The arc angles are cast from the element's values to float. Being an
                            // open figure, it is still filled by FillPath, which closes it
                            // implicitly.
                            gp1.AddArc(nwrec, (float)c.arcstartangle, (float)c.arcsweepangle);
                        }

                        if (c.Name == "UserControl_star")
                        {
                            nwrec = c.Bounds;
                            // The ten points alternate outer tips and inner corners, placed in
                            // 64ths of the bounds with integer division. Example: for bounds
                            // (0,0,100,100), point 1 is (4200/64, 1900/64) = (65, 29).
                            PointF[] starpoints = new PointF[10];
                            starpoints[0].X = nwrec.X + (nwrec.Width / 2);
                            starpoints[0].Y = nwrec.Y;
                            starpoints[1].X = nwrec.X + (42 * nwrec.Width) / 64;
                            starpoints[1].Y = nwrec.Y + (19 * nwrec.Height) / 64;
                            starpoints[2].X = nwrec.X + nwrec.Width;
                            starpoints[2].Y = nwrec.Y + (22 * nwrec.Height) / 64;
                            starpoints[3].X = nwrec.X + (48 * nwrec.Width) / 64;
                            starpoints[3].Y = nwrec.Y + (38 * nwrec.Height) / 64;
                            starpoints[4].X = nwrec.X + (52 * nwrec.Width) / 64;
                            starpoints[4].Y = nwrec.Y + nwrec.Height;
                            starpoints[5].X = nwrec.X + (nwrec.Width / 2);
                            starpoints[5].Y = nwrec.Y + (52 * nwrec.Height) / 64;
                            starpoints[6].X = nwrec.X + (12 * nwrec.Width) / 64;
                            starpoints[6].Y = nwrec.Y + nwrec.Height;
                            starpoints[7].X = nwrec.X + nwrec.Width / 4;
                            starpoints[7].Y = nwrec.Y + (38 * nwrec.Height) / 64;
                            starpoints[8].X = nwrec.X;
                            starpoints[8].Y = nwrec.Y + (22 * nwrec.Height) / 64;
                            starpoints[9].X = nwrec.X + (22 * nwrec.Width) / 64;
                            starpoints[9].Y = nwrec.Y + (19 * nwrec.Height) / 64;
                            gp1.AddPolygon(starpoints);
                        }
                        g.ResetTransform();
                        // The element rotates about its own centre. Example: bounds (10,20,100,50)
                        // translate to (60,45), rotate by c.rotate, then translate back.
                        g.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                        g.RotateTransform((float)c.rotate);
                        g.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
                        // Both fill colours take the element's transparency as alpha, so one value
                        // controls the opacity of the whole fill.
                        Color col1 = Color.FromArgb(c.transparency, c.color1);
                        Color col2 = Color.FromArgb(c.transparency, c.color2);
                        Pen ptt = new Pen(c._color, c._borderwidth);
                        ptt.DashStyle = c._dashstyle;
                        // "Fill Color :" and "Fill Gradient :" both draw a gradient from col1 to
                        // col2 at _gradientangle. The border is stroked after the fill, only when
                        // toolbordercheck is set.
                        if (c.hatchstyle == "Fill Gradient :" || c.hatchstyle == "Fill Color :")
                        {

                            LinearGradientBrush LinGrBrush = new LinearGradientBrush(nwrec, col1, col2, c._gradientangle);
                            g.FillPath(LinGrBrush, gp1);
                            if (c.toolbordercheck)
                            {
                                g.DrawPath(ptt, gp1);
                            }


                            LinGrBrush.Dispose();
                        }
                        if (c.hatchstyle == "Fill Style :")
                        {
                            HatchBrush hatchBrush = new HatchBrush(c.Hatch, col1, col2);
                            g.FillPath(hatchBrush, gp1);
                            if (c.toolbordercheck)
                            {
                                g.DrawPath(ptt, gp1);
                            }

                            hatchBrush.Dispose();
                        }
                        // With no fill style, the path is filled with a fully transparent brush,
                        // so only the optional border is visible.
                        if (c.hatchstyle == "None" || c.hatchstyle == "")
                        {
                            LinearGradientBrush LinGrBrush = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
                            g.FillPath(LinGrBrush, gp1);
                            if (c.toolbordercheck)
                            {
                                g.DrawPath(ptt, gp1);
                            }

                            LinGrBrush.Dispose();
                        }
                        if (c.hatchstyle == "Image :")
                        {
                            // The texture is the element's image at its own size, tiled by default
                            // from the graphics origin rather than stretched to the bounds.
                            Bitmap img = new Bitmap(c.img);
                            TextureBrush texturebrush = new TextureBrush(img, new Rectangle(0, 0, (int)img.Width, (int)img.Height));
                            g.FillPath(texturebrush, gp1);
                            if (c.toolbordercheck)
                            {
                                g.DrawPath(ptt, gp1);
                            }

                            img.Dispose();
                        }
                        e.Graphics.ResetTransform();
                        ptt.Dispose();
                        s.Dispose();
                    }
                    // Symbol-font elements render their text as a path so it can be filled,
                    // bordered and shadowed like a shape.
                    if (c.Name == "Wingdingsfont")
                    {
                        nwrec = c.Bounds;
                        // The shadow copy uses the same bounds shifted by dupshdw1 and dupshdw2.
                        // Example: values 3 and 3 move it 3 pixels right and 3 down.
                        Rectangle layoutRectangle = new Rectangle(nwrec.Location.X + Convert.ToInt32(c.dupshdw1), nwrec.Location.Y + Convert.ToInt32(c.dupshdw2), nwrec.Width, nwrec.Height);
                        // The glyph size follows the smaller side of the bounds. Example: 60x40
                        // gives a font of em size 40. A zero side keeps the tfont copy.
                        int maxSize = System.Math.Min(nwrec.Width, nwrec.Height);
                        if (maxSize != 0)
                        {
                            drawFont = new Font(c.Wingfontname, maxSize);
                        }
                        // This adds text to gp1 before the rotation is set up. Each fill branch
                        // below resets gp1 and rebuilds it.
                        gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, nwrec, s);
                        Color col1 = Color.FromArgb(c.transparency, c.color1);
                        Color col2 = Color.FromArgb(c.transparency, c.color2);
                        Pen ptt = new Pen(c._color, c._borderwidth);
                        ptt.DashStyle = c._dashstyle;
                        g.ResetTransform();
                        g.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                        g.RotateTransform((float)c.rotate);
                        g.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
                        if (c.hatchstyle == "Fill Gradient :" || c.hatchstyle == "Fill Color :")
                        {

                            LinearGradientBrush LinGrBrush = new LinearGradientBrush(nwrec, col1, col2, c._gradientangle);
                            LinearGradientBrush LinGrBrush1 = new LinearGradientBrush(nwrec, c.shdwcolr, c.shdwcolr, c._gradientangle);

                            // The shadow sequence works in four steps. The text is filled at
                            // nwrec. The offset copy is added to the same path. Both copies are
                            // filled with the shadow colour. Then the path is reset and the main
                            // text refilled, so it ends up above its shadow.
                            if (c.shadowcheck)
                            {
                                gp1.Reset();
                                if (c.Region != null)
                                {
                                    c.Region.Dispose();
                                    c.Region = null;
                                }
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, nwrec, s);
                                g.FillPath(LinGrBrush, gp1);
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, layoutRectangle, s);
                                if (c.toolbordercheck)
                                {
                                    g.DrawPath(ptt, gp1);
                                }
                                g.FillPath(LinGrBrush1, gp1);
                                gp1.Reset();
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, nwrec, s);
                                g.FillPath(LinGrBrush, gp1);
                            }
                            // Without a shadow, the path holds only the main text, which is
                            // bordered and then filled. The border stroke before AddString runs on
                            // an empty path.
                            if (c.shadowcheck == false)
                            {
                                gp1.Reset();
                                if (c.Region != null)
                                {
                                    c.Region.Dispose();
                                    c.Region = null;
                                }
                                if (c.toolbordercheck)
                                {
                                    g.DrawPath(ptt, gp1);
                                }
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, nwrec, s);
                                if (c.toolbordercheck)
                                {
                                    g.DrawPath(ptt, gp1);
                                }
                                g.FillPath(LinGrBrush, gp1);
                            }
                            LinGrBrush.Dispose();
                        }
                        if (c.hatchstyle == "Fill Style :")
                        {
                            HatchBrush hatchBrush = new HatchBrush(c.Hatch, col1, col2);
                            // The hatch shadow uses the shadow colour for both foreground and
                            // background, so the shadow is a solid block whatever the hatch
                            // pattern.
                            HatchBrush hatchBrush1 = new HatchBrush(c.Hatch, c.shdwcolr, c.shdwcolr);

                            if (c.shadowcheck)
                            {
                                gp1.Reset();
                                if (c.Region != null)
                                {
                                    c.Region.Dispose();
                                    c.Region = null;
                                }
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, nwrec, s);
                                g.FillPath(hatchBrush, gp1);
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, layoutRectangle, s);
                                if (c.toolbordercheck)
                                {
                                    g.DrawPath(ptt, gp1);
                                }
                                g.FillPath(hatchBrush1, gp1);
                                gp1.Reset();
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, nwrec, s);
                                g.FillPath(hatchBrush, gp1);
                            }
                            if (c.shadowcheck == false)
                            {
                                gp1.Reset();
                                if (c.Region != null)
                                {
                                    c.Region.Dispose();
                                    c.Region = null;
                                }
                                if (c.toolbordercheck)
                                {
                                    g.DrawPath(ptt, gp1);
                                }
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, nwrec, s);
                                if (c.toolbordercheck)
                                {
                                    g.DrawPath(ptt, gp1);
                                }
                                g.FillPath(hatchBrush, gp1);
                            }
                            hatchBrush.Dispose();
                        }
                        if (c.hatchstyle == "None" || c.hatchstyle == "")
                        {
                            LinearGradientBrush LinGrBrush = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
                            // The shadow brush is built here even though the main fill is
                            // transparent, so a shadow can still appear behind invisible text.
                            LinearGradientBrush LinGrBrush1 = new LinearGradientBrush(nwrec, c.shdwcolr, c.shdwcolr, LinearGradientMode.Horizontal);

                            if (c.shadowcheck)
                            {
                                gp1.Reset();
                                if (c.Region != null)
                                {
                                    c.Region.Dispose();
                                    c.Region = null;
                                }
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, nwrec, s);
                                g.FillPath(LinGrBrush, gp1);
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, layoutRectangle, s);
                                if (c.toolbordercheck)
                                {
                                    g.DrawPath(ptt, gp1);
                                }
                                g.FillPath(LinGrBrush1, gp1);
                                gp1.Reset();
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, nwrec, s);
                                g.FillPath(LinGrBrush, gp1);
                            }
                            if (c.shadowcheck == false)
                            {
                                gp1.Reset();
                                if (c.Region != null)
                                {
                                    c.Region.Dispose();
                                    c.Region = null;
                                }
                                if (c.toolbordercheck)
                                {
                                    g.DrawPath(ptt, gp1);
                                }
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, nwrec, s);
                                if (c.toolbordercheck)
                                {
                                    g.DrawPath(ptt, gp1);
                                }
                                g.FillPath(LinGrBrush, gp1);
                            }
                            LinGrBrush.Dispose();
                        }
                        if (c.hatchstyle == "Image :")
                        {
                            Bitmap img = new Bitmap(c.img);
                            // This texture brush has no source rectangle, so the whole image is
                            // used, tiled from the graphics origin.
                            TextureBrush texturebrush = new TextureBrush(img);
                            LinearGradientBrush LinGrBrush1 = new LinearGradientBrush(nwrec, c.shdwcolr, c.shdwcolr, LinearGradientMode.Horizontal);

                            if (c.shadowcheck)
                            {
                                gp1.Reset();
                                if (c.Region != null)
                                {
                                    c.Region.Dispose();
                                    c.Region = null;
                                }
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, nwrec, s);
                                g.FillPath(texturebrush, gp1);
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, layoutRectangle, s);
                                if (c.toolbordercheck)
                                {
                                    g.DrawPath(ptt, gp1);
                                }
                                g.FillPath(LinGrBrush1, gp1);
                                gp1.Reset();
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, nwrec, s);
                                g.FillPath(texturebrush, gp1);
                            }
                            if (c.shadowcheck == false)
                            {
                                gp1.Reset();
                                if (c.Region != null)
                                {
                                    c.Region.Dispose();
                                    c.Region = null;
                                }
                                gp1.AddString(c.Wingfonttext, drawFont.FontFamily, (int)drawFont.Style, (float)(int)drawFont.Size, nwrec, s);
                                if (c.toolbordercheck)

                                {
                                    g.DrawPath(ptt, gp1);
                                }
                                g.FillPath(texturebrush, gp1);
                            }
                            // After either shadow branch, the current path (the main text) is
                            // filled with the texture once more, and the border is drawn again if
                            // enabled.
                            g.FillPath(texturebrush, gp1);
                            if (c.toolbordercheck)
                            {
                                g.DrawPath(ptt, gp1);
                            }
                            texturebrush.Dispose();
                            img.Dispose();
                        }
                        // The rotation is cleared so the next element is not drawn in this
                        // element's rotated space.
                        e.Graphics.ResetTransform();
                        ptt.Dispose();
                    }
                    // Barcode and signature elements are plain images stretched to the element
                    // bounds. A null img is skipped.
                    if (c.Name == "barcode" || c.Name == "sign")
                    {
                        nwrec = c.Bounds;
                        if (c.img != null)
                        {
                            g.DrawImage(c.img, nwrec);
                        }
                        
                    }
                    if (c.Name == "UserControl_picbox")
                    {
                        nwrec = c.Bounds;
                        // The picture is always stretched to the bounds. A rectangle border in
                        // Bordercolor1, Borderwidth1 and Borderstyle1 is drawn over it only when
                        // Picturebordercheck is set.
                        if (c.Picturebordercheck)
                        {
                            Color col1 = Color.FromArgb(c.transparency, c.color1);
                            Color col2 = Color.FromArgb(c.transparency, c.color2);
                            Pen ptt = new Pen(c.Bordercolor1, c.Borderwidth1);
                            ptt.DashStyle = c.Borderstyle1;
                            g.DrawImage(c.img, nwrec);
                            g.DrawRectangle(ptt, nwrec);
                            ptt.Dispose();
                        }
                        else
                        {
                            Color col1 = Color.FromArgb(c.transparency, c.color1);
                            Color col2 = Color.FromArgb(c.transparency, c.color2);
                            Pen ptt = new Pen(c.Bordercolor1, c.Borderwidth1);
                            ptt.DashStyle = DashStyle.Solid;
                            g.DrawImage(c.img, nwrec);
                            ptt.Dispose();
                        }
                    }
                    if (c.Name == "line")
                    {
                        nwrec = c.Bounds;
                        Color col1 = Color.FromArgb(255, c.linecolor);
                        // The pen is built from a gradient brush whose two ends share the same
                        // opaque colour, so the line is drawn in one solid colour at full alpha.
                        LinearGradientBrush LinGrBrush = new LinearGradientBrush(nwrec, col1, col1, LinearGradientMode.Horizontal);
                        Pen p2d = new Pen(LinGrBrush, c.Borderwidth);
                        p2d.DashStyle = c.Dashstyle;
                        p2d.StartCap = c.startcap;
                        p2d.EndCap = c.endcap;
                        // The endpoints are inset 15 pixels from the bounds. Example: bounds
                        // (50,80,200,30) set Horizontal give (65,95) to (235,95). Horizontal
                        // forces the control height to 30 and Vertical forces its width to 30. An
                        // unknown direction keeps the previous points.
                        if (c.linedirection == "Horizontal")
                        {
                            c.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                            c.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                            c.Size = new Size(nwrec.Width, 30);
                        }
                        if (c.linedirection == "Vertical")
                        {
                            c.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                            c.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                            c.Size = new Size(30, nwrec.Height);
                        }
                        if (c.linedirection == "DownX")
                        {
                            // DownX runs from top-left to bottom-right. DownY below runs from
                            // top-right to bottom-left. Both keep the control's size.
                            c.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                            c.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + nwrec.Height - 15);
                        }
                        if (c.linedirection == "DownY")
                        {
                            c.linepoint1 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                            c.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                        }

                        g.DrawLine(p2d, c.linepoint1, c.linepoint2);
                        p2d.Dispose();

                    }
                    if (c.Name == "TextLabel")
                    {
                        nwrec = c.Bounds;
                        // Zero-sized labels are skipped, because LinearGradientBrush throws on an
                        // empty rectangle.
                        if (nwrec.Width != 0 && nwrec.Height != 0)
                        {
                            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                            StringFormat s2 = new StringFormat();
                            if (c.stringalign == "Left")
                            {
                                s2.Alignment = StringAlignment.Near;
                            }
                            if (c.stringalign == "Center")
                            {
                                s2.Alignment = StringAlignment.Center;
                            }
                            if (c.stringalign == "Right")
                            {
                                s2.Alignment = StringAlignment.Far;
                            }
                            s2.Trimming = StringTrimming.None;

                            LinearGradientBrush LinGrBrush = new LinearGradientBrush(nwrec, c.backcolor1, c.backcolor2, c.backangle);

                            LinearGradientBrush LinGrBrush1 = new LinearGradientBrush(nwrec, c.forcolor1, c.forcolor2, c.forangle);

                            // Label text and background are drawn only when textOrientation is
                            // "Rotate". For any other value the brushes are created and disposed
                            // without drawing.
                            if (c.textOrientation == "Rotate")
                            {
                                e.Graphics.ResetTransform();
                                e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                                e.Graphics.RotateTransform((float)c.RotationAngle1);
                                e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));

                                Rectangle layoutRectangle = new Rectangle(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height);
                                // The label background is filled first and the text drawn over it,
                                // both inside the same rotated rectangle. The text uses tfont
                                // directly rather than drawFont.
                                g.FillRectangle(LinGrBrush, layoutRectangle);
                                g.DrawString(c.Text1, c.tfont, LinGrBrush1, layoutRectangle, s2);

                                if (c.Bordercheck)
                                {
                                    Pen ptt = new Pen(c.Bordercolor1, c.Borderwidth1);
                                    ptt.DashStyle = c.Borderstyle1;
                                    g.DrawRectangle(ptt, layoutRectangle);
                                }

                                g.ResetTransform();
                            }
                            LinGrBrush.Dispose();
                            LinGrBrush1.Dispose();
                            s2.Dispose();
                        }
                    }
                    // The transform is reset after every element, whatever its type, so no
                    // rotation leaks into the next one.
                    e.Graphics.ResetTransform();
                }
                // The list is emptied once drawing completes. If drawing fails, it is cleared at
                // the start of the next paint instead.
                mainlist.Clear();
            }
            catch (Exception ex)
            {

                // Any failure while drawing elements is shown in a message box instead of stopping
                // the paint. mainlist.Clear is skipped in that case; the next paint empties the
                // list before filling it.
                MessageBox.Show(ex.Message);
            }
            // The outline is drawn after all elements so it sits on top. It uses the same path
            // that was filled at the start.
            if (Child2.child2.borderflag)
            {
                e.Graphics.DrawPath(p, gp);
            }
            // The outline path and pen are disposed at the end, since they were used until the
            // final border step.
            gp.Dispose();
            p.Dispose();
        }
    }
}
