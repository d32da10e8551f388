// Stand-in for Nevron.GraphicsCore's geometry values (NPointF, NSizeF, NRectangleF, NLineSegmentF, ...)
// that the diagram editor of 748 uses: plain float points, sizes and rectangles.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Nevron.GraphicsCore
{
    [Serializable]
    public struct NPointF
    {
        public float X, Y;
        public NPointF(float x, float y) { X = x; Y = y; }
        public NPointF(PointF p) : this(p.X, p.Y) { }
        public static readonly NPointF Empty = new NPointF();
        public PointF ToPointF() { return new PointF(X, Y); }
        public static NPointF operator +(NPointF p, NSizeF s) { return new NPointF(p.X + s.Width, p.Y + s.Height); }
        public static NPointF operator -(NPointF p, NSizeF s) { return new NPointF(p.X - s.Width, p.Y - s.Height); }
        public static NPointF operator -(NPointF a, NPointF b) { return new NPointF(a.X - b.X, a.Y - b.Y); }
        public static NPointF operator +(NPointF a, NPointF b) { return new NPointF(a.X + b.X, a.Y + b.Y); }
        public bool IsEmpty { get { return X == 0 && Y == 0; } }
        public float Distance(NPointF p) { return (float)Math.Sqrt((p.X - X) * (p.X - X) + (p.Y - Y) * (p.Y - Y)); }
        public static bool operator ==(NPointF a, NPointF b) { return a.X == b.X && a.Y == b.Y; }
        public static bool operator !=(NPointF a, NPointF b) { return !(a == b); }
        public static implicit operator PointF(NPointF p) { return new PointF(p.X, p.Y); }
        public override bool Equals(object obj) { return obj is NPointF && this == (NPointF)obj; }
        public override int GetHashCode() { return X.GetHashCode() ^ Y.GetHashCode(); }
    }

    [Serializable]
    public struct NSizeF
    {
        public float Width, Height;
        public NSizeF(float width, float height) { Width = width; Height = height; }
        public NSizeF(NSizeF size) : this(size.Width, size.Height) { }
        public NSizeF(Size size) : this(size.Width, size.Height) { }
        public NSizeF(NPointF p) : this(p.X, p.Y) { }
        public NSizeF(SizeF size) : this(size.Width, size.Height) { }
        public static bool operator ==(NSizeF a, NSizeF b) { return a.Width == b.Width && a.Height == b.Height; }
        public static bool operator !=(NSizeF a, NSizeF b) { return !(a == b); }
        public override bool Equals(object obj) { return obj is NSizeF && this == (NSizeF)obj; }
        public override int GetHashCode() { return Width.GetHashCode() ^ Height.GetHashCode(); }
    }

    [Serializable]
    public struct NSizeL
    {
        public long Width, Height;
        public NSizeL(long width, long height) { Width = width; Height = height; }
    }

    [Serializable]
    public struct NRectangleF
    {
        public float X, Y, Width, Height;
        public NRectangleF(float x, float y, float width, float height) { X = x; Y = y; Width = width; Height = height; }
        public NRectangleF(NPointF location, NSizeF size) : this(location.X, location.Y, size.Width, size.Height) { }
        public NRectangleF(RectangleF r) : this(r.X, r.Y, r.Width, r.Height) { }
        public float Left { get { return X; } }
        public float Top { get { return Y; } }
        public float Right { get { return X + Width; } }
        public float Bottom { get { return Y + Height; } }
        public NPointF Location { get { return new NPointF(X, Y); } set { X = value.X; Y = value.Y; } }
        public NSizeF Size { get { return new NSizeF(Width, Height); } set { Width = value.Width; Height = value.Height; } }
        public NPointF Center { get { return new NPointF(X + Width / 2, Y + Height / 2); } }
        public bool IsEmpty { get { return Width <= 0 || Height <= 0; } }
        public void Inflate(float dx, float dy) { X -= dx; Y -= dy; Width += 2 * dx; Height += 2 * dy; }
        public void Translate(float dx, float dy) { X += dx; Y += dy; }
        public void Translate(NPointF offset) { Translate(offset.X, offset.Y); }
        public bool Contains(NPointF p) { return p.X >= X && p.X <= Right && p.Y >= Y && p.Y <= Bottom; }
        public static readonly NRectangleF Empty = new NRectangleF();
        public NPointF[] Vertices { get { return new[] { new NPointF(X, Y), new NPointF(Right, Y), new NPointF(Right, Bottom), new NPointF(X, Bottom) }; } }
        public bool IntersectsWith(NRectangleF r) { return r.X < Right && X < r.Right && r.Y < Bottom && Y < r.Bottom; }
        public bool IntersectsWith(NLineSegmentF line) { NPointFList points; return Contains(line.StartPoint) || Contains(line.EndPoint) || IntersectWith(line, out points); }

        /// <summary>The points where a segment crosses the rectangle's edges.</summary>
        public bool IntersectWith(NLineSegmentF line, out NPointFList points)
        {
            points = new NPointFList();
            NPointF[] v = Vertices;
            for (int i = 0; i < 4; i++)
            {
                NPointF p;
                if (new NLineSegmentF(v[i], v[(i + 1) % 4]).IntersectWith(line, out p)) points.Add(p);
            }
            return points.Count > 0;
        }
        public static NRectangleF Union(NRectangleF a, NRectangleF b)
        {
            float x = Math.Min(a.X, b.X), y = Math.Min(a.Y, b.Y);
            return new NRectangleF(x, y, Math.Max(a.Right, b.Right) - x, Math.Max(a.Bottom, b.Bottom) - y);
        }
        public RectangleF ToRectangleF() { return new RectangleF(X, Y, Width, Height); }
        public static implicit operator RectangleF(NRectangleF r) { return r.ToRectangleF(); }
        public static bool operator ==(NRectangleF a, NRectangleF b) { return a.X == b.X && a.Y == b.Y && a.Width == b.Width && a.Height == b.Height; }
        public static bool operator !=(NRectangleF a, NRectangleF b) { return !(a == b); }
        public override bool Equals(object obj) { return obj is NRectangleF && this == (NRectangleF)obj; }
        public override int GetHashCode() { return X.GetHashCode() ^ Y.GetHashCode() ^ Width.GetHashCode() ^ Height.GetHashCode(); }
    }

    [Serializable]
    public struct NLineSegmentF
    {
        public NPointF StartPoint, EndPoint;
        public NLineSegmentF(NPointF start, NPointF end) { StartPoint = start; EndPoint = end; }
        public NLineSegmentF(float x1, float y1, float x2, float y2) : this(new NPointF(x1, y1), new NPointF(x2, y2)) { }

        /// <summary>The point where two segments cross, if they do.</summary>
        public bool IntersectWith(NLineSegmentF other, out NPointF point)
        {
            point = new NPointF();
            float dx1 = EndPoint.X - StartPoint.X, dy1 = EndPoint.Y - StartPoint.Y;
            float dx2 = other.EndPoint.X - other.StartPoint.X, dy2 = other.EndPoint.Y - other.StartPoint.Y;
            float d = dx1 * dy2 - dy1 * dx2;
            if (d == 0) return false;
            float t = ((other.StartPoint.X - StartPoint.X) * dy2 - (other.StartPoint.Y - StartPoint.Y) * dx2) / d;
            float u = ((other.StartPoint.X - StartPoint.X) * dy1 - (other.StartPoint.Y - StartPoint.Y) * dx1) / d;
            if (t < 0 || t > 1 || u < 0 || u > 1) return false;
            point = new NPointF(StartPoint.X + t * dx1, StartPoint.Y + t * dy1);
            return true;
        }
    }

    [Serializable]
    public class NPointFList : List<NPointF>
    {
        public NPointF GetNearestPoint(NPointF point)
        {
            NPointF best = this[0];
            foreach (NPointF p in this) if (p.Distance(point) < best.Distance(point)) best = p;
            return best;
        }
    }

    [Serializable]
    public struct NMargins
    {
        public float Left, Top, Right, Bottom;
        public NMargins(float all) { Left = Top = Right = Bottom = all; }
        public NMargins(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    }

    public enum NGraphicsUnit { Pixel, Point, Millimeter, Inch }

    [Serializable]
    public struct NLength
    {
        public float Value;
        public NGraphicsUnit MeasurementUnit;
        public NLength(float value) : this(value, NGraphicsUnit.Pixel) { }
        public NLength(float value, NGraphicsUnit unit) { Value = value; MeasurementUnit = unit; }
    }

    /// <summary>Converts lengths between units (at 96 dots an inch).</summary>
    [Serializable]
    public class NMeasurementUnitConverter
    {
        static float PerInch(NGraphicsUnit unit)
        {
            switch (unit) { case NGraphicsUnit.Point: return 72; case NGraphicsUnit.Millimeter: return 25.4f; case NGraphicsUnit.Inch: return 1; default: return 96; }
        }
        public float ConvertX(NGraphicsUnit from, NGraphicsUnit to, float value) { return value / PerInch(from) * PerInch(to); }
    }

    [Serializable]
    public class NContentAlignment
    {
        public NContentAlignment(ContentAlignment alignment) { Alignment = alignment; }
        public static implicit operator NContentAlignment(ContentAlignment alignment) { return new NContentAlignment(alignment); }
        public ContentAlignment Alignment { get; set; }
    }
}
