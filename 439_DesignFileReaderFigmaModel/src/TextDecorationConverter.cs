/*
 * Json.NET converters that translate between upper-case JSON strings and enum values, plus one
 * that reads and writes a transform matrix. Each enum converter's ReadJson turns a JSON null into
 * null, matches the string exactly and throws a plain Exception for any other text. Its WriteJson
 * does the reverse: it writes null for null, writes the one string its read side accepts for each
 * listed member, and throws for any value outside its switch. Every class exposes a shared
 * Singleton instance, since none of them holds state.
 */
using System;
using System.Linq;
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    /// <summary>
    /// Maps the wire strings NONE, STRIKETHROUGH and UNDERLINE to and from TextDecoration.
    /// </summary>
    public class TextDecorationConverter : JsonConverter
    {
        /// <summary>
        /// A single shared instance can serve every serializer because the converter has no fields.
        /// </summary>
        public static readonly TextDecorationConverter Singleton = new TextDecorationConverter();

        /// <summary>
        /// Also claiming the nullable form lets the converter serve optional properties. The null
        /// that ReadJson can return only fits such a nullable target.
        /// </summary>
        public override bool CanConvert(Type t) => t == typeof(TextDecoration) || t == typeof(TextDecoration?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            // A JSON null is returned before any string is read, so a missing decoration stays
            // unset rather than becoming None.
            if (reader.TokenType == JsonToken.Null) return null;
            // Reads the token as a string. The switch below compares it exactly and
            // case-sensitively, so "underline" or "Underline" reaches the throw.
            var decorator = serializer.Deserialize<string>(reader);
            switch (decorator)
            {
                case "NONE":
                    return TextDecoration.None;
                case "STRIKETHROUGH":
                    return TextDecoration.Strikethrough;
                case "UNDERLINE":
                    return TextDecoration.Underline;
            }
            // Any text outside the three cases stops the whole deserialization, and the message
            // names the rejected value.
            throw new Exception("Cannot unmarshal type TextDecoration: " + decorator);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            // A null value is written as JSON null through the serializer, mirroring the null case
            // in ReadJson.
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            // Unboxes to the enum, so a value of any other type fails here with an
            // InvalidCastException.
            var value = (TextDecoration)untypedValue;
            switch (value)
            {
                case TextDecoration.None:
                    serializer.Serialize(writer, "NONE");
                    return;
                case TextDecoration.Strikethrough:
                    serializer.Serialize(writer, "STRIKETHROUGH");
                    return;
                case TextDecoration.Underline:
                    serializer.Serialize(writer, "UNDERLINE");
                    return;
            }
            // Reached only by an enum value that none of the cases name, such as an integer cast
            // to TextDecoration.
            throw new Exception($"Cannot marshal type TextDecoration: {value}");
        }
    }

    /// <summary>
    /// TextAutoResize converter. Its wire strings use underscores, so WIDTH_AND_HEIGHT maps to
    /// WidthAndHeight, while NONE, HEIGHT and TRUNCATE are the member names in capitals.
    /// </summary>
    public class TextAutoResizeConverter : JsonConverter
    {
        public static readonly TextAutoResizeConverter Singleton = new TextAutoResizeConverter();

        public override bool CanConvert(Type t) => t == typeof(TextAutoResize) || t == typeof(TextAutoResize?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var decorator = serializer.Deserialize<string>(reader);
            switch (decorator)
            {
                case "NONE":
                    return TextAutoResize.None;
                case "HEIGHT":
                    return TextAutoResize.Height;
                case "WIDTH_AND_HEIGHT":
                    return TextAutoResize.WidthAndHeight;
                case "TRUNCATE":
                    return TextAutoResize.Truncate;
            }
            // An unknown resize mode aborts the read. The type name in the message shows which
            // kind of field failed.
            throw new Exception("Cannot unmarshal type TextAutoResize: " + decorator);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            // Each case writes exactly the string that the matching ReadJson case accepts, so a
            // value written here reads back unchanged.
            var value = (TextAutoResize)untypedValue;
            switch (value)
            {
                case TextAutoResize.None:
                    serializer.Serialize(writer, "NONE");
                    return;
                case TextAutoResize.Height:
                    serializer.Serialize(writer, "HEIGHT");
                    return;
                case TextAutoResize.WidthAndHeight:
                    serializer.Serialize(writer, "WIDTH_AND_HEIGHT");
                    return;
                case TextAutoResize.Truncate:
                    serializer.Serialize(writer, "TRUNCATE");
                    return;
            }
            throw new Exception($"Cannot marshal type TextAutoResize: {value}");
        }

    }

    /// <summary>
    /// Magnet converter with five wire strings: AUTO and the four sides, each mapped one to one to
    /// a member of the same name.
    /// </summary>
    public class MagnetConverter : JsonConverter
    {
        public static readonly MagnetConverter Singleton = new MagnetConverter();

        public override bool CanConvert(Type t) => t == typeof(Magnet) || t == typeof(Magnet?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var decorator = serializer.Deserialize<string>(reader);
            // Only these five strings are accepted. A side spelled in lower case, or any sixth
            // value, goes to the throw below.
            switch (decorator)
            {
                case "AUTO":
                    return Magnet.Auto;
                case "TOP":
                    return Magnet.Top;
                case "BOTTOM":
                    return Magnet.Bottom;
                case "LEFT":
                    return Magnet.Left;
                case "RIGHT":
                    return Magnet.Right;
            }
            throw new Exception("Cannot unmarshal type Magnet: " + decorator);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            // All five members have a case, so the throw below is hit only by numeric values
            // outside the enum's named members.
            var value = (Magnet)untypedValue;
            switch (value)
            {
                case Magnet.Auto:
                    serializer.Serialize(writer, "AUTO");
                    return;
                case Magnet.Top:
                    serializer.Serialize(writer, "TOP");
                    return;
                case Magnet.Bottom:
                    serializer.Serialize(writer, "BOTTOM");
                    return;
                case Magnet.Left:
                    serializer.Serialize(writer, "LEFT");
                    return;
                case Magnet.Right:
                    serializer.Serialize(writer, "RIGHT");
                    return;
            }
            throw new Exception($"Cannot marshal type Magnet: {value}");
        }
    }

    /// <summary>
    /// GridPattern converter for the grid kinds ROWS, COLUMNS and GRID.
    /// </summary>
    public class GridPatternConverter : JsonConverter
    {
        public static readonly GridPatternConverter Singleton = new GridPatternConverter();

        public override bool CanConvert(Type t) => t == typeof(GridPattern) || t == typeof(GridPattern?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var decorator = serializer.Deserialize<string>(reader);
            switch (decorator)
            {
                case "ROWS":
                    return GridPattern.Rows;
                case "COLUMNS":
                    return GridPattern.Columns;
                case "GRID":
                    return GridPattern.Grid;
            }
            throw new Exception("Cannot unmarshal type GridPattern: " + decorator);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            // The cases are listed in a different order from ReadJson, which has no effect: each
            // member still writes the one string its read case accepts.
            var value = (GridPattern)untypedValue;
            switch (value)
            {
                case GridPattern.Columns:
                    serializer.Serialize(writer, "COLUMNS");
                    return;
                case GridPattern.Rows:
                    serializer.Serialize(writer, "ROWS");
                    return;
                case GridPattern.Grid:
                    serializer.Serialize(writer, "GRID");
                    return;
            }
            throw new Exception($"Cannot marshal type GridPattern: {value}");
        }
    }

    /// <summary>
    /// GridAlignment converter. STRETCH, CENTER, MIN and MAX are the only alignments it accepts.
    /// </summary>
    public class GridAlignmentConverter : JsonConverter
    {
        public static readonly GridAlignmentConverter Singleton = new GridAlignmentConverter();

        public override bool CanConvert(Type t) => t == typeof(GridAlignment) || t == typeof(GridAlignment?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var decorator = serializer.Deserialize<string>(reader);
            switch (decorator)
            {
                case "STRETCH":
                    return GridAlignment.Stretch;
                case "CENTER":
                    return GridAlignment.Center;
                case "MIN":
                    return GridAlignment.Min;
                case "MAX":
                    return GridAlignment.Max;
            }
            throw new Exception("Cannot unmarshal type GridAlignment: " + decorator);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (GridAlignment)untypedValue;
            switch (value)
            {
                case GridAlignment.Stretch:
                    serializer.Serialize(writer, "STRETCH");
                    return;
                case GridAlignment.Center:
                    serializer.Serialize(writer, "CENTER");
                    return;
                case GridAlignment.Min:
                    serializer.Serialize(writer, "MIN");
                    return;
                case GridAlignment.Max:
                    serializer.Serialize(writer, "MAX");
                    return;
            }
            throw new Exception($"Cannot marshal type GridAlignment: {value}");
        }
    }

    /// <summary>
    /// FillType converter that knows only IMAGE and SOLID. Any other fill kind in the JSON makes
    /// ReadJson throw rather than skip that fill.
    /// </summary>
    public class FillTypeConverter : JsonConverter
    {
        public static readonly FillTypeConverter Singleton = new FillTypeConverter();

        public override bool CanConvert(Type t) => t == typeof(FillType) || t == typeof(FillType?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var decorator = serializer.Deserialize<string>(reader);
            switch (decorator)
            {
                case "IMAGE":
                    return FillType.Image;
                case "SOLID":
                    return FillType.Solid;
            }
            throw new Exception("Cannot unmarshal type FillType: " + decorator);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (FillType)untypedValue;
            switch (value)
            {
                case FillType.Image:
                    serializer.Serialize(writer, "IMAGE");
                    return;
                case FillType.Solid:
                    serializer.Serialize(writer, "SOLID");
                    return;
            }
            throw new Exception($"Cannot marshal type FillType: {value}");
        }
    }

    /// <summary>
    /// StrokeAlign converter for CENTER, INSIDE and OUTSIDE.
    /// </summary>
    public class StrokeAlignConverter : JsonConverter
    {
        public static readonly StrokeAlignConverter Singleton = new StrokeAlignConverter();

        public override bool CanConvert(Type t) => t == typeof(StrokeAlign) || t == typeof(StrokeAlign?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var decorator = serializer.Deserialize<string>(reader);
            switch (decorator)
            {
                case "CENTER":
                    return StrokeAlign.Center;
                case "INSIDE":
                    return StrokeAlign.Inside;
                case "OUTSIDE":
                    return StrokeAlign.Outside;
            }
            throw new Exception("Cannot unmarshal type StrokeAlign: " + decorator);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (StrokeAlign)untypedValue;
            switch (value)
            {
                case StrokeAlign.Center:
                    serializer.Serialize(writer, "CENTER");
                    return;
                case StrokeAlign.Inside:
                    serializer.Serialize(writer, "INSIDE");
                    return;
                case StrokeAlign.Outside:
                    serializer.Serialize(writer, "OUTSIDE");
                    return;
            }
            throw new Exception($"Cannot marshal type StrokeAlign: {value}");
        }
    }

    /// <summary>
    /// LayoutAlign converter. Besides the four strings GridAlignment also accepts, it accepts
    /// INHERIT, which gives five values.
    /// </summary>
    public class LayoutAlignConverter : JsonConverter
    {
        public static readonly LayoutAlignConverter Singleton = new LayoutAlignConverter();

        public override bool CanConvert(Type t) => t == typeof(LayoutAlign) || t == typeof(LayoutAlign?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var decorator = serializer.Deserialize<string>(reader);
            switch (decorator)
            {
                case "INHERIT":
                    return LayoutAlign.Inherit;
                case "STRETCH":
                    return LayoutAlign.Stretch;
                case "CENTER":
                    return LayoutAlign.Center;
                case "MIN":
                    return LayoutAlign.Min;
                case "MAX":
                    return LayoutAlign.Max;
            }
            throw new Exception("Cannot unmarshal type LayoutAlign: " + decorator);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (LayoutAlign)untypedValue;
            switch (value)
            {
                case LayoutAlign.Inherit:
                    serializer.Serialize(writer, "INHERIT");
                    return;
                case LayoutAlign.Stretch:
                    serializer.Serialize(writer, "STRETCH");
                    return;
                case LayoutAlign.Center:
                    serializer.Serialize(writer, "CENTER");
                    return;
                case LayoutAlign.Min:
                    serializer.Serialize(writer, "MIN");
                    return;
                case LayoutAlign.Max:
                    serializer.Serialize(writer, "MAX");
                    return;
            }
            throw new Exception($"Cannot marshal type LayoutAlign: {value}");
        }
    }

    /// <summary>
    /// OverflowDirection converter. HORIZONTAL_AND_VERTICAL_SCROLLING maps to the member
    /// HorizontanAndVerticalScrolling, and the two single-axis strings map to their one-word
    /// members.
    /// </summary>
    public class OverflowDirectionConverter : JsonConverter
    {
        public static readonly OverflowDirectionConverter Singleton = new OverflowDirectionConverter();

        public override bool CanConvert(Type t) => t == typeof(OverflowDirection) || t == typeof(OverflowDirection?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var decorator = serializer.Deserialize<string>(reader);
            switch (decorator)
            {
                case "NONE":
                    return OverflowDirection.None;
                case "HORIZONTAL_SCROLLING":
                    return OverflowDirection.HorizontalScrolling;
                case "VERTICAL_SCROLLING":
                    return OverflowDirection.VerticalScrolling;
                case "HORIZONTAL_AND_VERTICAL_SCROLLING":
                    // Written back as the same long string by WriteJson, so this value also
                    // survives a round trip.
                    return OverflowDirection.HorizontanAndVerticalScrolling;
            }
            throw new Exception("Cannot unmarshal type OverflowDirection: " + decorator);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (OverflowDirection)untypedValue;
            switch (value)
            {
                case OverflowDirection.None:
                    serializer.Serialize(writer, "NONE");
                    return;
                case OverflowDirection.HorizontalScrolling:
                    serializer.Serialize(writer, "HORIZONTAL_SCROLLING");
                    return;
                case OverflowDirection.VerticalScrolling:
                    serializer.Serialize(writer, "VERTICAL_SCROLLING");
                    return;
                case OverflowDirection.HorizontanAndVerticalScrolling:
                    serializer.Serialize(writer, "HORIZONTAL_AND_VERTICAL_SCROLLING");
                    return;
            }
            throw new Exception($"Cannot marshal type OverflowDirection: {value}");
        }
    }

    /// <summary>
    /// WindingRule converter for NONE, NONZERO and EVENODD. The wire strings have no underscores,
    /// so they map to the single-word members Nonzero and Evenodd.
    /// </summary>
    public class WindingRuleConverter : JsonConverter
    {
        public static readonly WindingRuleConverter Singleton = new WindingRuleConverter();

        public override bool CanConvert(Type t) => t == typeof(WindingRule) || t == typeof(WindingRule?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var decorator = serializer.Deserialize<string>(reader);
            switch (decorator)
            {
                case "NONE":
                    return WindingRule.None;
                case "NONZERO":
                    return WindingRule.Nonzero;
                case "EVENODD":
                    return WindingRule.Evenodd;
            }
            throw new Exception("Cannot unmarshal type WindingRule: " + decorator);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (WindingRule)untypedValue;
            switch (value)
            {
                case WindingRule.None:
                    serializer.Serialize(writer, "NONE");
                    return;
                case WindingRule.Nonzero:
                    serializer.Serialize(writer, "NONZERO");
                    return;
                case WindingRule.Evenodd:
                    serializer.Serialize(writer, "EVENODD");
                    return;
            }
            throw new Exception($"Cannot marshal type WindingRule: {value}");
        }
    }

    /// <summary>
    /// Reads and writes a transform as a JSON array of numeric rows, stored on Transform.Matrix as
    /// an array of double arrays.
    /// </summary>
    public class TransformConverter : JsonConverter
    {
        public static readonly TransformConverter Singleton = new TransformConverter();

        /// <summary>
        /// Claims only the exact Transform type. No nullable form is listed here, unlike the enum
        /// converters.
        /// </summary>
        public override bool CanConvert(Type t) => t == typeof(Transform);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            // Unlike the enum converters, a JSON null gives back a newly constructed Transform
            // rather than null.
            if (reader.TokenType == JsonToken.Null)
            {
                return new Transform();
            }

            // Loads the whole array into memory. Children<JArray>() then yields only the elements
            // that are themselves arrays, so a bare number at the top level is passed over.
            var array = Newtonsoft.Json.Linq.JArray.Load(reader);
            var transform = new System.Collections.Generic.List<double[]>();
            foreach (var current in array.Children<Newtonsoft.Json.Linq.JArray>())
            {
                // Every entry in every row must have the Float token type. For example,
                // [[1.0,0.0,5.0],[0.0,1.0,10.0]] becomes two rows of three values, but
                // [[1,0,5],[0,1,10]] holds Integer tokens, and the whole read returns null.
                if (current.Any(x => x.Type != Newtonsoft.Json.Linq.JTokenType.Float))
                {
                    return null;
                }

                var innerArray = current.Select(x => x.ToObject<double>()).ToArray();
                transform.Add(innerArray);
            }
            // The instance is created from t, which CanConvert limits to Transform, and Matrix is
            // set by reflection. This needs a parameterless constructor and a public settable
            // Matrix property that takes double[][].
            var instance = Activator.CreateInstance(t);
            t.GetProperty("Matrix").SetValue(instance, transform.ToArray());
            return instance;
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            // Expects a Transform whose Matrix is set. Each row is written as its own inner array,
            // in order.
            var value = (Transform)untypedValue;
            writer.WriteStartArray();
            foreach (var item in value.Matrix)
            {
                writer.WriteStartArray();
                foreach (var innerItem in item)
                {
                    // Json.NET writes a whole-number double such as 1 as 1.0, so arrays written
                    // here pass the Float check in ReadJson.
                    writer.WriteValue(innerItem);
                }
                writer.WriteEndArray();
            }
            writer.WriteEndArray();
        }
    }

    /// <summary>
    /// ScrollBehaviorType converter whose wire strings differ from the member names: SCROLLS maps
    /// to Scroll, STICKY_SCROLLS to Sticky and FIXED to Fixed.
    /// </summary>
    public class ScrollBehaviorConverter : JsonConverter
    {
        public static readonly ScrollBehaviorConverter Singleton = new ScrollBehaviorConverter();

        public override bool CanConvert(Type t) => t == typeof(ScrollBehaviorType) || t == typeof(ScrollBehaviorType?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var decorator = serializer.Deserialize<string>(reader);
            switch (decorator)
            {
                case "SCROLLS":
                    return ScrollBehaviorType.Scroll;
                case "FIXED":
                    return ScrollBehaviorType.Fixed;
                case "STICKY_SCROLLS":
                    return ScrollBehaviorType.Sticky;
            }
            // The error text uses the name ScrollBehavior, not ScrollBehaviorType, so search for
            // that wording when tracing a failed read.
            throw new Exception("Cannot unmarshal type ScrollBehavior: " + decorator);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (ScrollBehaviorType)untypedValue;
            switch (value)
            {
                case ScrollBehaviorType.Scroll:
                    serializer.Serialize(writer, "SCROLLS");
                    return;
                case ScrollBehaviorType.Fixed:
                    serializer.Serialize(writer, "FIXED");
                    return;
                case ScrollBehaviorType.Sticky:
                    // Writes STICKY_SCROLLS, not STICKY, so the output matches what ReadJson
                    // accepts.
                    serializer.Serialize(writer, "STICKY_SCROLLS");
                    return;
            }
            throw new Exception($"Cannot marshal type ScrollBehavior: {value}");
        }
    }
}
