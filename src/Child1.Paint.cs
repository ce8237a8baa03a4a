/*
 * Paints the card surface and every design object placed on it. When graphicstatus is false, it
 * builds the card outline from the gtshpe shape name and trims the panel to that outline. It then
 * fills the background according to ctype and adds the optional grid and watermark. It also
 * derives sze from wd and ht and marks the main form dirty. When graphicstatus is true, it paints
 * a fixed white rectangle instead. Next, the UserControl2 children are gathered into the shared
 * mainlist field, sorted, and drawn one by one according to their Name. An optional outline border
 * is drawn last, and the drawing objects are disposed.
 */
using JalsaDex.Controls;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalsaDex
{
    public partial class Child1 : Panel
    {
        /// <summary>
        /// Each repaint rebuilds everything from the fields of this panel, its children and
        /// MainForm.mainfrm, so nothing drawn here survives to the next paint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Every later step draws on this one Graphics, so clip, transform and quality settings
            // made by one step stay in force until a later step resets them.
            Graphics graphics = e.Graphics;
            // These defaults exist so that the disposal at the end always has an object to
            // dispose, even when no branch assigns a new one.
            Brush brush = new SolidBrush(Color.White);
            GraphicsPath path = new GraphicsPath();
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.Trimming = StringTrimming.None;
            format.LineAlignment = StringAlignment.Center;
            Pen pen1 = new Pen(Color.White);
            Brush Background = new LinearGradientBrush(new Point(0, 0), new Point(10, 10),Color.White, Color.White);
            Brush LGB = new LinearGradientBrush(new Point(0, 0), new Point(10, 10),Color.White, Color.White);
            Color color1 = Color.White;
            Color color2 = Color.White;

            // False paints the designed card; true paints only a plain white rectangle, and the
            // object drawing below runs in both cases.
            if (!graphicstatus)
            {
                RectangleF rect = new RectangleF(0, 0, Width, Height);
                // gtshpe can match at most one of these strings, so only one outline is built; a
                // name matching none leaves the path empty, and the clip and panel region then
                // cover nothing.
                if (gtshpe == "Rectangle")
                {
                    path.AddRectangle(rect);
                }
                if (gtshpe == "Rounded Rectangle")
                {
                    // Replaces the empty path object with the one RoundedRectangle.Create returns,
                    // passing 15 as its corner argument.
                    path = RoundedRectangle.Create(0, 0, Width, Height, 15);
                }
                if (gtshpe == "Ellipse")
                {
                    path.AddEllipse(rect);
                }
                // Both disc sizes add a small ellipse inside the full one. A GraphicsPath fills
                // with the Alternate mode by default, so the overlap becomes a hole and the card
                // is drawn as a ring. The hole is centred only when stddisc1 is half of stddisc2
                // (mindisc1 and mindisc2 for the mini size).
                if (gtshpe == "Standard Size (120 * 120)")
                {
                    // Example: a 240 by 240 panel with stddisc1 20 and stddisc2 40 gives xxx = yyy
                    // = 100, so the hole spans 100 to 140 and is centred at 120.
                    Int32 xxx = (Width / 2) - stddisc1;
                    Int32 yyy = (Height / 2) - stddisc1;
                    path.AddEllipse(xxx, yyy, stddisc2, stddisc2);
                    path.AddEllipse(rect);
                }
                if (gtshpe == "Mini Size (80 * 80)")
                {
                    Int32 xxx = (Width / 2) - mindisc1;
                    Int32 yyy = (Height / 2) - mindisc1;
                    path.AddEllipse(xxx, yyy, mindisc2, mindisc2);
                    path.AddEllipse(rect);
                }
                // The clip keeps the background inside the shape. Setting Region also trims the
                // panel window itself, so the area outside the shape is neither painted nor
                // clickable.
                // libgdiplus makes a region from a path as if its fill mode were winding, so the
                // disc's hole is cut out of it here.
                Region region = new Region(path);
                if (gtshpe == "Standard Size (120 * 120)" || gtshpe == "Mini Size (80 * 80)")
                {
                    // Picks the radius and diameter pair that matches the disc size, so the
                    // excluded hole lines up with the ellipse added to the path above.
                    int radius = gtshpe == "Mini Size (80 * 80)" ? mindisc1 : stddisc1;
                    int diameter = gtshpe == "Mini Size (80 * 80)" ? mindisc2 : stddisc2;
                    GraphicsPath hole = new GraphicsPath();
                    hole.AddEllipse((Width / 2) - radius, (Height / 2) - radius, diameter, diameter);
                    region.Exclude(hole);
                }
                // Replace discards any clip already on the Graphics, so the background, grid and
                // watermark that follow are limited to the card outline.
                graphics.SetClip(region, CombineMode.Replace);
                Region = region;
                
                // Each fill covers the whole panel rectangle; the clip set above keeps the visible
                // result inside the outline.
                if (ctype == "Solid Color")
                {
                    // Every fill type except Image disables panel9.
                    MainForm.mainfrm.panel9.Enabled = false;
                    brush = new SolidBrush(clr);
                    graphics.FillRectangle(brush, rect);
                }
                if (ctype == "Gradient")
                {
                    MainForm.mainfrm.panel9.Enabled = false;
                    // The gradient runs from clr to clrg across the full panel rectangle, whatever
                    // outline was chosen.
                    brush = new LinearGradientBrush(rect, clr, clrg, anstyle);
                    graphics.FillRectangle(brush, rect);
                }
                if (ctype == "Image")
                {
                    // The image preview and panel9 are updated only while the front side is
                    // active; on the back side panel9 keeps whatever state it last had.
                    if (MainForm.mainfrm.MyActiveSide == Export_Side.Front)
                    {
                        MainForm.mainfrm.panel9.Enabled = true;
                        MainForm.mainfrm.pictureBox5.BackgroundImage = dskimg;
                    }
                    if (dskimg != null)
                    {
                        // The working copy is disposed right after drawing, so dskimg itself is
                        // only read here.
                        Bitmap bmp = new Bitmap(dskimg);
                        if (bmp != null)
                        {
                            // An empty imgfiller is treated like Stretch. Clamp takes the same
                            // DrawImage call, so it also stretches the image over the whole panel.
                            if (imgfiller == "Stretch" || imgfiller == "")
                            {
                                graphics.DrawImage(bmp, rect);
                            }
                            if (imgfiller == "Tile")
                            {
                                // A TextureBrush tiles from the origin of the Graphics. The
                                // rectangle starts at (0,0), so tiles begin at the panel's
                                // top-left corner.
                                brush = new TextureBrush(bmp, WrapMode.Tile);
                                graphics.FillRectangle(brush, rect);
                            }
                            if(imgfiller == "TileFlipX")
                            {
                                brush = new TextureBrush(bmp, WrapMode.TileFlipX);
                                graphics.FillRectangle(brush, rect);
                            }
                            if(imgfiller == "TileFlipXY")
                            {
                                brush = new TextureBrush(bmp, WrapMode.TileFlipXY);
                                graphics.FillRectangle(brush, rect);
                            }
                            if(imgfiller == "TileFlipY")
                            {
                                brush = new TextureBrush(bmp, WrapMode.TileFlipY);
                                graphics.FillRectangle(brush, rect);
                            }
                            if(imgfiller == "Clamp")
                            {
                                graphics.DrawImage(bmp, rect);
                            }
                            bmp.Dispose();
                            bmp = null;
                        }
                    }
                }
                if (ctype == "Style")
                {
                    MainForm.mainfrm.panel9.Enabled = false;
                    // stylefiller turns the imgfiller text into the HatchStyle kept in style; the
                    // hatch lines use clr and the gaps use clrg.
                    style = stylefiller(imgfiller);
                    brush = new HatchBrush(style, clr, clrg);
                    graphics.FillRectangle(brush, rect);
                }

                #region Grid

                // The grid is drawn over the background but still inside the outline clip. The
                // grid field mirrors mainfrm.gridview on every full paint.
                if (MainForm.mainfrm.gridview)
                {
                    // The dot step is 20 * 0.4 = 8 pixels, so dots fall at x and y = 0, 8, 16 and
                    // so on, up to and including width1 and height2.
                    float f = 0.4F;
                    pen1 = new Pen(gridcolor);
                    grid = true;
                    if (MainForm.mainfrm.gridtype == "Dotted Grid")
                    {
                        for (float x = 0; x <= width1; x += (20 * f))
                        {
                            for (float y = 0; y <= height2; y += (20 * f))
                                graphics.DrawLine(pen1, new Point((int)x, (int)y), new Point((int)x + 2 - 1, (int)y));
                        }
                    }
                    if (MainForm.mainfrm.gridtype == "Checked Grid")
                    {
                        // Lines start one step in from the edge and stop before width1 and
                        // height2, so no line is drawn on the border itself. The loops only
                        // advance when gridsize is positive.
                        for (Int32 i = gridsize; i < width1; i += gridsize)
                        {
                            graphics.DrawLine(pen1, i, 0, i, height2);
                        }
                        for (Int32 i = gridsize; i < height2; i += gridsize)
                        {
                            graphics.DrawLine(pen1, 0, i, width1, i);
                        }
                    }
                }

                if (!MainForm.mainfrm.gridview)
                {
                    grid = false;
                }

                #endregion

                #region Watermark

                if (watermarkcheck)
                {
                    watermarkcheck = true;
                    // Clears any transform so the watermark is placed in plain panel coordinates.
                    graphics.ResetTransform();
                    format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.Trimming = StringTrimming.None;
                    format.LineAlignment = StringAlignment.Center;
                    // watermarkopacity is the alpha, which Color.FromArgb only accepts in the
                    // range 0 to 255.
                    brush = new SolidBrush(Color.FromArgb(watermarkopacity, watermrkclr));
                   
                    // Top, Center and Bottom only change the vertical alignment; horizontally the
                    // text stays centred in the panel rectangle.
                    if (watermarkposition == "Top")
                    {
                        format.LineAlignment = StringAlignment.Near;
                    }
                    if (watermarkposition == "Center")
                    {
                        format.LineAlignment = StringAlignment.Center;
                    }
                    if (watermarkposition == "Bottom")
                    {
                        format.LineAlignment = StringAlignment.Far;
                    }
                    if (watermarkposition == "Diagonal X")
                    {
                        format.LineAlignment = StringAlignment.Center;
                        // Translating to the centre, rotating and translating back turns the text
                        // about the panel's centre. For example, with width1 300 and height2 200
                        // the pivot is (150, 100).
                        graphics.TranslateTransform((width1 / 2), (height2 / 2));
                        graphics.RotateTransform(45);
                        graphics.TranslateTransform(-(width1 / 2), -(height2 / 2));
                    }
                    if (watermarkposition == "Diagonal Y")
                    {
                        format.LineAlignment = StringAlignment.Center;
                        graphics.TranslateTransform((width1 / 2), (height2 / 2));
                        // Diagonal Y turns the text the other way, by -45 degrees.
                        graphics.RotateTransform(-45);
                        graphics.TranslateTransform(-(width1 / 2), -(height2 / 2));
                    }
                    // The rotation is left on the Graphics here; it is cleared by the
                    // ResetTransform at the start of each object below.
                    graphics.DrawString(watermarktext, watermarkfont, brush, rect, format);
                }
                else
                {

                    watermarkcheck = false;
                }

                #endregion

                // Examples: wd 150 and ht 100 take the first branch and give 225 by 150. wd 300
                // and ht 250 give 150 by 125. wd 250 and ht 150 give 312 by 187. wd 200 and ht 300
                // pass every earlier test and reach the wd == 200 branch, giving 250 by 375.
                // Integer division truncates each quarter and half.
                if (wd <= 200 && ht <= 200)
                {
                    sze = new Size((wd + (wd / 2)), (ht + (ht / 2)));
                }
                else if (wd > 200 && ht > 200)
                {
                    sze = new Size((wd - (wd / 2)), (ht - (ht / 2)));
                }
                else if (wd >= 200 && ht < 200)
                {
                    sze = new Size((wd + (wd / 4)), (ht + (ht / 4)));
                }
                else if (ht >= 200 && wd < 200)
                {
                    sze = new Size((wd + (wd / 4)), (ht + (ht / 4)));
                }
                else if (ht == wd && ht > 200)
                {
                    sze = new Size((wd - (wd / 2)), (ht - (ht / 2)));
                }
                else if (ht == wd && ht < 200)
                {
                    sze = new Size((wd + (wd / 2)), (ht + (ht / 2)));
                }
                else if (wd == 200 && ht > 200)
                {
                    sze = new Size((wd + (wd / 4)), (ht + (ht / 4)));
                }
                else if (ht == 200 && wd > 200)
                {
                    sze = new Size((wd + (wd / 4)), (ht + (ht / 4)));
                }
                // Every full-card repaint sets the main form's dirty flag, whether or not anything
                // changed.
                MainForm.mainfrm.dirty = true;
            }
            else
            {
                brush = new SolidBrush(Color.White);
                path = new GraphicsPath();
                // The fixed 359 by 454 rectangle becomes both the painted area and the panel
                // region. Because path now holds it, the border at the end follows this rectangle
                // too.
                Rectangle Rect = new Rectangle(0, 0, 359, 454);
                path.AddRectangle(Rect);
                graphics.FillPath(brush, path);
                Region = new Region(path);
            }

            try
            {
                #region Drawing objects in Panel Start From Here
                // These settings apply to every object. The TextLabel branch changes them and does
                // not restore them, so objects drawn after a label use the label's settings.
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                GraphicsPath p = null;
                // The foreach casts every child to UserControl2. A child of another type throws
                // here, which lands in the catch and skips drawing all objects.
                foreach (UserControl2 uc in Controls)
                {
                    mainlist.Add(uc);
                }
                // sortMyInputs sets the drawing order; later entries paint over earlier ones where
                // they overlap.
                mainlist.Sort(sortMyInputs);

                foreach (UserControl2 uc_ in mainlist)
                {
                    p = new GraphicsPath();
                    // Clears the rotation left by the watermark or by the previous object, so each
                    // object starts from panel coordinates.
                    graphics.ResetTransform();
                    // Bounds are in the panel's coordinates, so each child is drawn at its own
                    // position on this panel's surface. nwrec is a field shared with the rest of
                    // this class.
                    Rectangle r1 = uc_.Bounds;
                    nwrec = r1;
                    format = new StringFormat();

                    if (uc_.stringalign == "Left")
                    {
                        format.Alignment = StringAlignment.Near;
                    }
                    if (uc_.stringalign == "Center")
                    {
                        format.Alignment = StringAlignment.Center;
                    }
                    if (uc_.stringalign == "Right")
                    {
                        format.Alignment = StringAlignment.Far;
                    }

                    format.Trimming = StringTrimming.None;
                    // A new Font built from tfont; only the wordart and Wingdings branches use it.
                    Font drawfont = new Font(uc_.tfont.FontFamily, uc_.tfont.Size, uc_.tfont.Style);
                    // These names are all drawn the same way: build a path from the bounds, rotate
                    // it about its centre, fill it with a brush chosen by hatchstyle, then
                    // optionally stroke it.
                    if (uc_.Name == "UserControlrec" || uc_.Name == "UserControl_traingle" || uc_.Name == "UserControl1" || uc_.Name == "CustomPolygon" || uc_.Name == "Diamond" || uc_.Name == "Pieshape" || uc_.Name == "UserControl_star" || uc_.Name == "RoundedRec" || uc_.Name == "wordart" || uc_.Name == "balloon1rotate" || uc_.Name == "Arc")
                    {
                        p.Reset();
                        if (uc_.Region != null)
                        {
                            // Removing the child's Region makes the child control rectangular
                            // again, so its window no longer follows the shape.
                            uc_.Region.Dispose();
                            uc_.Region = null;
                        }

                        if (uc_.Name == "UserControlrec")
                        {
                            p.AddRectangle(nwrec);
                        }
                        if (uc_.Name == "UserControl_traingle")
                        {
                            // The base lies along the bottom edge and the apex sits at the middle
                            // of the top edge.
                            p.AddPolygon(new Point[] 
                            {
                                new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height),
                                new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height),
                                new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y)
                            });
                        }
                        if (uc_.Name == "UserControl1")
                        {
                            p.AddEllipse(nwrec);
                        }
                        if (uc_.Name == "CustomPolygon")
                        {
                            // A concave eight-point shape whose tips are the corners of the
                            // bounds. For 100 by 100 bounds at (0,0), the points are (0,0),
                            // (50,25), (100,0), (75,50), (100,100), (50,75), (0,100) and (25,50).
                            p.AddPolygon(new Point[] 
                            {
                                new Point(nwrec.Location.X, nwrec.Location.Y), 
                                new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 4), 
                                new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y), 
                                new Point(nwrec.Location.X + nwrec.Width * 3 / 4, nwrec.Location.Y + nwrec.Height / 2), 
                                new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height), 
                                new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height * 3 / 4), 
                                new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height), 
                                new Point(nwrec.Location.X + nwrec.Width / 4, nwrec.Location.Y + nwrec.Height / 2)
                            });
                        }
                        if (uc_.Name == "Diamond")
                        {
                            // The four corners of the diamond are the midpoints of the edges of
                            // the bounds.
                            p.AddPolygon(new Point[] 
                            {
                                new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height / 2), 
                                new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y), 
                                new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height / 2), 
                                new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height)
                            });
                        }
                        if (uc_.Name == "Pieshape")
                        {
                            // GDI+ angles run clockwise from the positive x axis. Starting at 180
                            // and sweeping 270 goes through top, right and bottom, which leaves
                            // the bottom-left quarter missing.
                            p.AddPie(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 180, 270);
                        }
                        if (uc_.Name == "RoundedRec")
                        {
                            // Replaces p with the path RoundedRectangle.Create returns, passing 15
                            // as its corner argument.
                            p = RoundedRectangle.Create(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 15);
                        }
                        if (uc_.Name == "wordart")
                        {
                            format = new StringFormat();
                            format.Alignment = StringAlignment.Center;
                            format.LineAlignment = StringAlignment.Center;
                            // AddString reads the em size in world units, i.e. pixels, and (int)
                            // truncates the point size. A 10.5 pt font therefore becomes a
                            // 10-pixel em.
                            p.AddString(uc_.Wordtext, drawfont.FontFamily, (int)drawfont.Style, (int)drawfont.Size, r1, format);
                        }
                        if (uc_.Name == "Arc")
                        {
                            // An arc is an open figure. FillPath closes it with a straight chord,
                            // so the fill is a segment, while DrawPath strokes only the curve.
                            p.AddArc(nwrec, uc_.arcstartangle, uc_.arcsweepangle);
                        }
                        if (uc_.Name == "UserControl_star")
                        {
                            // Points are fractions of 64 of the bounds, with integer division. For
                            // 64 by 64 bounds at (0,0), they are (32,0), (42,19), (64,22),
                            // (48,38), (52,64), (32,52), (12,64), (16,38), (0,22) and (22,19).
                            PointF[] pf = new PointF[10];
                            pf[0].X = nwrec.X + (nwrec.Width * 2 / 4); pf[0].Y = nwrec.Y;
                            pf[1].X = nwrec.X + (nwrec.Width * 42 / 64); pf[1].Y = nwrec.Y + (nwrec.Height * 19 / 64);
                            pf[2].X = nwrec.X + nwrec.Width; pf[2].Y = nwrec.Y + (nwrec.Height * 22 / 64);
                            pf[3].X = nwrec.X + (nwrec.Width * 48 / 64); pf[3].Y = nwrec.Y + (nwrec.Height * 38 / 64);
                            pf[4].X = nwrec.X + (nwrec.Width * 52 / 64); pf[4].Y = nwrec.Y + nwrec.Height;
                            pf[5].X = nwrec.X + (nwrec.Width * 2 / 4); pf[5].Y = nwrec.Y + (nwrec.Height * 52 / 64);
                            pf[6].X = nwrec.X + (nwrec.Width * 12 / 64); pf[6].Y = nwrec.Y + nwrec.Height;
                            pf[7].X = nwrec.X + (nwrec.Width / 4); pf[7].Y = nwrec.Y + (nwrec.Height * 38 / 64);
                            pf[8].X = nwrec.X; pf[8].Y = nwrec.Y + (nwrec.Height * 22 / 64);
                            pf[9].X = nwrec.X + (nwrec.Width * 22 / 64); pf[9].Y = nwrec.Y + (nwrec.Height * 19 / 64);
                            p.AddPolygon(pf);
                        }
                        // Translate, rotate and translate back turns the shape by uc_.rotate
                        // degrees about the centre of its bounds.
                        graphics.TranslateTransform(nwrec.Location.X + (nwrec.Width / 2), nwrec.Location.Y + (nwrec.Height / 2));
                        graphics.RotateTransform(uc_.rotate);
                        graphics.TranslateTransform(-(nwrec.Location.X + (nwrec.Width / 2)), -(nwrec.Location.Y + (nwrec.Height / 2)));
                        // transparency becomes the alpha of both colours. A value outside 0 to 255
                        // makes FromArgb throw, which ends the loop through the catch.
                        color1 = Color.FromArgb(uc_.transparency, uc_.color1);
                        color2 = Color.FromArgb(uc_.transparency, uc_.color2);
                        // Fill Color shares the gradient brush, so it shows a single colour only
                        // when color1 and color2 match. A hatchstyle matching none of these
                        // strings leaves brush holding whatever brush was assigned last.
                        if (uc_.hatchstyle == "Fill Gradient :" || uc_.hatchstyle == "Fill Color :")
                        {
                            brush = new LinearGradientBrush(r1, color1, color2, uc_._gradientangle);
                        }
                        if (uc_.hatchstyle == "Fill Style :")
                        {
                            brush = new HatchBrush(uc_.Hatch, color1, color2);
                        }
                        // A transparent brush makes the fill invisible while the border below is
                        // still drawn.
                        if (uc_.hatchstyle == "None" || uc_.hatchstyle == "")
                        {
                            brush = new LinearGradientBrush(r1, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
                        }
                        if (uc_.hatchstyle == "Image :")
                        {
                            // The image is stretched over the bounds and clipped to the shape.
                            // Resetting the clip afterwards also removes the card-outline clip for
                            // this and later objects.
                            graphics.ResetClip();
                            graphics.SetClip(p);
                            graphics.DrawImage(uc_.img, uc_.Bounds);
                            graphics.ResetClip();
                        }
                        if (uc_.hatchstyle != "Image :")
                        {
                            // Clearing the clip lets the fill extend past the card outline. Only
                            // the panel region then limits what is seen.
                            graphics.ResetClip();
                            graphics.FillPath(brush, p);
                        }

                        if (uc_.toolbordercheck)
                        {
                            pen1 = new Pen(uc_._color, uc_._borderwidth);
                            pen1.DashStyle = uc_._dashstyle;
                            graphics.DrawPath(pen1, p);
                        }
                        // Clears the rotation so it does not carry into the next object's branch
                        // checks.
                        graphics.ResetTransform();
                    }
                    if (uc_.Name == "Wingdingsfont")
                    {
                        format.LineAlignment = StringAlignment.Center;
                        format.Alignment = StringAlignment.Center;
                        // The glyph is sized by the shorter side of the bounds; for 60 by 40
                        // bounds the font is 40 pt. Zero-sized bounds keep the copy of tfont.
                        Int32 minvalue = Math.Min(r1.Width, r1.Height);
                        if (minvalue != 0)
                        {
                            drawfont = new Font(uc_.Wingfontname, minvalue);
                        }
                        color1 = Color.FromArgb(uc_.transparency, uc_.color1);
                        color2 = Color.FromArgb(uc_.transparency, uc_.color2);
                        graphics.TranslateTransform(r1.Location.X + (r1.Width / 2), r1.Location.Y + (r1.Height / 2));
                        graphics.RotateTransform(uc_.rotate);
                        graphics.TranslateTransform(-(r1.Location.X + (r1.Width / 2)), -(r1.Location.Y + (r1.Height / 2)));
                        // Background fills the glyph and LGB is the shadow brush, always in
                        // shdwcolr. A hatchstyle matching none of these strings keeps the brushes
                        // from an earlier object.
                        if (uc_.hatchstyle == "Fill Gradient :" || uc_.hatchstyle == "Fill Color :")
                        {
                            Background = new LinearGradientBrush(r1, color1, color2, uc_._gradientangle);
                            LGB = new LinearGradientBrush(r1, uc_.shdwcolr, uc_.shdwcolr, uc_._gradientangle);
                        }
                        if (uc_.hatchstyle == "Fill Style :")
                        {
                            Background = new HatchBrush(uc_.Hatch, color1, color2);
                            LGB = new HatchBrush(uc_.Hatch, uc_.shdwcolr, uc_.shdwcolr);
                        }
                        if (uc_.hatchstyle == "None" || uc_.hatchstyle == "")
                        {
                            Background = new LinearGradientBrush(r1, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
                            LGB = new LinearGradientBrush(r1, uc_.shdwcolr, uc_.shdwcolr, LinearGradientMode.Horizontal);
                        }
                        if (uc_.hatchstyle == "Image :")
                        {
                            // A TextureBrush tiles the image through the glyph shape rather than
                            // stretching it.
                            Background = new TextureBrush(uc_.img);
                            LGB = new LinearGradientBrush(r1, uc_.shdwcolr, uc_.shdwcolr, LinearGradientMode.Horizontal);
                        }
                        p.Reset();
                        if (uc_.Region != null)
                        {
                            uc_.Region.Dispose();
                            uc_.Region = null;
                        }
                        // The glyph uses the same rotation as the shapes and the same truncated
                        // pixel em size as wordart.
                        p.AddString(uc_.Wingfonttext, drawfont.FontFamily, (int)drawfont.Style, (int)drawfont.Size, r1, format);
                        graphics.FillPath(Background, p);
                        if (uc_.toolbordercheck)
                        {
                            pen1 = new Pen(uc_._color, uc_._borderwidth);
                            pen1.DashStyle = uc_._dashstyle;
                            graphics.DrawPath(pen1, p);
                        }
                        if (uc_.shadowcheck == true)
                        {
                            // dupshdw1 and dupshdw2 shift the copy right and down. Because the
                            // shadow is drawn after the main glyph, it paints over it wherever the
                            // two overlap.
                            Rectangle r11 = new Rectangle(r1.Location.X + Convert.ToInt32(uc_.dupshdw1), r1.Location.Y + Convert.ToInt32(uc_.dupshdw2), r1.Width, r1.Height);
                            // p is reset first, so the shadow path holds only the offset copy.
                            p.Reset();
                            p.AddString(uc_.Wingfonttext, drawfont.FontFamily, (int)drawfont.Style, (int)drawfont.Size, r11, format);
                            graphics.FillPath(LGB, p);
                            if (uc_.toolbordercheck)
                            {
                                pen1 = new Pen(uc_._color, uc_._borderwidth);
                                pen1.DashStyle = uc_._dashstyle;
                                graphics.DrawPath(pen1, p);
                            }
                        }
                        graphics.ResetTransform();
                    }
                    if (uc_.Name == "barcode" || uc_.Name == "sign")
                    {
                        // The stored image is stretched to the bounds; a null image draws nothing.
                        if (uc_.img != null)
                        {
                            graphics.DrawImage(uc_.img, uc_.Bounds);
                        }
                    }
                    if (uc_.Name == "UserControl_picbox")
                    {
                        if (uc_.img != null)
                        {
                            graphics.DrawImage(uc_.img, uc_.Bounds);
                            // The picture border is drawn only when an image exists.
                            if (uc_.Picturebordercheck)
                            {
                                pen1 = new Pen(uc_.Bordercolor1, (float)uc_.Borderwidth1);
                                pen1.DashStyle = uc_.Borderstyle1;
                                graphics.DrawRectangle(pen1, uc_.Bounds);
                            }
                        }
                    }
                    if (uc_.Name == "line")
                    {
                        nwrec = uc_.Bounds;
                        // The line colour is forced to full opacity. The brush runs between two
                        // equal colours, so it paints one solid colour.
                        Color col = Color.FromArgb(255, uc_.linecolor);
                        Brush b = new LinearGradientBrush(nwrec, col, col, LinearGradientMode.Horizontal);
                        pen1 = new Pen(b, uc_.Borderwidth);
                        pen1.DashStyle = uc_.Dashstyle;
                        pen1.StartCap = uc_.startcap;
                        pen1.EndCap = uc_.endcap;
                        // The end points sit 15 pixels inside the bounds. For example, bounds
                        // (10,20,200,30) drawn Horizontal give (25,35) to (195,35). Horizontal and
                        // Vertical also resize the control to 30 pixels across the line.
                        if (uc_.linedirection == "Horizontal")
                        {
                            uc_.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                            uc_.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                            uc_.Size = new Size(nwrec.Width, 30);
                        }
                        if (uc_.linedirection == "Vertical")
                        {
                            uc_.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                            uc_.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                            uc_.Size = new Size(30, nwrec.Height);
                        }
                        if (uc_.linedirection == "DownX")
                        {
                            // DownX runs from top-left to bottom-right; DownY runs from top-right
                            // to bottom-left. Any other direction reuses the points left from
                            // before.
                            uc_.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                            uc_.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + nwrec.Height - 15);
                        }
                        if (uc_.linedirection == "DownY")
                        {
                            uc_.linepoint1 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                            uc_.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                        }
                        // Lines ignore rotate, because the transform was reset at the start of
                        // this object.
                        graphics.DrawLine(pen1, uc_.linepoint1, uc_.linepoint2);
                    }
                    if (uc_.Name == "TextLabel")
                    {
                        graphics.ResetTransform();
                        graphics.SmoothingMode = SmoothingMode.HighQuality;
                        graphics.InterpolationMode = InterpolationMode.Default;
                        graphics.PixelOffsetMode = PixelOffsetMode.Default;
                        graphics.CompositingQuality = CompositingQuality.Default;
                        graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                        nwrec = uc_.Bounds;
                        string s = uc_.Text1;
                        // An empty label draws nothing at all, including its background and
                        // border.
                        if (s.Length > 0)
                        {
                            format = new StringFormat();
                            format.Trimming = StringTrimming.None;
                            if (uc_.stringalign == "Left")
                            {
                                format.Alignment = StringAlignment.Near;
                            }
                            if (uc_.stringalign == "Center")
                            {
                                format.Alignment = StringAlignment.Center;
                            }
                            if (uc_.stringalign == "Right")
                            {
                                format.Alignment = StringAlignment.Far;
                            }
                            // Without auto-size or shrink, the label is anchored top-left and
                            // resized to its measured text. The +1 covers the fraction lost by the
                            // int cast, so 57.6 by 18.2 becomes 58 by 19.
                            if (!(uc_ as TextLabel).txtautochk && !(uc_ as TextLabel).txtshrink)
                            {
                                format.Alignment = StringAlignment.Near;
                                format.LineAlignment = StringAlignment.Near;
                                SizeF size = graphics.MeasureString(s, uc_.tfont);
                                uc_.Size = new Size((int)size.Width + 1, (int)size.Height + 1);
                                nwrec.Size = uc_.Size;
                            }
                            // The background gradient fills the label box, and the second gradient
                            // colours the text itself.
                            Background = new LinearGradientBrush(nwrec, uc_.backcolor1, uc_.backcolor2, uc_.backangle);
                            LGB = new LinearGradientBrush(nwrec, uc_.forcolor1, uc_.forcolor2, uc_.forangle);
                            // Only the Rotate orientation turns the label, and it turns about the
                            // label's centre.
                            if (uc_.textOrientation == "Rotate")
                            {
                                graphics.TranslateTransform(nwrec.Location.X + (nwrec.Width / 2), nwrec.Location.Y + (nwrec.Height / 2));
                                graphics.RotateTransform(uc_.RotationAngle1);
                                graphics.TranslateTransform(-(nwrec.Location.X + (nwrec.Width / 2)), -(nwrec.Location.Y + (nwrec.Height / 2)));
                            }

                            graphics.FillRectangle(Background, nwrec);
                            graphics.DrawString(uc_.Text1, uc_.tfont, LGB, nwrec, format);
                            if (uc_.Bordercheck)
                            {
                                pen1 = new Pen(uc_.Bordercolor1, (float)uc_.Borderwidth1);
                                pen1.DashStyle = uc_.Borderstyle1;
                                graphics.DrawRectangle(pen1, nwrec);
                            }
                            graphics.ResetTransform();
                        }
                    }
                    // p is created anew for each object, so it is disposed here.
                    p.Dispose();
                    p = null;
                }
                // The list is emptied so the next paint does not draw objects twice. An exception
                // skips this line, so the catch below empties it instead.
                mainlist.Clear();
                #endregion
            }
            catch (Exception) { mainlist.Clear(); }
            // The pen is centred on the outline and the clip keeps only the part inside the path.
            // For example, a 6-pixel border shows about 3 pixels. For disc shapes, the path's
            // alternate fill also strokes the edge of the hole.
            if (borderflag == true)
            {
                graphics.ResetTransform();
                graphics.SetClip(path);
                pen1 = new Pen(chldbrdrclr, chldbrdrwd);
                pen1.DashStyle = chlddash;
                graphics.DrawPath(pen1, path);
            }
            // Only the objects these variables hold at this point are disposed. A full garbage
            // collection then runs on every paint.
            brush.Dispose();
            path.Dispose();
            format.Dispose();
            pen1.Dispose();
            Background.Dispose();
            LGB.Dispose();
            GC.Collect();
        }
    }
}
