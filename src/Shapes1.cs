using System;
using System.Collections.Generic;
using System.Drawing;

namespace JalsaDex
{
    /// <summary>One dot of a pencil stroke: where it is, how wide, its colour and the stroke it belongs to.</summary>
    [Serializable]
    public class Shape1
    {
        public Point Location;
        public float Width;
        public Color Colour;
        public int ShapeNumber;

        public Shape1(Point location, float width, Color colour, int shapeNumber)
        {
            Location = location;
            Width = width;
            Colour = colour;
            ShapeNumber = shapeNumber;
        }
    }

    /// <summary>The pencil strokes of a signature; saved with the design (BinaryFormatter).</summary>
    [Serializable]
    public class Shapes1
    {
        private readonly List<Shape1> _shapes = new List<Shape1>();

        public Shape1 GetShape(int index)
        {
            return _shapes[index];
        }

        public int NumberOfShapes()
        {
            return _shapes.Count;
        }

        public void NewShape(Point location, float width, Color colour, int shapeNumber)
        {
            _shapes.Add(new Shape1(location, width, colour, shapeNumber));
        }

        /// <summary>Removes every dot within threshold pixels of point.</summary>
        public void RemoveShape(Point point, float threshold)
        {
            _shapes.RemoveAll(s => Math.Abs(point.X - s.Location.X) < threshold && Math.Abs(point.Y - s.Location.Y) < threshold);
        }
    }
}
