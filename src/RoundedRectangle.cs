using System;
using System.Drawing.Drawing2D;

namespace JalsaDex
{
    /// <summary>
    /// Outline of a rectangle with quarter-circle corners, used for the Rounded Rectangle card
    /// shape and the RoundedRec element.
    /// </summary>
    public static class RoundedRectangle
    {
        /// <summary>
        /// Returns a closed path; the radius is cut down to half the shorter side when the
        /// rectangle is too small for it.
        /// </summary>
        public static GraphicsPath Create(int x, int y, int width, int height, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int r = Math.Min(radius, Math.Min(width, height) / 2);
            if (r <= 0)
            {
                path.AddRectangle(new System.Drawing.Rectangle(x, y, width, height));
                return path;
            }
            int d = r * 2;
            path.AddArc(x, y, d, d, 180, 90);
            path.AddArc(x + width - d, y, d, d, 270, 90);
            path.AddArc(x + width - d, y + height - d, d, d, 0, 90);
            path.AddArc(x, y + height - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
