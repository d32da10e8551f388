/*
 * Describes a linear, radial or conic gradient: relative start and end points, an extra length
 * value and color stops with offsets from 0 to 1. Equals compares every number within 0.00001.
 * ToString writes a semicolon-separated key:value text that FromString reads back into a gradient.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DesignFileReader.Interfaces
{
    /// <summary>
    /// Indicates the type of gradient
    /// </summary>
    public enum GradientType
    {
        Linear,
        Radial,
        Conic
    }

    /// <summary>
    /// describes a gradient to be applied to a background vue
    /// </summary>
    public struct Gradient
    {
        /// <summary>
        /// type of gradient
        /// </summary>
        public GradientType Type;

        /// <summary>
        /// relative position of the start point of the graphic object to which the gradient is applied
        /// </summary>
        public (double, double) StartPoint;

        /// <summary>
        /// relative position of the end point of the graphic object to which the gradient is applied
        /// </summary>
        public (double, double) EndPoint;

        /// <summary>
        /// stops of the gradient with all the colors and the specific offset (0 to 1 - relative offset) of each color
        /// </summary>
        public IList<(string, double)> Stops;

        /// <summary>
        /// Written and read under the key ellipse-length; Empty sets it to 0.
        /// </summary>
        public double EllipseLenght;

        /// <summary>
        /// Each call builds a new value with its own stop list: a horizontal linear gradient from
        /// (0,0) to (1,0) whose stops at 0 and 1 share one color.
        /// </summary>
        public static Gradient Empty
        {
            get
            {
                return new Gradient() { Type = GradientType.Linear,StartPoint= (0,0),EndPoint= (1,0),EllipseLenght=0, Stops= new List<(string, double)> { ("#FFFFFF00", 0), ("#FFFFFF00", 1) } };
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// A null or non-Gradient argument gives false. Stops are compared first, pairwise in
        /// order, with colors exact and offsets within 0.00001, so 0.5 matches 0.500005 but not
        /// 0.50002. Both sides need a non-null Stops list, since Count is read directly.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is Gradient))
                return false;

            Gradient other = (Gradient)obj;

            if (Stops.Count != other.Stops.Count)
                return false;

            for (int i = 0; i < Stops.Count; i++)
            {
                if (Stops[i].Item1 != other.Stops[i].Item1 || Math.Abs(Stops[i].Item2 - other.Stops[i].Item2) >= 0.00001)
                    return false;
            }

            return Type == other.Type
                && Math.Abs(StartPoint.Item1 - other.StartPoint.Item1) < 0.00001
                && Math.Abs(StartPoint.Item2 - other.StartPoint.Item2) < 0.00001
                && Math.Abs(EndPoint.Item1 - other.EndPoint.Item1) < 0.00001
                && Math.Abs(EndPoint.Item2 - other.EndPoint.Item2) < 0.00001
                && Math.Abs(EllipseLenght - other.EllipseLenght) < 0.00001;

        }

        /// <summary>
        /// For Empty this yields
        /// type:Linear;start-point:0,0;end-point:1,0;ellipse-length:0;stops:#FFFFFF00@0,#FFFFFF00@1,;
        /// with a comma after every stop, including the last.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append($"type:{Type};");
            sb.Append($"start-point:{StartPoint.Item1},{StartPoint.Item2};");
            sb.Append($"end-point:{EndPoint.Item1},{EndPoint.Item2};");
            sb.Append($"ellipse-length:{EllipseLenght};");
            sb.Append($"stops:");
            for (int i = 0; i < Stops.Count; i++)
            {
                // Stop colors must not contain ;, :, , or @, since FromString splits on those
                // characters.
                sb.Append($"{Stops[i].Item1}@{Stops[i].Item2},");
            }
            sb.Append($";");

            return sb.ToString();
        }

        /// <summary>
        /// Returns null only for null input. Otherwise fields start at their defaults, so missing,
        /// unknown or unparsable keys leave Linear, (0,0) points and length 0. Without a stops key,
        /// Stops stays null. Only stop offsets use double.Parse, which throws on bad numbers.
        /// </summary>
        public static Gradient? FromString(string data)
        {
            if (data == null)
                return null;
            int idx = 0;
            string[] atribs = data.Split(';');

            Gradient grad = new Gradient();
            while (idx < atribs.Length)
            {
                // Only the text after the first colon is used; entries without a colon, like the
                // empty one after the last semicolon, are skipped.
                string[] atrib = atribs[idx++].Split(':');
                if (atrib.Length >= 2)
                {
                    switch (atrib[0])
                    {                        
                        case "type":
                            if(Enum.TryParse(atrib[1], out GradientType type))
                                grad.Type = type;
                            break;
                        case "start-point":
                            {
                                string[] positions = atrib[1].Split(',');
                                // Set only when exactly two coordinates are present and both
                                // parse.
                                if (positions.Length == 2 && double.TryParse(positions[0], out double x) && double.TryParse(positions[1], out double y))
                                    grad.StartPoint = (x, y);
                            }
                            break;
                        case "end-point":
                            {
                                string[] positions = atrib[1].Split(',');
                                if (positions.Length == 2 && double.TryParse(positions[0], out double x) && double.TryParse(positions[1], out double y))
                                    grad.EndPoint = (x, y);
                            }
                            break;
                        case "ellipse-length":
                            if (double.TryParse(atrib[1], out double el))
                                grad.EllipseLenght = el;
                            break;
                        case "stops":
                            // A repeated stops key replaces the list built so far.
                            grad.Stops = new List<(string, double)>();
                            

                            string[] stops = atrib[1].Split(',');
                            
                            
                            for (int i = 0; i < stops.Length; i++)
                            {
                                string[] stop = stops[i].Split('@');
                                // Skips the empty piece left by the trailing comma after the last
                                // stop.
                                if (stop.Length >= 2)
                                {
                                    grad.Stops.Add((stop[0], double.Parse(stop[1])));
                                }
                            }

                            break;                            
                    }
                }
            }

            return grad;

        }
    }
}
