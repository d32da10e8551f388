/*
 * Parses CSS-like background values made of comma-separated linear-gradient, radial-gradient and
 * gx-image calls into a list of typed objects, which is serialized as JSON under
 * "background_image_list". ValidateProperty and WriteProperties both run GetData. GetData walks
 * the string one call at a time and dispatches each call by name through s_Func to a parser for
 * that function. Parsers report bad input by throwing the private ValidationException:
 * ValidateProperty turns it into a message, while WriteProperties lets it propagate. Values with
 * no gradient call go to the writer's base handling instead, and gradient stops are normalized by
 * GetStops before serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using static Jalnora.Elderen.Common.Helpers.DesignStylesJsonWriter;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using static Elderen.Design.Grammars.DesignStylesListenerImpl;
using Newtonsoft.Json;

namespace Jalnora.Elderen.Common.Resolvers
{
    public partial class BackgroundImageJsonResolver : IDesignSystemToJsonResolver2, IDesignSystemToJsonResolverValid
    {
        /// <summary>
        /// Marks a stop position that the input did not give. GetStops pins such markers at the
        /// ends and interpolates every one left between known positions.
        /// </summary>
        private const int UNSET = -1;
        private static readonly string[] s_ValidShape = { "circle", "ellipse" };
        private static readonly string[] s_ValidSize = { "closest-side", "closest-corner", "farthest-side", "farthest-corner" };
        private static readonly string[] s_ValidPositionXSide = { "left", "right" };
        private static readonly string[] s_ValidPositionYSide = { "top", "bottom" };
        /// <summary>
        /// Position keywords mapped to percentages for GetPosition, e.g. "center" becomes "50%".
        /// Any other position value must end in % or px.
        /// </summary>
        private static readonly Dictionary<string, string> s_ValidPositionX = new Dictionary<string, string> { { "left", "0%" }, { "center", "50%" }, { "right", "100%" } };
        private static readonly Dictionary<string, string> s_ValidPositionY = new Dictionary<string, string> { { "top", "0%" }, { "center", "50%" }, { "bottom", "100%" } };

        #region Background
        /// <summary>
        /// Serialized entries of the list. Type is the discriminator each subclass sets in its
        /// constructor: "image", "linear" or "radial".
        /// </summary>
        private class BackgroundData
        {
            [JsonProperty("type")]
            public string Type { get; set; }
        }

        private class ImageData : BackgroundData
        {
            public ImageData()
            {
                Type = "image";
            }

            [JsonProperty("name")]
            public string Name { get; set; }
        }

        private class GradientData : BackgroundData
        {
            /// <summary>
            /// One color stop, serialized with the short keys "c" and "p". Percentage lies in 0–100
            /// once GetStops finishes, and Color stays null for a middle stop given only as a
            /// position.
            /// </summary>
            public class Stop
            {
                [JsonProperty("c")]
                public string Color { get; set; }
                [JsonProperty("p")]
                public int Percentage { get; set; }
            }

            [JsonProperty("stops")]
            public Stop[] Stops { get; set; }
        }

        private class LinearGradientData : GradientData
        {
            public LinearGradientData()
            {
                Type = "linear";
            }

            /// <summary>
            /// Degrees as computed by GetAngle, where "to top" gives 0 and "to right" gives 90.
            /// </summary>
            [JsonProperty("angle")]
            public int Angle { get; set; }
        }

        private class RadialGradientData : GradientData
        {
            public RadialGradientData()
            {
                Type = "radial";
            }

            [JsonProperty("shape")]
            public string Shape { get; set; }
            [JsonProperty("size")]
            public string Size { get; set; }
            [JsonProperty("positionX")]
            public string PositionX { get; set; }
            [JsonProperty("positionY")]
            public string PositionY { get; set; }
        }
        #endregion
       
        /// <summary>
        /// A handled value is validated by parsing it fully with GetData. The parsed result is
        /// thrown away, and only a ValidationException's message is reported. Other values defer to
        /// the writer's base validation.
        /// </summary>
        public bool ValidateProperty(IWriterForResolver writer, Property property, out string validateMessage)
        {
            if (!HandledValue(property))
            {
                return writer.ValidateBase(property, out validateMessage);
            }

            try
            {
                GetData(writer.Model, property);
                validateMessage = null;
                return true;
            }
            catch (ValidationException ex)
            {
                validateMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Writes the parsed list under "background_image_list", or null when no call produced an
        /// entry. A ValidationException thrown here is not caught.
        /// </summary>
        public bool WriteProperties(IWriterForResolver writer, Property property)
        {
            if (HandledValue(property))
            {
                writer.WriteObject("background_image_list", GetData(writer.Model, property));
                return true;
            }
            return writer.WriteBase(property);
        }

        public bool ApplyForWeb => false;

        /// <summary>
        /// Only values that mention a gradient call are taken over, using a case-sensitive search.
        /// A value of just "gx-image(logo)" therefore goes to the writer's base handling, even
        /// though GetData could parse it.
        /// </summary>
        private static bool HandledValue(Property property)
        {
            string val = property?.Value;
            if (val == null)
            {
                return false;
            }
            return val.Contains("linear-gradient") || val.Contains("radial-gradient");
        }

        private class ValidationException : Exception
        {
            public ValidationException(string message)
                : base(message)
            {
            }
        }

        /// <summary>
        /// An angle unit paired with the size of a full turn in that unit; GetAngle divides by it
        /// to scale values to degrees.
        /// </summary>
        class Unit
        {
            public Unit(string name, double fullCircle)
            {
                Name = name;
                FullCircle = fullCircle;
            }
            public string Name { get; set; }
            public double FullCircle { get; set; }
        }

        /// <summary>
        /// Repeatedly cuts a leading "name(args)" off the value. The name is the text before the
        /// first '(' and the arguments run to the first ')'; both are lowercased, and the arguments
        /// are split on commas and trimmed. After each call the remainder must be empty or start
        /// with a comma. For "linear-gradient(90deg, red, blue), gx-image(logo)", the first pass
        /// yields "linear-gradient" with ["90deg", "red", "blue"], and the second yields "gx-image"
        /// with ["logo"].
        /// </summary>
        private static object GetData(KBModel model, Property property)
        {
            string v = property.Value;
            List<BackgroundData> list = new List<BackgroundData>();
            while (!string.IsNullOrWhiteSpace(v))
            {
                int indexBegin = v.IndexOf('(');
                int indexEnd = v.IndexOf(')');
                // A value that does not start with a name followed by '(' and a later ')' ends the
                // loop quietly, keeping whatever was parsed so far.
                if ((indexBegin <= 0) || (indexEnd <= indexBegin))
                {
                    break;
                }
                var fun = v.Substring(0, indexBegin).ToLower().Trim();
                var paramsList = v.Substring(indexBegin + 1, indexEnd - indexBegin - 1).ToLower().Split(',').Select((p) => p.Trim()).ToArray();
                var background = GetBackground(model, fun, paramsList);
                if (background != null)
                {
                    list.Add(background);
                }

                // The closing parenthesis was the last character, so nothing is left to parse.
                if (v.Length == indexEnd + 1)
                {
                    break;
                }

                v = v.Substring(indexEnd + 1).Trim();
                if (v.Length > 0 && v[0] != ',')
                {
                    throw new ValidationException(Messages.Gradient_MissionComaSeparator);
                }
                v = v.Substring(1);
            }

            // Returning null instead of an empty list makes WriteProperties write null when no
            // call was recognized.
            if (list.Count == 0)
            {
                return null;
            }

            return list;
        }

        /// <summary>
        /// Unknown function names are errors, not skipped. For example, "repeating-linear-gradient"
        /// passes HandledValue but throws UnsupportedFunction here.
        /// </summary>
        private static BackgroundData GetBackground(KBModel model, string funName, string[] parameters)
        {
            Func<KBModel, string[], BackgroundData> func;
            if (s_Func.TryGetValue(funName, out func))
            {
                return func(model, parameters);
            }

            throw new ValidationException(Messages.FormatBackgroundImage_UnsupportedFunction(funName));
        }

        /// <summary>
        /// Dispatch table keyed by the lowercased function name that GetData extracts.
        /// </summary>
        private static Dictionary<string, Func<KBModel, string[], BackgroundData>> s_Func = new Dictionary<string, Func<KBModel, string[], BackgroundData>>
            {
                { "linear-gradient", GetLinearGradient },
                { "radial-gradient", GetRadialGradient },
                { "gx-image", GetGxImage }
            };

        /// <summary>
        /// The first argument is always read as the angle, so the minimum of three means an angle
        /// plus two stops. "linear-gradient(red, blue)" fails this count, and "linear-gradient(red,
        /// blue, green)" fails in GetAngle on "red".
        /// </summary>
        private static BackgroundData GetLinearGradient(KBModel model, string[] parameters)
        {
            if (parameters.Length < 3)
            {
                throw new ValidationException(Messages.LinearGradient_MinimumParameters);
            }

            var angle = parameters[0];
            var stops = parameters.Skip(1).ToArray();

            return new LinearGradientData
            {
                Angle = GetAngle(angle),
                Stops = GetStops(stops)
            };
        }

        /// <summary>
        /// Takes exactly one image name, which arrives lowercased from GetData. When a model is
        /// available the image must exist in it; without a model the name is accepted unchecked.
        /// </summary>
        private static BackgroundData GetGxImage(KBModel model, string[] parameters)
        {
            if (parameters.Length != 1)
            {
                throw new ValidationException(Messages.GxImage_ExpectedParameter);
            }

            var name = parameters[0];
            if (model != null)
            {
                var obj = Image.Get(model, name);
                if (obj == null)
                {
                    throw new ValidationException(Messages.FormatGxImage_NotFound(name));
                }
            }
            return new ImageData { Name = name };
        }

        /// <summary>
        /// Converts a number in one of the listed units to whole degrees, or a "to side" or "to
        /// side side" phrase to a fixed compass angle. Anything else throws.
        /// </summary>
        private static int GetAngle(string angle)
        {
            // grad is tried before rad, so "100grad", which also ends with "rad", is read as
            // gradians.
            var unit = new[]
                {
                    new Unit("deg", 360), new Unit("grad", 400), new Unit("rad", 2 * Math.PI), new Unit("turn", 1)
                }.FirstOrDefault((u) => angle.EndsWith(u.Name));

            if (unit != null)
            {
                double vl;
                if (double.TryParse(angle.Substring(0, angle.Length - unit.Name.Length), out vl))
                {
                    // Scales the number to degrees, rounds it and wraps at 360: "0.5turn" gives
                    // 180, "100grad" gives 90 and "450deg" gives 90.
                    return (int)Math.Round(vl * 360 / unit.FullCircle) % 360;
                }
                else
                {
                    throw new ValidationException(Messages.FormatLinearGradient_ExpectedNumber(angle));
                }
            }

            // In the word form the split keeps "to" as the first part, so two parts name one side
            // and three parts name a corner.
            if (angle.StartsWith("to"))
            {
                var sides = angle.Split(' ').Select((p) => p.Trim()).Where((p) => p.Length > 0).ToArray();
                if (sides.Length == 2)
                {
                    switch (sides[1])
                    {
                        case "top": return 0;
                        case "right": return 90;
                        case "bottom": return 180;
                        case "left": return 270;
                        default:
                            throw new ValidationException(Messages.FormatLinearGradient_UnknownSide(sides[1]));
                    }
                }
                else if (sides.Length == 3)
                {
#pragma warning disable RS0030
                    // Corners match in either word order, so "to right top" and "to top right"
                    // both give 45.
                    if (sides.Contains("top") && sides.Contains("right"))
                    {
                        return 45;
                    }
                    if (sides.Contains("bottom") && sides.Contains("right"))
                    {
                        return 135;
                    }
                    if (sides.Contains("bottom") && sides.Contains("left"))
                    {
                        return 225;
                    }
                    if (sides.Contains("top") && sides.Contains("left"))
                    {
                        return 315;
                    }
#pragma warning restore RS0030
                    throw new ValidationException(Messages.FormatLinearGradient_UnknownSide(angle));
                }
                else
                {
                    throw new ValidationException(Messages.FormatLinearGradient_TooManySides(angle));
                }
            }

            throw new ValidationException(Messages.FormatLinearGradient_UnsupportedAngleUnit(angle));
        }

        /// <summary>
        /// Turns stop strings into positioned stops in five passes. It parses each stop, pins the
        /// ends to 0 and 100, interpolates missing positions, keeps positions from decreasing, and
        /// finally drops redundant stops.
        /// </summary>
        private static GradientData.Stop[] GetStops(string[] stops)
        {
            List<GradientData.Stop> rs = new List<GradientData.Stop>();
            foreach (var s in stops)
            {
                // Each stop is "color", "position", "color position" or "color position position".
                // The three-part form adds two stops of the same color.
                var parts = s.Split(' ').Where((p) => p.Length > 0).ToArray();
                string c = null;
                int p0 = UNSET;
                int p1 = UNSET;
                if (parts.Length == 1)
                {
                    if (parts[0].EndsWith("%"))
                    {
                        if (!TryParsePercentage(parts[0], out p0))
                        {
                            throw new ValidationException(Messages.FormatGradientStop_ExpectedValidPercentage(s));
                        }
                    }
                    else
                    {
                        c = NormalizeColor(parts[0]);
                    }
                }
                else if (parts.Length == 2 || parts.Length == 3)
                {
                    c = NormalizeColor(parts[0]);
                    if (!TryParsePercentage(parts[1], out p0))
                    {
                        throw new ValidationException(Messages.FormatGradientStop_ExpectedPercentage2nd(s));
                    }
                    if (parts.Length == 3 && !TryParsePercentage(parts[2], out p1))
                    {
                        throw new ValidationException(Messages.FormatGradientStop_ExpectedPercentage3rd(s));
                    }
                }
                else
                {
                    throw new ValidationException(Messages.FormatGradientStop_TooManyParts(s));
                }
                rs.Add(new GradientData.Stop() { Color = c, Percentage = p0 });
                if (p1 != UNSET)
                {
                    rs.Add(new GradientData.Stop() { Color = c, Percentage = p1 });
                }
            }

            // Reading rs[0] relies on at least one stop being present; GetLinearGradient always
            // passes at least two.
            if (rs[0].Color == null)
            {
                throw new ValidationException(Messages.FormatGradientStop_FirstMustBeColor(stops[0]));
            }
            // A first stop without a position starts at 0. A first stop placed later is preceded
            // by a copy of itself at 0, so "red 20%" also adds red at 0.
            if (rs[0].Percentage == UNSET)
            {
                rs[0].Percentage = 0;
            }
            else if (rs[0].Percentage > 0)
            {
                rs.Insert(0, new GradientData.Stop() { Color = rs[0].Color, Percentage = 0 });
            }

            if (rs[rs.Count - 1].Color == null)
            {
                throw new ValidationException(Messages.FormatGradientStop_LastMustBeColor(stops[stops.Length - 1]));
            }
            // The same rule applies at the end. An unpositioned last stop moves to 100; otherwise
            // a copy at 100 is appended, so "blue 80%" gives blue 80 and then blue 100. If the
            // last stop was already at 100, the copy is a duplicate that the final pass removes.
            if (rs[rs.Count - 1].Percentage == UNSET)
            {
                rs[rs.Count - 1].Percentage = 100;
            }
            else if (rs[rs.Count - 1].Percentage > 0)
            {
                rs.Add(new GradientData.Stop() { Color = rs[rs.Count - 1].Color, Percentage = 100 });
            }

            // Spreads each run of unpositioned stops evenly between the known positions around it,
            // using integer division. For example, red 0, green, yellow, blue 100 gives green 33
            // and yellow 66.
            int lastIdx = 0;
            for (int i = 0; i < rs.Count; i++)
            {
                if (rs[i].Percentage != -1)
                {
                    for (int j = lastIdx + 1; j < i; j++)
                    {
                        rs[j].Percentage = rs[lastIdx].Percentage + ((rs[i].Percentage - rs[lastIdx].Percentage) / (i - lastIdx)) * (j - lastIdx);
                    }
                    lastIdx = i;
                }
            }

            // Positions may not go backwards. A stop lower than the highest position so far is
            // raised to it, so 50, 30, 70 becomes 50, 50, 70.
            int last = 0;
            foreach (var s in rs)
            {
                if (s.Percentage < last)
                {
                    s.Percentage = last;
                }
                else
                {
                    last = s.Percentage;
                }
            }

            // Of three consecutive stops at one position, only the outer two matter. The middle
            // one is removed, and the index steps back to recheck the new neighbor.
            for (int i = 2; i < rs.Count; i++)
            {
                if (rs[i].Percentage == rs[i - 1].Percentage && rs[i].Percentage == rs[i - 2].Percentage)
                {
                    rs.RemoveAt(i - 1);
                    i--;
                }
            }

            // Likewise, a stop between two stops of the same color adds nothing: red 0, red 50,
            // red 100 becomes red 0, red 100.
            for (int i = 2; i < rs.Count; i++)
            {
                if (rs[i].Color == rs[i - 1].Color && rs[i].Color == rs[i - 2].Color)
                {
                    rs.RemoveAt(i - 1);
                    i--;
                }
            }

            // Finally, adjacent stops with the same color and position collapse into one, such as
            // the copy added at 100 when the last stop was already there.
            for (int i = 1; i < rs.Count; i++)
            {
                if (rs[i].Color == rs[i - 1].Color && rs[i].Percentage == rs[i - 1].Percentage)
                {
                    rs.RemoveAt(i - 1);
                    i--;
                }
            }

            return rs.ToArray();
        }

        /// <summary>
        /// Design tokens must have the form "$colors.&lt;name&gt;" and become
        /// "$colors_&lt;name&gt;", e.g. "$colors.primary" gives "$colors_primary". Any other value
        /// must be accepted by FixColorToJson; a null result from it is reported as an invalid
        /// color.
        /// </summary>
        private static string NormalizeColor(string color)
        {
            if (color.StartsWith("$"))
            {
                var token = color.Substring(1).Split('.');
                if (token.Length != 2 || token.Any((s) => s.Length == 0))
                {
                    throw new ValidationException(Messages.FormatGradientColor_InvalidToken(color));
                }
                if (token[0] != "colors")
                {
                    throw new ValidationException(Messages.FormatGradientColor_MustBeColorToken(color));
                }
                return $"${token[0]}_{token[1].ToLower()}";
            }

            return DesignSystemProperties.FixColorToJson(color) ?? throw new ValidationException(Messages.FormatGradientColor_InvalidColor(color));
        }

        /// <summary>
        /// True for values ending in % or px, the two length forms that GetPosition and GetOffset
        /// convert.
        /// </summary>
        private static bool IsLength(string s)
        {
            return s.EndsWith("%") || s.EndsWith("px");
        }

        /// <summary>
        /// Throws InvalidPosition unless at least one of the given predicates accepts s. With no
        /// predicates it always throws.
        /// </summary>
        private static void CheckPosition(string s, params Func<string, bool>[] list)
        {
            if (!list.Any((f) => f(s)))
            {
                throw new ValidationException(Messages.FormatRadialGradient_InvalidPosition(s));
            }
        }

        /// <summary>
        /// Swaps the trailing "px" for "dip", so "12px" becomes "12dip".
        /// </summary>
        private static string PxToDip(string v)
        {
            return v.Substring(0, v.Length - 2) + "dip";
        }

        /// <summary>
        /// Keywords map through the given table, percentages pass through unchanged, and px values
        /// become dip. Anything else throws InvalidOperationException, which ValidateProperty does
        /// not catch.
        /// </summary>
        private static string GetPosition(Dictionary<string, string> valid, string value)
        {
            string rs;
            if (valid.TryGetValue(value, out rs))
            {
                return rs;
            }

            if (value.EndsWith("%"))
            {
                return value;
            }
            else if (value.EndsWith("px"))
            {
                return PxToDip(value);
            }

            throw new InvalidOperationException();
        }

        /// <summary>
        /// Applies the same conversion as GetPosition to an offset, prefixing "^" when flip is set:
        /// GetOffset(true, "20px") gives "^20dip".
        /// </summary>
        private static string GetOffset(bool flip, string s)
        {
            var prefix = flip ? "^" : "";

            if (s.EndsWith("%"))
            {
                return prefix + s;
            }
            else if (s.EndsWith("px"))
            {
                return prefix + PxToDip(s);
            }

            throw new InvalidOperationException();
        }

        /// <summary>
        /// Accepts only whole numbers from 0 to 100 followed by %. "45%" gives 45, while "12.5%"
        /// and "150%" both fail.
        /// </summary>
        private static bool TryParsePercentage(string s, out int p)
        {
            p = UNSET;
            if (!s.EndsWith("%"))
            {
                return false;
            }
            if (int.TryParse(s.Substring(0, s.Length - 1), out p))
            {
                if (p >= 0 && p <= 100)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
