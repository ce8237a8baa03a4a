/*
 * Resizes and repositions a drawing panel and the label controls inside it when the zoom level or
 * the panel's own size changes. The panel's pixel size comes from stored millimetre dimensions
 * times Zoom; the panel is then centred in, or pinned near the corner of, the main form's host
 * panel, and the rulers are moved to match. The zoom routines rescale the watermark font and every
 * child control's size, font, location and shadow offsets by one factor: a multiplier, 100 divided
 * by a percentage, or f divided by i. A separate resize path grows or shrinks width and height
 * independently. Every path is gated by MainForm.mainfrm.controlsizeflag and sets
 * TextLabel.txtlbl.zoomflag before rescaling children.
 */
using System;
using System.Drawing;
using JalsaDex.Controls;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using BarcodeLib;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Pdf.Advanced;

namespace JalsaDex
{
    public partial class Child1 : Panel
    {
        /// <summary>
        /// Copies the child's gamma, brightness, contrast and hue into the four main-form track
        /// bars; a value outside a bar's Minimum..Maximum makes TrackBar.Value throw, and nothing
        /// here catches it.
        /// </summary>
        public void chngecolor()
        {
            MainForm.mainfrm.trackBarGamma.Value = child.gamma;
            MainForm.mainfrm.trackBar2.Value = child.brightness;
            MainForm.mainfrm.trackBar3.Value = child.contrast;
            MainForm.mainfrm.trackBar4.Value = child.hue;
        }

        public void CenterDrawingArea(double i)
        {
            // Any exception is swallowed, so a failure partway can leave the new Size applied but
            // Location and rulers unchanged.
            try
            {

                // Pixels per millimetre at 96 DPI (about 3.7795), so wd1 and ht1 are read as
                // millimetres; e.g. wd1 = 100 and Zoom = 1.5 give 3.7795 * 100 * 1.5 = 566.9,
                // rounded to 567 px.
                double resolution = 96 / 25.4;
                this.width1 = (Convert.ToInt32(resolution * wd1 * this.Zoom));
                this.height2 = (Convert.ToInt32(resolution * ht1 * this.Zoom));
                this.Size = new Size(Convert.ToInt32(resolution * wd1 * this.Zoom), Convert.ToInt32(resolution * ht1 * this.Zoom));

                // When the host is wider, the panel is centred with a 10 px extra offset; e.g.
                // host 800 and panel 567 give (233 / 2) = 116 by integer division, plus 10 = 126.
                // If the widths are exactly equal neither branch runs and x1 keeps its previous
                // value.
                if (MainForm.mainfrm.panel1.Width > this.Size.Width) //for horizontal scrollbars
                {
                    this.x1 = (Math.Abs((MainForm.mainfrm.panel1.Width - this.Width) / 2)) + 10;
                }
                if (MainForm.mainfrm.panel1.Width < this.Size.Width)
                {
                    this.x1 = 30; // modified for left align
                }
                if (MainForm.mainfrm.panel1.Height > this.Size.Height) //for vertical scrollbars
                {
                    // Same centring rule vertically; the difference is positive inside this
                    // branch, so Math.Abs does not change the result.
                    this.y1 = (Math.Abs(MainForm.mainfrm.panel1.Height - this.Height) / 2) + 10;
                }
                if (MainForm.mainfrm.panel1.Height < this.Size.Height)
                {
                    this.y1 = 30; // modified for left align
                }
                this.Location = new Point(this.x1, this.y1);
                // The horizontal ruler's margin includes hRuler2's width, so its zero lines up
                // with the panel's left edge past the other ruler.
                MainForm.mainfrm.hRuler1.RulerMargin = (this.Left + MainForm.mainfrm.hRuler2.Width);
                MainForm.mainfrm.hRuler2.RulerMargin = (this.Top);
                // Reports the new pixel width and height back to the main form.
                MainForm.mainfrm.childhtwd(width1, height2);
            }
            catch (Exception)
            {

            }
        }

        // Zoom In Zoom Out Function
        public void ZoomInOut(double i)
        {

            try
            {
                // A zero factor would collapse every size and location, so it is skipped along
                // with the case where the main form has turned control sizing off.
                if (i != 0 && MainForm.mainfrm.controlsizeflag)
                {//** for increasing label size 
                    int fsize;
                    if (watermarktext != "")
                    {
                        // Font sizes are rounded to whole points with banker's rounding, e.g. 10
                        // pt * 1.25 = 12.5 becomes 12. The check keeps a zero size out of the Font
                        // constructor, which rejects sizes of zero or less.
                        fsize = (Convert.ToInt32(watermarkfont.Size * (i)));
                        if (fsize > 0)
                        {
                            watermarkfont = new System.Drawing.Font(watermarkfont.FontFamily, (float)(Convert.ToInt32(watermarkfont.Size * (i))), watermarkfont.Style);
                            this.Refresh();
                        }
                    }

                    TextLabel.txtlbl.zoomflag = true;//make zoomflag equals to true to scale font size of image in preview area
                    // Each child is scaled about the panel origin (0,0), so relative layout is
                    // kept apart from rounding.
                    foreach (UserControl2 uc in this.Controls)
                    {

                        // Controls named "UserControl2" keep their size and font but are still
                        // moved by the location step below.
                        if (uc.Name != "UserControl2") //avoid to resize of loction canvas because it is also usercontrol not label 
                        {
                            fsize = (Convert.ToInt32((uc.tfont.Size * (i))));
                            uc.Size = new System.Drawing.Size(Convert.ToInt32(uc.Size.Width * (i)), Convert.ToInt32(uc.Size.Height * (i)));
                            try
                            {
                                // A font that rounds to zero falls back to 3 pt; e.g. 2 pt * 0.2 =
                                // 0.4 rounds to 0 and becomes 3 pt.
                                if (fsize <= 0)
                                {
                                    uc.tfont = new System.Drawing.Font(uc.tfont.FontFamily, 3, uc.tfont.Style);
                                }
                                else
                                {
                                    uc.tfont = new System.Drawing.Font(uc.tfont.FontFamily, (float)(Convert.ToInt32(uc.tfont.Size * (i))), uc.tfont.Style);
                                }
                            }
                            catch { }
                        }
                        // Location is rounded on every call, so repeated zooms can drift: X = 15
                        // at factor 0.5 gives 7.5, which rounds to 8, and factor 2 then gives 16,
                        // not 15.
                        uc.Location = new Point(Convert.ToInt32(uc.Location.X * (i)), Convert.ToInt32(uc.Location.Y * (i)));
                        // Shadow offsets scale only for the "Wingdingsfont" control and only while
                        // its shadow is on, so the shadow stays in proportion to the glyph.
                        if ((uc.Name == "Wingdingsfont") && (uc.shadowcheck))
                        {
                            uc.dupshdw1 = Convert.ToInt32(uc.dupshdw1 * (i));
                            uc.dupshdw2 = Convert.ToInt32(uc.dupshdw2 * (i));
                        }
                    }
                    // Repaints the panel after all children have moved.
                    this.Invalidate();
                }

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Same scaling as ZoomInOut, but i is a percentage and the factor is 100 / i: i = 200
        /// halves everything, i = 50 doubles it.
        /// </summary>
        public void ZoomInOut1(double i, bool b)
        {

            try
            {
                if (i != 0 && MainForm.mainfrm.controlsizeflag)
                {
                    // CurrentWidth is rescaled by the same factor, and the brush and pencil flags
                    // on child are set before the children are processed.
                    CurrentWidth = Convert.ToInt32(CurrentWidth * 100 / i);
                    child.Brush = true;
                    child.pencilflag = true;
                    int fsize;
                    if (watermarktext != "")
                    {
                        // Watermark size follows the same rounding and zero guard, e.g. 12 pt at i
                        // = 150 gives 8 pt.
                        fsize = (Convert.ToInt32(watermarkfont.Size * 100 / (i)));
                        if (fsize > 0)
                        {
                            watermarkfont = new System.Drawing.Font(watermarkfont.FontFamily, (float)(Convert.ToInt32(watermarkfont.Size * 100 / (i))), watermarkfont.Style);
                            this.Refresh();
                        }
                    }

                    TextLabel.txtlbl.zoomflag = true;
                    foreach (UserControl2 uc in this.Controls)
                    {

                        if (uc.Name != "UserControl2")
                        {
                            // The zero-size check and the new font both use 100 / i, so they agree
                            // on when the 3 pt fallback applies.
                            fsize = (Convert.ToInt32(uc.tfont.Size * 100 / (i)));
                            uc.Size = new System.Drawing.Size(Convert.ToInt32(uc.Size.Width * 100 / (i)), Convert.ToInt32(uc.Size.Height * 100 / (i)));
                            try
                            {
                                if (fsize <= 0)
                                {
                                    uc.tfont = new System.Drawing.Font(uc.tfont.FontFamily, 3, uc.tfont.Style);
                                }
                                else
                                {
                                    uc.tfont = new System.Drawing.Font(uc.tfont.FontFamily, (float)(Convert.ToInt32(uc.tfont.Size * 100 / (i))), uc.tfont.Style);
                                }
                            }
                            catch { }
                        }
                        // Every child is moved, including one named "UserControl2", whose size
                        // above is left alone.
                        uc.Location = new Point(Convert.ToInt32(uc.Location.X * 100 / (i)), Convert.ToInt32(uc.Location.Y * 100 / (i)));
                        if ((uc.Name == "Wingdingsfont") && (uc.shadowcheck))
                        {
                            uc.dupshdw1 = Convert.ToInt32(uc.dupshdw1 * 100 / (i));
                            uc.dupshdw2 = Convert.ToInt32(uc.dupshdw2 * 100 / (i));
                        }
                    }
                    // The repaint is requested on child, not on this panel.
                    child.Invalidate();
                }

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// The factor is f / i, e.g. f = 100 and i = 80 scale by 1.25. Nothing is repainted here.
        /// </summary>
        public void ZoomInOutfittowindow(double i, int f)
        {

            try
            {
                if (i != 0 && MainForm.mainfrm.controlsizeflag)
                {//** for increasing label size 
                    int fsize;
                    // Trim means text that is only whitespace is treated as empty and its font is
                    // left unscaled.
                    if (watermarktext.Trim() != "")
                    {
                        fsize = (Convert.ToInt32(watermarkfont.Size * (f) / (i)));
                        if (fsize > 0)
                        {
                            watermarkfont = new System.Drawing.Font(watermarkfont.FontFamily, (float)(Convert.ToInt32(watermarkfont.Size * (f) / (i))), watermarkfont.Style);
                        }
                    }
                    TextLabel.txtlbl.zoomflag = true;
                    foreach (UserControl2 uc in this.Controls)
                    {
                        if (uc.Name.Trim() != "UserControl2")
                        {
                            // The guard truncates instead of rounding: 0.9 becomes 0 and takes the
                            // 3 pt fallback.
                            fsize = ((int)(uc.tfont.Size * (f) / (i)));

                            uc.Size = new System.Drawing.Size(Convert.ToInt32(uc.Size.Width * (f) / (i)), Convert.ToInt32(uc.Size.Height * (f) / (i)));
                            try
                            {
                                if (fsize <= 0)
                                {
                                    uc.tfont = new System.Drawing.Font(uc.tfont.FontFamily, 3, uc.tfont.Style);
                                }
                                else
                                {
                                    // Unlike the other zoom paths, the fractional size is kept,
                                    // e.g. 10 pt * 100 / 80 = 12.5 pt stays 12.5.
                                    uc.tfont = new System.Drawing.Font(uc.tfont.FontFamily, (float)(uc.tfont.Size * (f) / (float)(i)), uc.tfont.Style);
                                }
                            }
                            catch { }
                        }
                        uc.Location = new Point(Convert.ToInt32(uc.Location.X * (f) / (i)), Convert.ToInt32(uc.Location.Y * (f) / (i)));
                        if ((uc.Name == "Wingdingsfont") && (uc.shadowcheck))
                        {
                            uc.dupshdw1 = Convert.ToInt32(uc.dupshdw1 * (f) / (i));
                            uc.dupshdw2 = Convert.ToInt32(uc.dupshdw2 * (f) / (i));
                        }
                    }

                }

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Grows width by the fraction wdsz and height by htsz. The font grows by their average: 10
        /// pt with wdsz 0.2 and htsz 0.1 gives 10 + 1.5 = 11.5, which rounds to 12. A 100x50
        /// control becomes 120x55.
        /// </summary>
        public void bothtrue(double wdsz, double htsz)
        {
            TextLabel.txtlbl.zoomflag = true;
            foreach (UserControl2 uc in this.Controls)
            {

                if (uc.Name != "UserControl2") //avoid to resize of loction canvas because it is also usercontrol not label 
                {
                    // The Font constructor is given this integer size, so sizes are always whole
                    // points on this path.
                    int f1 = Convert.ToInt32((uc.tfont.Size + (uc.tfont.Size * (wdsz + htsz) / 2)));

                    uc.Size = new System.Drawing.Size(Convert.ToInt32((uc.Size.Width + (uc.Size.Width * wdsz))), Convert.ToInt32((uc.Size.Height + (uc.Size.Height * htsz))));

                    if (f1 <= 0)
                    {
                        uc.tfont = new System.Drawing.Font(uc.tfont.FontFamily, 3, uc.tfont.Style);
                    }
                    else
                    {
                        uc.tfont = new System.Drawing.Font(uc.tfont.FontFamily, f1, uc.tfont.Style);
                    }
                }
                // Location scales per axis with the same fractions, so X and Y can stretch by
                // different amounts.
                uc.Location = new Point(Convert.ToInt32((uc.Location.X + (uc.Location.X * wdsz))), Convert.ToInt32((uc.Location.Y + (uc.Location.Y * htsz))));
                if ((uc.Name == "Wingdingsfont") && (uc.shadowcheck))
                {
                    uc.dupshdw1 = Convert.ToInt32((uc.dupshdw1 + (uc.dupshdw1 * wdsz)));
                    uc.dupshdw2 = Convert.ToInt32((uc.dupshdw2 + (uc.dupshdw2 * htsz)));
                }
            }
            child.Invalidate();
        }

        /// <summary>
        /// Mirror of bothtrue that shrinks both axes; wdsz = 1 takes widths and X positions to 0,
        /// and larger values make them negative.
        /// </summary>
        public void bothfalse(double wdsz, double htsz)
        {
            TextLabel.txtlbl.zoomflag = true;
            foreach (UserControl2 uc in this.Controls)
            {

                if (uc.Name != "UserControl2") //avoid to resize of loction canvas because it is also usercontrol not label 
                {
                    // The average of the two fractions is subtracted; a font that reaches zero or
                    // below gets 3 pt.
                    int f1 = Convert.ToInt32((uc.tfont.Size - (uc.tfont.Size * (wdsz + htsz) / 2)));

                    uc.Size = new System.Drawing.Size(Convert.ToInt32((uc.Size.Width - (uc.Size.Width * wdsz))), Convert.ToInt32((uc.Size.Height - (uc.Size.Height * htsz))));
                    if (f1 <= 0)
                    {
                        uc.tfont = new System.Drawing.Font(uc.tfont.FontFamily, 3, uc.tfont.Style);
                    }
                    else
                    {
                        uc.tfont = new System.Drawing.Font(uc.tfont.FontFamily, f1, uc.tfont.Style);
                    }
                }
                uc.Location = new Point(Convert.ToInt32((uc.Location.X - (uc.Location.X * wdsz))), Convert.ToInt32((uc.Location.Y - (uc.Location.Y * htsz))));
                if ((uc.Name == "Wingdingsfont") && (uc.shadowcheck))
                {
                    uc.dupshdw1 = Convert.ToInt32((uc.dupshdw1 - (uc.dupshdw1 * wdsz)));
                    uc.dupshdw2 = Convert.ToInt32((uc.dupshdw2 - (uc.dupshdw2 * htsz)));
                }
            }
            child.Invalidate();
        }

        /// <summary>
        /// Width and X grow while height and Y shrink. The font uses the subtracted average, so 10
        /// pt with wdsz 0.2 and htsz 0.1 becomes 8.5, which rounds to 8.
        /// </summary>
        public void wdtrue(double wdsz, double htsz)
        {
            TextLabel.txtlbl.zoomflag = true;
            foreach (UserControl2 uc in this.Controls)
            {

                if (uc.Name != "UserControl2") //avoid to resize of loction canvas because it is also usercontrol not label 
                {
                    int f1 = Convert.ToInt32((uc.tfont.Size - (uc.tfont.Size * (wdsz + htsz) / 2)));

                    uc.Size = new System.Drawing.Size(Convert.ToInt32((uc.Size.Width + (uc.Size.Width * wdsz))), Convert.ToInt32((uc.Size.Height - (uc.Size.Height * htsz))));
                    if (f1 <= 0)
                    {
                        uc.tfont = new System.Drawing.Font(uc.tfont.FontFamily, 3, uc.tfont.Style);
                    }
                    else
                    {
                        uc.tfont = new System.Drawing.Font(uc.tfont.FontFamily, f1, uc.tfont.Style);
                    }
                }
                uc.Location = new Point(Convert.ToInt32((uc.Location.X + (uc.Location.X * wdsz))), Convert.ToInt32((uc.Location.Y - (uc.Location.Y * htsz))));
                if ((uc.Name == "Wingdingsfont") && (uc.shadowcheck))
                {
                    // The horizontal shadow offset grows and the vertical one shrinks, matching
                    // the axes above.
                    uc.dupshdw1 = Convert.ToInt32((uc.dupshdw1 + (uc.dupshdw1 * wdsz)));
                    uc.dupshdw2 = Convert.ToInt32((uc.dupshdw2 - (uc.dupshdw2 * htsz)));
                }
            }
            child.Invalidate();
        }

        /// <summary>
        /// Height and Y grow while width and X shrink. The font again shrinks by the average of the
        /// two fractions.
        /// </summary>
        public void httrue(double wdsz, double htsz)
        {
            TextLabel.txtlbl.zoomflag = true;
            foreach (UserControl2 uc in this.Controls)
            {

                if (uc.Name != "UserControl2") //avoid to resize of loction canvas because it is also usercontrol not label 
                {
                    int f1 = Convert.ToInt32((uc.tfont.Size - (uc.tfont.Size * (wdsz + htsz) / 2)));

                    uc.Size = new System.Drawing.Size(Convert.ToInt32((uc.Size.Width - (uc.Size.Width * wdsz))), Convert.ToInt32((uc.Size.Height + (uc.Size.Height * htsz))));
                    if (f1 <= 0)
                    {
                        uc.tfont = new System.Drawing.Font(uc.tfont.FontFamily, 3, uc.tfont.Style);
                    }
                    else
                    {
                        uc.tfont = new System.Drawing.Font(uc.tfont.FontFamily, f1, uc.tfont.Style);
                    }
                }
                uc.Location = new Point(Convert.ToInt32((uc.Location.X - (uc.Location.X * wdsz))), Convert.ToInt32((uc.Location.Y + (uc.Location.Y * htsz))));
                if ((uc.Name == "Wingdingsfont") && (uc.shadowcheck))
                {
                    uc.dupshdw1 = Convert.ToInt32((uc.dupshdw1 - (uc.dupshdw1 * wdsz)));
                    uc.dupshdw2 = Convert.ToInt32((uc.dupshdw2 + (uc.dupshdw2 * htsz)));
                }
            }
            child.Invalidate();
        }
        // for resize Child1
        public void resizetemprorycontrol(double wdsz, double htsz, bool wflag, bool hflag)
        {
            // The four helpers have no try of their own, so an exception from any of them ends up
            // in this catch and stops the rescaling partway.
            try
            {
                if (MainForm.mainfrm.controlsizeflag)
                {//** for increasing label size 

                    // wflag and hflag select grow (true) or shrink (false) per axis. The four
                    // checks cover every combination, so exactly one helper runs.
                    if (wflag)
                    {
                        if (hflag)
                        {
                            bothtrue(wdsz, htsz);
                        }
                    }
                    if (!wflag)
                    {
                        if (!hflag)
                        {
                            bothfalse(wdsz, htsz);
                        }
                    }
                    if (wflag)
                    {
                        if (!hflag)
                        {
                            wdtrue(wdsz, htsz);
                        }
                    }
                    if (!wflag)
                    {
                        if (hflag)
                        {
                            httrue(wdsz, htsz);
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Scales one control by the zoom percentage shown in tZoom rather than by its i or f
        /// arguments. Non-numeric text makes parsing throw, and nothing here catches it.
        /// </summary>
        public void resizecontrol(UserControl2 c, double i, int f)
        {
            // "150%" becomes 150, then 1.5. The value is formatted and re-parsed as float in the
            // current culture, which can trim precision.
            double scale = float.Parse((Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
            // The 3 pt fallback below uses this rounded size, e.g. 1 pt at 40% gives 0.4, which
            // rounds to 0.
            int fsize1 = (Convert.ToInt32(c.tfont.Size * (scale)));

            c.Size = new System.Drawing.Size(Convert.ToInt32(c.Size.Width * (scale)), Convert.ToInt32(c.Size.Height * (scale)));
            if (fsize1 <= 0)
            {
                c.tfont = new System.Drawing.Font(c.tfont.FontFamily, 3, c.tfont.Style);
            }
            else
            {
                c.tfont = new System.Drawing.Font(c.tfont.FontFamily, (float)(Convert.ToInt32(c.tfont.Size * (scale))), c.tfont.Style);
            }
        }

        /// <summary>
        /// A comparison suited to List.Sort: TabIndex 0 sorts first, two zeros compare equal, and
        /// all other values sort in ascending order. Because WinForms TabIndex cannot be negative,
        /// the result matches a plain ascending sort.
        /// </summary>
        static int sortMyInputs(UserControl2 c1, UserControl2 c2)
        {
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
                return 1;

            // Compares two non-zero indices, e.g. 2 against 5 gives a negative result, so 2 sorts
            // first.
            int ret = c1.TabIndex.CompareTo(c2.TabIndex);
            if (ret != 0)
                return ret;

            return c1.TabIndex.CompareTo(c2.TabIndex);
        }
    }
}
