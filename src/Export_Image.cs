using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Draws one card side into an export image (MyGetSet.GET_IMAGE lays the sides out by the
    /// fold). The side paints itself, as on screen: its OnPaint draws the shape, background,
    /// grid, watermark and every element by Name.
    /// </summary>
    public static class Export_Image
    {
        public static void MyPrint_Card_Funtion_Child_1(Graphics g, Child1 side, PointF origin, bool InvertIt, float scaleX, float scaleY)
        {
            Draw_Side(g, side, origin, InvertIt, scaleX, scaleY);
        }

        public static void MyPrint_Card_Funtion_Child_2(Graphics g, Child2 side, PointF origin, bool InvertIt, float scaleX, float scaleY)
        {
            MyPrint_Card_Funtion_Child_3(g, side, origin, InvertIt, scaleX, scaleY);
        }

        public static void MyPrint_Card_Funtion_Child_3(Graphics g, Child3 side, PointF origin, bool InvertIt, float scaleX, float scaleY)
        {
            Draw_Side(g, side, origin, InvertIt, scaleX, scaleY);
        }

        public static void MyPrint_Card_Funtion_Child_4(Graphics g, Child4 side, PointF origin, bool InvertIt, float scaleX, float scaleY)
        {
            MyPrint_Card_Funtion_Child_3(g, side, origin, InvertIt, scaleX, scaleY);
        }

        /// <summary>
        /// Renders <paramref name="side"/> at its own size and draws it into <paramref name="g"/>:
        /// its top-left corner at origin (in side pixels) times the scale, scaled by
        /// (scaleX, scaleY) = dpi / 96, and turned 180 degrees in its place when InvertIt.
        /// </summary>
        private static void Draw_Side(Graphics g, Panel side, PointF origin, bool InvertIt, float scaleX, float scaleY)
        {
            if (side == null || side.Width <= 0 || side.Height <= 0)
            {
                return;
            }
            int w = side.Width;
            int h = side.Height;
            using (Bitmap image = new Bitmap(w, h))
            {
                // DrawToBitmap runs the side's OnPaint on a Graphics of the bitmap.
                side.DrawToBitmap(image, new Rectangle(0, 0, w, h));
                GraphicsState state = g.Save();
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.TranslateTransform(origin.X * scaleX, origin.Y * scaleY);
                g.ScaleTransform(scaleX, scaleY);
                if (InvertIt)
                {
                    g.TranslateTransform(w, h);
                    g.RotateTransform(180f);
                }
                g.DrawImage(image, new Rectangle(0, 0, w, h));
                g.Restore(state);
            }
        }
    }
}
