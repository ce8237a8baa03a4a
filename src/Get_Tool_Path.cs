/*
 * Builds the outline of a shape control as a GraphicsPath, choosing the shape by a name string and
 * scaling it to the control's width and height. All coordinates start at (0,0), so the path is in
 * the control's own space and C_Bound's position is ignored. An unrecognised name yields an empty
 * path, and integer division truncates every computed point.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace JalsaDex
{
    class Get_Tool_Path
    {
        public static GraphicsPath Get_ToolPath(Controls.UserControl2 c, string Control_Name, Rectangle C_Bound, Font ofont, StringFormat My_SF)
        {
            GraphicsPath tool_path = new GraphicsPath();
            if (Control_Name == "UserControlrec")
            {
                tool_path.AddRectangle(new RectangleF(0, 0, C_Bound.Width, C_Bound.Height));

            }
            else if (Control_Name == "UserControl_traingle")
            {
                tool_path.AddPolygon(new Point[] { new Point(0, C_Bound.Height), new Point(C_Bound.Width, C_Bound.Height), new Point(C_Bound.Width / 2, 0) });
            }
            else if (Control_Name == "UserControl1")
            {
                tool_path.AddEllipse(new RectangleF(0, 0, C_Bound.Width, C_Bound.Height));
            }

            else if (Control_Name == "CustomPolygon")
            {
                // The four corners alternate with points pulled a quarter inward from each edge's
                // midpoint; for 100 by 80 those are (50,20), (75,40), (50,60) and (25,40).
                tool_path.AddPolygon(new Point[] { new Point(0,0), new Point(C_Bound.Width/2, C_Bound.Height/4), new Point(C_Bound.Width, 0),
                new Point(C_Bound.Width*3/4,C_Bound.Height/2), new Point(C_Bound.Width, C_Bound.Height),
                new Point(C_Bound.Width/2, C_Bound.Height*3/4), new Point(0, C_Bound.Height),
                new Point(C_Bound.Width/4, C_Bound.Height/2)});
            }
            
            else if (Control_Name == "Diamond")
            {
                tool_path.AddPolygon(new Point[] { new Point(0, C_Bound.Height / 2), new Point(C_Bound.Width/2, 0),new Point(C_Bound.Width, C_Bound.Height / 2),new Point(C_Bound.Width/2, C_Bound.Height) });
            }
            else if (Control_Name == "Pieshape")
            {
                // GDI+ angles run clockwise from the positive x-axis, so the slice starts at the
                // left and sweeps over the top and right to the bottom, leaving the lower-left
                // quarter open.
                tool_path.AddPie(new Rectangle(0, 0, C_Bound.Width, C_Bound.Height), 180, 270);
            }
            else if (Control_Name == "RoundedRec")
            {
                // Replaces the empty path with the one RoundedRectangle.Create returns rather than
                // adding to it.
                tool_path = RoundedRectangle.Create(0,0,C_Bound.Width,C_Bound.Height, 15);
            }
            else if (Control_Name == "wordart")
            {
                // The font size is cast to int, so a size of 12.75 is laid out as 12; the text is
                // placed inside the bounds according to My_SF.
                tool_path.AddString(c.Wordtext, ofont.FontFamily,(int)ofont.Style, (int)ofont.Size, new RectangleF(0, 0, C_Bound.Width, C_Bound.Height), My_SF);
                
            }
            else if (Control_Name == "Arc")
            {
                // Adds an open curve, not a closed shape, using the angles stored on the control.
                tool_path.AddArc(new RectangleF(0, 0, C_Bound.Width, C_Bound.Height), c.arcstartangle, c.arcsweepangle);
            }
            else if (Control_Name == "UserControl_star")
            {
                PointF[] points = new PointF[10];

                points[0].X = C_Bound.Width / 2;
                points[0].Y = 0;

                // Star points are 64ths of the bounds, multiplied before dividing; at 128 by 128
                // this point is (84, 38).
                points[1].X = 42 * C_Bound.Width / 64;
                points[1].Y = 19 * C_Bound.Height/ 64;

                points[2].X = C_Bound.Width;
                points[2].Y = 22 * C_Bound.Height/ 64;

                points[3].X = 48 * C_Bound.Width / 64;
                points[3].Y = 38 * C_Bound.Height/ 64;

                points[4].X = 52 * C_Bound.Width / 64;
                points[4].Y = C_Bound.Height;

                points[5].X = C_Bound.Width / 2;
                points[5].Y = 52 * C_Bound.Height / 64;

                points[6].X = 12 * C_Bound.Width / 64;
                points[6].Y = C_Bound.Height;

                points[7].X = C_Bound.Width / 4;
                points[7].Y = 38 * C_Bound.Height  / 64;

                points[8].X = 0;
                points[8].Y = 22 * C_Bound.Height / 64;

                points[9].X = 22 * C_Bound.Width / 64;
                points[9].Y = 19 * C_Bound.Height / 64;

                tool_path.AddPolygon(points);
            }
            return tool_path;
        }
    }
}
