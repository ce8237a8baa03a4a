/*
 * Turns the card faces laid out on up to four child canvases into a PDF file, with one page per
 * face. savepdf asks for a file name and passes every control on each canvas to the matching
 * adddata method. It then rescales those controls with the matching ZoomInOut method, captures
 * panel26 to panel29 as bitmaps and resizes each to the inchwd by inchht size. Each bitmap is
 * clipped to the chosen card shape by fullshape, turned into a PDF image by ToXImage and drawn on
 * its own page. The steps share the form's zoom text, the size fields and the watermark fonts, so
 * the zoom step has to run after the controls are handed over and before the panels are drawn.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Resources;
using System.Windows.Forms;
using JalsaDex.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using BarcodeLib;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Xml.Serialization;

namespace JalsaDex
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        // This method clips the card image to the selected card shape
        public Bitmap fullshape(Bitmap b)
        {
            // The four hole sizes are quotients of Child1.child.ft and are worked out again on
            // every call. If ft were 100, discsize11 would be 40 and discsize22 80, and
            // minidiscsize1 would be 60 and minidiscsize2 120. The mini hole is therefore always
            // one and a half times the standard hole for the same ft.
            discsize11 = Convert.ToInt32(4000 / Child1.child.ft);
            discsize22 = Convert.ToInt32(8000 / Child1.child.ft);
            minidiscsize1 = Convert.ToInt32(6000 / Child1.child.ft);
            minidiscsize2 = Convert.ToInt32(12000 / Child1.child.ft);
            // Works on a copy, so the caller still owns b and may dispose it. The brush is built
            // from the copy before the clear below, so it keeps the original pixels to paint back
            // inside the shape.
            Bitmap main = new Bitmap(b);
            TextureBrush T2 = new TextureBrush(main, new Rectangle(0, 0, main.Width, main.Height));
            Graphics G = Child1.child.CreateGraphics();
            // Only the graphics made from main is used for drawing. Every later fill lands in the
            // returned bitmap, not on screen.
            G = Graphics.FromImage(main);
            G.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            G.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            G.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            G.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            System.Drawing.Rectangle recc = new System.Drawing.Rectangle(0, 0, main.Width, main.Height);
            GraphicsPath path = new GraphicsPath();
            // Wipes the whole copy to transparent first. Only the area inside the path gets its
            // pixels back, so everything outside the shape stays see-through.
            G.Clear(Color.Transparent);
            // The shape names are compared exactly, and at most one of the five branches can
            // match. Any other value of gtshpe fills nothing, so the bitmap comes back fully
            // transparent.
            if (Child1.child.gtshpe == "Rectangle")
            {
                path.AddRectangle(recc);
                G.FillPath(T2, path);
            }
            if (Child1.child.gtshpe == "Rounded Rectangle")
            {
                // The path object is replaced by the one RoundedRectangle.Create returns, with 15
                // passed as its last argument. The path made above is not the one that gets filled
                // or disposed in this branch.
                path = RoundedRectangle.Create(0, 0, main.Width, main.Height, 15);
                G.FillPath(T2, path);
            }
            if (Child1.child.gtshpe == "Ellipse")
            {
                path.AddEllipse(0, 0, main.Width, main.Height);
                G.FillPath(T2, path);
            }
            if (Child1.child.gtshpe == "Standard Size (120 * 120)")
            {
                // The inner ellipse is centred by moving half its size back from the middle. For
                // an 800 by 800 image with discsize11 of 40, the inner disc starts at 360, 360 and
                // is 80 across.
                int xpos = main.Width / 2 - discsize11;
                int ypos = main.Height / 2 - discsize11;
                path.AddEllipse(xpos, ypos, discsize22, discsize22);
                // Both ellipses sit in one path, and the default Alternate fill mode leaves a
                // region covered twice unfilled. The small centred disc therefore stays
                // transparent and leaves a hole inside the outer ellipse.
                path.AddEllipse(0, 0, main.Width, main.Height);
                G.FillPath(T2, path);
            }
            if (Child1.child.gtshpe == "Mini Size (80 * 80)")
            {
                // Same ring shape as the standard size, but with the larger minidisc values. With
                // ft at 100, the hole starts 60 from the centre and is 120 across.
                int xpos = main.Width / 2 - minidiscsize1;
                int ypos = main.Height / 2 - minidiscsize1;
                path.AddEllipse(xpos, ypos, minidiscsize2, minidiscsize2);
                path.AddEllipse(0, 0, main.Width, main.Height);
                G.FillPath(T2, path);
            }
            // The brush, graphics and path are released here, but main is returned still alive.
            // The caller must dispose the returned bitmap.
            T2.Dispose();
            G.Dispose();
            path.Dispose();
            return main;
        }
        // This method handles the zoom in zoom out functionality on the canvas

        public void ZoomInOut1(double i)
        {
            try
            {
                // i is the zoom percentage, and every size and position is multiplied by 100 / i.
                // At 200, a 12 pt font becomes 6 and an X of 300 becomes 150; at 50 they double. A
                // zero percentage is skipped, so nothing changes.
                if (i != 0)
                {
                    // The watermark font is only replaced when the scaled size rounds to at least
                    // 1. Otherwise the old font is kept unchanged, because a Font cannot have size
                    // zero.
                    if (C1.watermarktext != "")
                    {
                        int sz = Convert.ToInt32(C1.watermarkfont.Size * 100 / i);
                        if (sz > 0)
                        {
                            C1.watermarkfont = new Font(C1.watermarkfont.FontFamily, Convert.ToInt32(C1.watermarkfont.Size * 100 / i), C1.watermarkfont.Style);
                        }
                    }
                    // The cast in this foreach means any child control that is not a UserControl2
                    // throws. The catch below then shows the message, and controls already visited
                    // stay rescaled.
                    foreach (UserControl2 c in C1.Controls)
                    {
                        // Controls named UserControl2 keep their size and font and are only moved
                        // by the location step below.
                        if (c.Name != "UserControl2")
                        {
                            int f = Convert.ToInt32(c.tfont.Size * 100 / i);
                            c.Size = new Size(Convert.ToInt32(c.Size.Width * 100 / i), Convert.ToInt32(c.Size.Height * 100 / i));
                            // A font that would round to zero or below is set to 3 instead. For
                            // example, a 1 pt font at 400% gives 0.25, which rounds to 0 and so
                            // becomes 3.
                            if (f <= 0)
                            {
                                c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                            }
                            else
                            {
                                c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size * 100 / i), c.tfont.Style);
                            }
                        }

                        // Every control is repositioned, including those skipped above, so the
                        // layout shrinks or grows around the top-left corner.
                        c.Location = new Point(Convert.ToInt32(c.Location.X * 100 / i), Convert.ToInt32(c.Location.Y * 100 / i));
                        // Only shadowed controls named Wingdingsfont have their two dupshdw
                        // offsets scaled as well. This keeps the shadow at the same relative
                        // distance from the text.
                        if (c.Name == "Wingdingsfont" && c.shadowcheck)
                        {
                            c.dupshdw1 = Convert.ToInt32(c.dupshdw1 * 100 / i);
                            c.dupshdw2 = Convert.ToInt32(c.dupshdw2 * 100 / i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Applies the same 100 / i rescaling as ZoomInOut1 to C2, its watermark font and its
        /// controls, with the same minimum of 3 for fonts.
        /// </summary>
        public void ZoomInOut2(double i)
        {
            try
            {
                if (i != 0)
                {
                    if (C2.watermarktext != "")
                    {
                        int sz = Convert.ToInt32(C2.watermarkfont.Size * 100 / i);
                        if (sz > 0)
                        {
                            C2.watermarkfont = new Font(C2.watermarkfont.FontFamily, Convert.ToInt32(C2.watermarkfont.Size * 100 / i), C2.watermarkfont.Style);
                        }
                    }
                    foreach (UserControl2 c in C2.Controls)
                    {
                        if (c.Name != "UserControl2")
                        {
                            int f = Convert.ToInt32(c.tfont.Size * 100 / i);
                            c.Size = new Size(Convert.ToInt32(c.Size.Width * 100 / i), Convert.ToInt32(c.Size.Height * 100 / i));
                            if (f <= 0)
                            {
                                c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                            }
                            else
                            {
                                c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size * 100 / i), c.tfont.Style);
                            }
                        }

                        c.Location = new Point(Convert.ToInt32(c.Location.X * 100 / i), Convert.ToInt32(c.Location.Y * 100 / i));
                        if (c.Name == "Wingdingsfont" && c.shadowcheck)
                        {
                            c.dupshdw1 = Convert.ToInt32(c.dupshdw1 * 100 / i);
                            c.dupshdw2 = Convert.ToInt32(c.dupshdw2 * 100 / i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Applies the same 100 / i rescaling as ZoomInOut1 to C3, its watermark font and its
        /// controls.
        /// </summary>
        public void ZoomInOut3(double i)
        {
            try
            {
                if (i != 0)
                {
                    if (C3.watermarktext != "")
                    {
                        int sz = Convert.ToInt32(C3.watermarkfont.Size * 100 / i);
                        if (sz > 0)
                        {
                            C3.watermarkfont = new Font(C3.watermarkfont.FontFamily, Convert.ToInt32(C3.watermarkfont.Size * 100 / i), C3.watermarkfont.Style);
                        }
                    }
                    foreach (UserControl2 c in C3.Controls)
                    {
                        if (c.Name != "UserControl2")
                        {
                            int f = Convert.ToInt32(c.tfont.Size * 100 / i);
                            c.Size = new Size(Convert.ToInt32(c.Size.Width * 100 / i), Convert.ToInt32(c.Size.Height * 100 / i));
                            if (f <= 0)
                            {
                                c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                            }
                            else
                            {
                                c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size * 100 / i), c.tfont.Style);
                            }
                        }

                        c.Location = new Point(Convert.ToInt32(c.Location.X * 100 / i), Convert.ToInt32(c.Location.Y * 100 / i));
                        if (c.Name == "Wingdingsfont" && c.shadowcheck)
                        {
                            c.dupshdw1 = Convert.ToInt32(c.dupshdw1 * 100 / i);
                            c.dupshdw2 = Convert.ToInt32(c.dupshdw2 * 100 / i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Applies the same 100 / i rescaling as ZoomInOut1 to C4, its watermark font and its
        /// controls.
        /// </summary>
        public void ZoomInOut4(double i)
        {
            try
            {
                if (i != 0)
                {
                    if (C4.watermarktext != "")
                    {
                        int sz = Convert.ToInt32(C4.watermarkfont.Size * 100 / i);
                        if (sz > 0)
                        {
                            C4.watermarkfont = new Font(C4.watermarkfont.FontFamily, Convert.ToInt32(C4.watermarkfont.Size * 100 / i), C4.watermarkfont.Style);
                        }
                    }
                    foreach (UserControl2 c in C4.Controls)
                    {
                        if (c.Name != "UserControl2")
                        {
                            int f = Convert.ToInt32(c.tfont.Size * 100 / i);
                            c.Size = new Size(Convert.ToInt32(c.Size.Width * 100 / i), Convert.ToInt32(c.Size.Height * 100 / i));
                            if (f <= 0)
                            {
                                c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                            }
                            else
                            {
                                c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size * 100 / i), c.tfont.Style);
                            }
                        }
                        c.Location = new Point(Convert.ToInt32(c.Location.X * 100 / i), Convert.ToInt32(c.Location.Y * 100 / i));
                        if (c.Name == "Wingdingsfont" && c.shadowcheck)
                        {
                            c.dupshdw1 = Convert.ToInt32(c.dupshdw1 * 100 / i);
                            c.dupshdw2 = Convert.ToInt32(c.dupshdw2 * 100 / i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only stores the given shape name in retshape. Nothing is redrawn here.
        /// </summary>
        public void getshape(string s)
        {
            retshape = s;
        }
        // This method Saves the user work into pdf format
        public void savepdf()
        {
            Child1.child.CreateGraphics();
            try
            {
                using (Bitmap shotForShape = new Bitmap(this.childwd, this.childht))
                {

                    string path = "";
                    // Clearing the name means the dialog opens with no earlier file name, and the
                    // filter limits the choice to pdf files. Cancelling the dialog skips the whole
                    // export without touching the panels.
                    saveFileDialog1.FileName = "";
                    saveFileDialog1.Filter = "Pdf File|*.pdf";
                    if (saveFileDialog1.ShowDialog() != DialogResult.Cancel)
                    {

                        // All four capture panels are emptied before new controls are handed to
                        // them through the adddata methods. Because of this, each export starts
                        // from an empty panel.
                        panel26.Controls.Clear();
                        panel27.Controls.Clear();
                        panel28.Controls.Clear();
                        panel29.Controls.Clear();
                       
                        PickBox.picbox.Remove();
                        // Limits the output bitmap size to 775 wide and 1025 high. For example,
                        // 900 by 600 becomes 775 by 600, and 700 by 1200 becomes 700 by 1025.
                        // These values later size every page image.
                        if (inchht <= 1025 && inchwd <= 775)
                        {
                            inchwd = inchwd;
                            inchht = inchht;
                        }
                        else if (inchht > 1025 && inchwd < 775)
                        {
                            inchwd = inchwd;
                            inchht = 1025;
                        }
                        else if (inchht < 1025 && inchwd > 775)
                        {
                            inchwd = 775;
                            inchht = inchht;
                        }
                        else if (inchht > 1025 && inchwd > 775)
                        {
                            inchwd = 775;
                            inchht = 1025;
                        }
                        // The number of pages follows which face buttons are enabled: front alone
                        // gives 1, front and inside left give 2, all four give 4. Any other mix
                        // leaves pages at 0, so nothing is saved and no message is shown, although
                        // the panels and pick box have already been cleared.
                        int pages = 0;
                        if (toolStripButton_Front.Enabled == true && toolStripButton_In_Left.Enabled == false
                            && toolStripButton_In_Rite.Enabled == false && toolStripButton_Back.Enabled == false)
                        {

                            panel26.Invalidate();
                            // Every control on the first child canvas goes through adddata1 before
                            // the zoom step. The rescaling that follows works on the controls it
                            // finds under C1.
                            foreach (UserControl2 ct in Child1.child.Controls)
                            {
                                adddata1(ct);
                            }
                            
                            // The zoom text is read without its percent sign, so "150%" gives 150.
                            // Text that is not a whole number, such as "150.5", makes
                            // Convert.ToInt64 throw, and the outer catch reports it.
                            string zoomvalue = mainfrm.tZoom.Text.Replace("%", "").Trim();
                            Int64 zval = Convert.ToInt64(zoomvalue);
                            ZoomInOut1(zval);
                            pages = 1;
                            // The bitmap starts at the panel's own size and is then stretched or
                            // squeezed to inchwd by inchht. As a result, every page image has the
                            // clamped size no matter how big the panel is.
                            Bitmap bm = new Bitmap(panel26.Width, panel26.Height);
                            panel26.DrawToBitmap(bm, new Rectangle(0, 0, bm.Width, bm.Height));
                            Size sz = new Size();
                            sz.Height = Convert.ToInt32(inchht);
                            sz.Width = Convert.ToInt32(inchwd);
                            Bitmap bm1 = new Bitmap(bm, sz);
                            PdfDocument myDocument = new PdfDocument();
                            myDocument.Pages.Add(new PdfPage());
                            XGraphics xg1 = XGraphics.FromPdfPage(myDocument.Pages[0]);

                            // The shape is applied after resizing, so the ring hole sizes from
                            // fullshape are measured in the resized bitmap's pixels.
                            Bitmap j = fullshape(bm1);
                            XImage abc = ToXImage(j);
                            path = saveFileDialog1.FileName;

                            // Each image is drawn at a 10 by 10 offset from the page's top-left
                            // corner, and there is only one image per page.
                            xg1.DrawImage(abc, new XPoint(10, 10));
                            abc.Dispose();
                            bm.Dispose();
                            shotForShape.Dispose();
                            bm1.Dispose();
                            xg1.Dispose();
                            j.Dispose();
                            myDocument.Save(path);
                            panel26.Controls.Clear();
                            myDocument.Close();
                        }
                        else if (toolStripButton_Front.Enabled == true && toolStripButton_In_Left.Enabled == true
                            && toolStripButton_In_Rite.Enabled == false && toolStripButton_Back.Enabled == false)
                        {
                            // Two-page export follows the same order as the single page: hand over
                            // controls, rescale, capture, resize, clip and draw. It is done for
                            // the front on page one and the inside left on page two.
                            panel26.Invalidate();
                            foreach (UserControl2 ct in Child1.child.Controls)
                            {
                                adddata1(ct);
                            }
                            foreach (UserControl2 ct in Child2.child2.Controls)
                            {
                                adddata2(ct);
                            }
                            string zoomvalue = mainfrm.tZoom.Text.Replace("%", "").Trim();
                            Int64 zval = Convert.ToInt64(zoomvalue);
                            ZoomInOut1(zval);
                            ZoomInOut2(zval);
                            pages = 2;
                            Bitmap bm = new Bitmap(panel26.Width, panel26.Height);
                            Bitmap bm1 = new Bitmap(panel27.Width, panel27.Height);
                            panel26.DrawToBitmap(bm, new Rectangle(0, 0, bm.Width, bm.Height));
                            panel27.DrawToBitmap(bm1, new Rectangle(0, 0, bm.Width, bm.Height));
                            Size sz = new Size();
                            sz.Height = Convert.ToInt32(inchht);
                            sz.Width = Convert.ToInt32(inchwd);
                            Bitmap fm = new Bitmap(bm, sz);
                            Bitmap lm = new Bitmap(bm1, sz);
                            PdfDocument myDocument = new PdfDocument();
                            myDocument.Pages.Add(new PdfPage());
                            myDocument.Pages.Add(new PdfPage());
                            XGraphics xg1 = XGraphics.FromPdfPage(myDocument.Pages[0]);
                            XGraphics xg2 = XGraphics.FromPdfPage(myDocument.Pages[1]);

                            // Each face is clipped separately, so every page gets its own
                            // transparent outside area.
                            Bitmap j = fullshape(fm);
                            Bitmap j1 = fullshape(lm);
                            XImage abc = ToXImage(j);
                            XImage abc1 = ToXImage(j1);
                            path = saveFileDialog1.FileName;


                            xg1.DrawImage(abc, new XPoint(10, 10));
                            xg2.DrawImage(abc1, new XPoint(10, 10));
                            abc.Dispose();
                            bm.Dispose();
                            bm1.Dispose();
                            abc1.Dispose();
                            xg1.Dispose();
                            xg2.Dispose();
                            j.Dispose();
                            j1.Dispose();
                            fm.Dispose();
                            lm.Dispose();
                            
                            myDocument.Save(path);
                            panel26.Controls.Clear();
                            panel27.Controls.Clear();
                            myDocument.Close();

                        }
                        else if (toolStripButton_Front.Enabled == true && toolStripButton_In_Left.Enabled == true
                            && toolStripButton_In_Rite.Enabled == true && toolStripButton_Back.Enabled == true)
                        {
                            // Four-page export covers the front, inside left, inside right and
                            // back, in that order on pages one to four.
                            panel26.Invalidate();

                            foreach (UserControl2 ct in Child1.child.Controls)
                            {
                                adddata1(ct);
                            }
                            foreach (UserControl2 ct in Child2.child2.Controls)
                            {
                                adddata2(ct);
                            }
                            foreach (UserControl2 ct in Child3.child3.Controls)
                            {
                                adddata3(ct);
                            }
                            foreach (UserControl2 ct in Child4.child4.Controls)
                            {
                                adddata4(ct);
                            }

                            // The same zoom value is used for all four canvases, so the faces keep
                            // matching scales on their pages.
                            string zoomvalue = mainfrm.tZoom.Text.Replace("%", "").Trim();
                            Int64 zval = Convert.ToInt64(zoomvalue);
                            ZoomInOut1(zval);
                            ZoomInOut2(zval);
                            ZoomInOut3(zval);
                            ZoomInOut4(zval);
                            pages = 4;
                            Bitmap bm = new Bitmap(panel26.Width, panel26.Height);
                            Bitmap bm1 = new Bitmap(panel27.Width, panel27.Height);
                            Bitmap bm2 = new Bitmap(panel28.Width, panel28.Height);
                            Bitmap bm3 = new Bitmap(panel29.Width, panel29.Height);
                            panel26.DrawToBitmap(bm, new Rectangle(0, 0, bm.Width, bm.Height));
                            panel27.DrawToBitmap(bm1, new Rectangle(0, 0, bm.Width, bm.Height));
                            panel28.DrawToBitmap(bm2, new Rectangle(0, 0, bm.Width, bm.Height));
                            panel29.DrawToBitmap(bm3, new Rectangle(0, 0, bm.Width, bm.Height));
                            Size sz = new Size();
                            sz.Height = Convert.ToInt32(inchht);
                            sz.Width = Convert.ToInt32(inchwd);
                            Bitmap fm = new Bitmap(bm, sz);
                            Bitmap lm = new Bitmap(bm1, sz);
                            Bitmap im = new Bitmap(bm2, sz);
                            Bitmap rm = new Bitmap(bm3, sz);
                            PdfDocument myDocument = new PdfDocument();
                            myDocument.Pages.Add(new PdfPage());
                            myDocument.Pages.Add(new PdfPage());
                            myDocument.Pages.Add(new PdfPage());
                            myDocument.Pages.Add(new PdfPage());
                            XGraphics xg1 = XGraphics.FromPdfPage(myDocument.Pages[0]);
                            XGraphics xg2 = XGraphics.FromPdfPage(myDocument.Pages[1]);
                            XGraphics xg3 = XGraphics.FromPdfPage(myDocument.Pages[2]);
                            XGraphics xg4 = XGraphics.FromPdfPage(myDocument.Pages[3]);
                            // The four clipped bitmaps are turned into PDF images before any
                            // drawing. The source captures are released just after that, since
                            // only the resized copies are needed from here on.
                            Bitmap j = fullshape(fm);
                            Bitmap j1 = fullshape(lm);
                            Bitmap j2 = fullshape(im);
                            Bitmap j3 = fullshape(rm);
                            XImage abc = ToXImage(j);
                            XImage abc1 = ToXImage(j1);
                            XImage abc2 = ToXImage(j2);
                            XImage abc3 = ToXImage(j3);
                            path = saveFileDialog1.FileName;

                            bm3.Dispose();
                            bm.Dispose();
                            bm1.Dispose();
                            bm2.Dispose();
                            xg1.DrawImage(abc, new XPoint(10, 10));
                            xg2.DrawImage(abc1, new XPoint(10, 10));
                            xg3.DrawImage(abc2, new XPoint(10, 10));
                            xg4.DrawImage(abc3, new XPoint(10, 10));
                            xg1.Dispose();
                            xg2.Dispose();
                            xg3.Dispose();
                            xg4.Dispose();
                            abc.Dispose();
                            abc1.Dispose();
                            abc2.Dispose();
                            abc3.Dispose();
                            j.Dispose();
                            j1.Dispose();
                            j2.Dispose();
                            j3.Dispose();
                            fm.Dispose();
                            lm.Dispose();
                            im.Dispose();
                            rm.Dispose();
                            panel26.Controls.Clear();
                            panel27.Controls.Clear();
                            panel28.Controls.Clear();
                            panel29.Controls.Clear();
                            myDocument.Save(path);
                            myDocument.Close();
                        }
                      
                        // After a successful save, each watermark font is multiplied back by the
                        // zoom factor. Faces beyond the page count are left untouched; for
                        // example, a two-page export does not change the third or fourth
                        // watermark.
                        if (pages > 0)
                        {
                            // The factor is the zoom percent divided by 100, so "150%" gives 1.5.
                            double scale = float.Parse(((Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString()));
                            // Newsz is worked out from the first watermark only, but it gates all
                            // four resizes. For example, at 150% a 13 pt font becomes 19.5, which
                            // Convert.ToInt32 rounds to 20.
                            int Newsz = Convert.ToInt32(Child1.child.watermarkfont.Size * scale);
                            if (Child1.child.watermarktext != "" && Newsz > 0)
                            {
                                Child1.child.watermarkfont = new Font(Child1.child.watermarkfont.FontFamily, Convert.ToInt32(Child1.child.watermarkfont.Size * scale), Child1.child.watermarkfont.Style);
                            }
                            if (Child2.child2.watermarktext != "" && Newsz > 0 && pages >= 2)
                            {
                                Child2.child2.watermarkfont = new Font(Child2.child2.watermarkfont.FontFamily, Convert.ToInt32(Child2.child2.watermarkfont.Size * scale), Child2.child2.watermarkfont.Style);
                            }
                            if (Child3.child3.watermarktext != "" && Newsz > 0 && pages >= 3)
                            {
                                Child3.child3.watermarkfont = new Font(Child3.child3.watermarkfont.FontFamily, Convert.ToInt32(Child3.child3.watermarkfont.Size * scale), Child3.child3.watermarkfont.Style);
                            }
                            if (Child4.child4.watermarktext != "" && Newsz > 0 && pages >= 4)
                            {
                                Child4.child4.watermarkfont = new Font(Child4.child4.watermarkfont.FontFamily, Convert.ToInt32(Child4.child4.watermarkfont.Size * scale), Child4.child4.watermarkfont.Style);
                            }

                            // The success message only appears when a page mode matched and the
                            // file was saved without an exception.
                            MessageBox.Show(this, "Pdf saved Successfully.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Any failure in the steps above, such as a bad zoom text or a file write error,
                // ends the export with its message shown in a dialog. Any rescaling already done
                // stays in place.
                MessageBox.Show(this, Ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        // PDFsharp 6 reads images from a stream; the stream stays open until the document is saved.
        private static XImage ToXImage(Image i)
        {
            MemoryStream ms = new MemoryStream();
            // PNG keeps the alpha channel, so the transparent area that fullshape left outside the
            // card shape stays transparent in the PDF.
            i.Save(ms, ImageFormat.Png);
            // The stream is rewound so XImage reads the PNG from its first byte and not from the
            // end where Save left it.
            ms.Position = 0;
            return XImage.FromStream(ms);
        }
        public void disable()
        {
            // Only forwards to disablecon.
            disablecon();
        }
    }
}
