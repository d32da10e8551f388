/*
 * Maps the JSON for a design file's prototype interactions onto C# classes, and converts the
 * upper-case string codes in that JSON to and from enum values. The Meta classes mirror the nested
 * JSON. An action can hold conditional blocks; each block's condition is a variable-data
 * expression and its action list recurses back into actions. A transition carries an easing that
 * holds either cubic-bezier or spring parameters. Converter.Settings registers one shared instance
 * of each enum converter plus an ISO date converter, so a serializer built from those settings
 * applies the string mappings to any matching enum or nullable enum property. The enum converters
 * shown here read a JSON null as null and throw on any string or value they do not list.
 */
using DesignFileReader.FigmaModel;
using DesignModel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using static DesignFileReader.FigmaModel.Converter;

#pragma warning disable CS8618, CS8601, CS8603, IDE1006 // Disable warning: Non-nullable field is uninitialized

namespace DesignFileReader.FigmaModel
{
    /// <summary>
    /// One prototype action. Most fields apply only to some action types, which is why most of them
    /// are marked to skip JSON nulls.
    /// </summary>
    public class MetaAction
    {
        /// <summary>
        /// The action's kind, kept as the raw JSON string rather than an enum, so any value is
        /// accepted and no converter can throw on it.
        /// </summary>
        [JsonProperty("type")] public string Type { get; set; }

        [JsonProperty("url")] public string Url { get; set; }

        /// <summary>
        /// With NullValueHandling.Ignore, a JSON null leaves the property at its default (null
        /// here) instead of being assigned explicitly; on output, a null value is omitted.
        /// </summary>
        [JsonProperty("destinationId", NullValueHandling = NullValueHandling.Ignore)]
        public string DestinationId { get; set; }

        [JsonProperty("mediaAction", NullValueHandling = NullValueHandling.Ignore)]
        public string MediaAction { get; set; }

        /// <summary>
        /// For a non-nullable double, the Ignore handling is what lets a JSON null be read at all:
        /// the null is skipped and the property stays 0. Without it, assigning null to a double
        /// raises a serialization error.
        /// </summary>
        [JsonProperty("amountToSkip", NullValueHandling = NullValueHandling.Ignore)]
        public double AmountToSkip { get; set; }

        [JsonProperty("newTimestamp", NullValueHandling = NullValueHandling.Ignore)]
        public double NewTimestamp { get; set; }

        [JsonProperty("variableId", NullValueHandling = NullValueHandling.Ignore)]
        public string VariableId { get; set; }

        /// <summary>
        /// Holds a variable-data tree; its Value can be a scalar or a nested expression, so setting
        /// a variable can carry a computed value.
        /// </summary>
        [JsonProperty("variableValue", NullValueHandling = NullValueHandling.Ignore)]
        public MetaVariableData VariableValue { get; set; }

        /// <summary>
        /// Each block pairs a condition with its own action list. Actions can therefore nest to any
        /// depth through this property, and code walking actions must recurse into it.
        /// </summary>
        [JsonProperty("conditionalBlocks", NullValueHandling = NullValueHandling.Ignore)]
        public List<MetaConditionalBlock> ConditionalBlocks { get; set; }

        [JsonProperty("navigation", NullValueHandling = NullValueHandling.Ignore)]
        public string Navigation { get; set; }

        [JsonProperty("transition", NullValueHandling = NullValueHandling.Ignore)]
        public MetaTransition Transition { get; set; }

        /// <summary>
        /// Nullable so that an absent or null field stays null and can be told apart from an
        /// explicit false.
        /// </summary>
        [JsonProperty("preserveScrollPosition", NullValueHandling = NullValueHandling.Ignore)]
        public bool? PreserveScrollPosition { get; set; }

        [JsonProperty("overlayRelativePosition", NullValueHandling = NullValueHandling.Ignore)]
        public Vector OverlayRelativePosition { get; set; }

        /// <summary>
        /// Property name kept in lower camel case unlike its neighbours; the JsonProperty attribute
        /// still binds it to the "resetVideoPosition" key, so the C# name does not affect reading
        /// or writing.
        /// </summary>
        [JsonProperty("resetVideoPosition", NullValueHandling = NullValueHandling.Ignore)]
        public bool? resetVideoPosition { get; set; }

        [JsonProperty("resetScrollPosition", NullValueHandling = NullValueHandling.Ignore)]
        public bool? ResetScrollPosition { get; set; }

        [JsonProperty("resetInteractiveComponents", NullValueHandling = NullValueHandling.Ignore)]
        public bool? ResetInteractiveComponents { get; set; }
    }

    /// <summary>
    /// The event that starts an interaction. Its fields carry no per-property null handling, so a
    /// JSON null for Timeout, Delay or Timestamp is tolerated only when the serializer's own
    /// settings ignore nulls, as Converter.Settings does; then the field stays 0.
    /// </summary>
    public class MetaTrigger
    {
        [JsonProperty("type")] public string Type { get; set; }

        /// <summary>
        /// A missing key leaves this 0, so 0 cannot be told apart from an absent timeout.
        /// </summary>
        [JsonProperty("timeout")] public double Timeout { get; set; }

        [JsonProperty("delay")] public double Delay { get; set; }

        [JsonProperty("device")] public string Device { get; set; }

        /// <summary>
        /// Declared as an interface; Json.NET fills it with a List&lt;int&gt;. It stays null when
        /// the key is absent.
        /// </summary>
        [JsonProperty("keyCodes")] public IList<int> KeyCodes { get; set; }

        [JsonProperty("timestamp")] public double Timestamp { get; set; }
    }

    /// <summary>
    /// A node in a variable-value expression. Either Value holds a literal, or ExpressionFunction
    /// names an operation applied to ExpressionArguments, each of which is itself a
    /// MetaVariableData, so expressions nest recursively.
    /// </summary>
    public class MetaVariableData
    {
        [JsonProperty("type")] public string Type { get; set; }

        [JsonProperty("resolvedType")] public string ResolvedType { get; set; }

        /// <summary>
        /// Typed as object, so Json.NET stores a JSON string, number or bool as the matching
        /// primitive and a JSON object or array as a JToken. Readers must check the runtime type.
        /// Under Converter.Settings, date-like strings stay strings here because date parsing is
        /// turned off.
        /// </summary>
        [JsonProperty("value")] public object Value { get; set; }

        [JsonProperty("expressionFunction", NullValueHandling = NullValueHandling.Ignore)]
        public string ExpressionFunction { get; set; }

        /// <summary>
        /// Recursive children of the expression; null when the node is a plain literal.
        /// </summary>
        [JsonProperty("expressionArguments", NullValueHandling = NullValueHandling.Ignore)]
        public IList<MetaVariableData> ExpressionArguments { get; set; }
    }

    /// <summary>
    /// Couples one condition expression with the actions to run when it applies; the Actions
    /// entries may themselves contain further conditional blocks.
    /// </summary>
    public class MetaConditionalBlock
    {
        [JsonProperty("condition")] public MetaVariableData Condition { get; set; }

        [JsonProperty("actions")] public IList<MetaAction> Actions { get; set; }
    }

    /// <summary>
    /// Describes how a navigation animates: a type, an optional direction, an easing curve, and a
    /// duration.
    /// </summary>
    public class MetaTransition
    {
        [JsonProperty("type")] public string Type { get; set; }

        [JsonProperty("direction")] public string Direction { get; set; }

        /// <summary>
        /// A non-nullable bool with Ignore handling, so a JSON null or missing key reads as false.
        /// </summary>
        [JsonProperty("matchLayers", NullValueHandling = NullValueHandling.Ignore)]
        public bool MatchLayers { get; set; }

        /// <summary>
        /// The easing object; its Type says which of its two parameter blocks, if any, is filled.
        /// </summary>
        [JsonProperty("easing")] public MetaEasing Easing { get; set; }

        [JsonProperty("duration")] public double Duration { get; set; }
    }

    /// <summary>
    /// Holds the easing kind plus at most the parameter objects present in the JSON. The
    /// cubic-bezier and spring blocks are separate nullable properties, so consumers check which
    /// one is non-null.
    /// </summary>
    public class MetaEasing
    {
        [JsonProperty("type")] public string Type { get; set; }

        [JsonProperty("easingFunctionCubicBezier", NullValueHandling = NullValueHandling.Ignore)]
        public MetaCubicBezierEasing EasingFunctionCubicBezier { get; set; }

        [JsonProperty("easingFunctionSpring", NullValueHandling = NullValueHandling.Ignore)]
        public MetaSpringEasing EasingFunctionSpring { get; set; }
    }

    /// <summary>
    /// The two control points of a cubic-bezier curve: (X1, Y1) and (X2, Y2). Each is 0 when its
    /// key is absent.
    /// </summary>
    public class MetaCubicBezierEasing
    {
        [JsonProperty("x1")] public double X1 { get; set; }

        [JsonProperty("y1")] public double Y1 { get; set; }

        [JsonProperty("x2")] public double X2 { get; set; }

        [JsonProperty("y2")] public double Y2 { get; set; }
    }

    /// <summary>
    /// Physical parameters of a spring easing. Each is 0 when the JSON omits it, so a zero mass or
    /// stiffness may simply mean "not given".
    /// </summary>
    public class MetaSpringEasing
    {
        [JsonProperty("mass")] public double Mass { get; set; }

        [JsonProperty("stiffness")] public double Stiffness { get; set; }

        [JsonProperty("damping")] public double Damping { get; set; }

        [JsonProperty("initialVelocity")] public double InitialVelocity { get; set; }
    }


    /// <summary>
    /// Holds process-wide state for the model: a settable output target and one shared serializer
    /// settings object.
    /// </summary>
    internal static class Converter
    {
        /// <summary>
        /// Public, static and mutable; it starts null and stays null until some other code assigns
        /// it. Every user of Converter shares the same value.
        /// </summary>
        public static IConversionOutput Output = null;
        /// <summary>
        /// Shared settings object. The Converters collection is filled once here, and each
        /// converter entry is a shared singleton. Nulls are skipped on read and omitted on write.
        /// Properties named like $type or $id are read as ordinary properties, not as serializer
        /// metadata. Strings that look like dates are not turned into DateTime when the target is
        /// object or JToken. Output is indented. For properties that really are DateTime, the ISO
        /// converter treats a value without a zone as UTC.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Formatting = Newtonsoft.Json.Formatting.Indented,
            Converters =
            {
                BlendModeConverter.Singleton,
                ScaleModeConverter.Singleton,
                LayoutModeConverter.Singleton,
                LayoutWrapConverter.Singleton,
                SizingModeConverter.Singleton,
                AlignModeConverter.Singleton,
                NodeTypeConverter.Singleton,
                StyleTypeConverter.Singleton,
                ShapeTypeConverter.Singleton,
                ConnectorLineTypeConverter.Singleton,
                BooleanOperationTypeConverter.Singleton,
                PaintTypeConverter.Singleton,
                HyperlinkTypeConverter.Singleton,
                StrokeCapTypeConverter.Singleton,
                StrokeJoinTypeConverter.Singleton,
                StrokeAlignConverter.Singleton,
                EasingTypeConverter.Singleton,
                EffectTypeConverter.Singleton,
                ConstraintTypeConverter.Singleton,
                HorizontalConverter.Singleton,
                VerticalConverter.Singleton,
                HorizontalAlignmentConverter.Singleton,
                VerticalAlignmentConverter.Singleton,
                LineHeightUnitConverter.Singleton,
                TextCaseConverter.Singleton,
                TextDecorationConverter.Singleton,
                TextAutoResizeConverter.Singleton,
                MagnetConverter.Singleton,
                GridPatternConverter.Singleton,
                GridAlignmentConverter.Singleton,
                FillTypeConverter.Singleton,
                LayoutAlignConverter.Singleton,
                OverflowDirectionConverter.Singleton,
                WindingRuleConverter.Singleton,
                TransformConverter.Singleton,
                ScrollBehaviorConverter.Singleton,

                new Newtonsoft.Json.Converters.IsoDateTimeConverter()
                {
                    DateTimeStyles = System.Globalization.DateTimeStyles.AssumeUniversal
                },
            },
        };
    }

    /// <summary>
    /// Maps the BlendMode enum to its upper-snake-case JSON strings and back. The read and write
    /// switches must stay in step: a member added to one but not the other breaks round trips with
    /// an exception.
    /// </summary>
    public class BlendModeConverter : JsonConverter
    {
        /// <summary>
        /// The one instance that Converter.Settings registers; the converter holds no state, so
        /// sharing it is harmless.
        /// </summary>
        public static readonly BlendModeConverter Singleton = new BlendModeConverter();

        /// <summary>
        /// Accepts both BlendMode and BlendMode?, so nullable blend-mode properties are also routed
        /// through this converter.
        /// </summary>
        public override bool CanConvert(Type t) => t == typeof(BlendMode) || t == typeof(BlendMode?);

        /// <summary>
        /// Reads the current token as a string and matches it case-sensitively. For example,
        /// "LINEAR_BURN" gives BlendMode.LinearBurn, while "linear_burn" falls through to the
        /// exception.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t,
            object existingValue, JsonSerializer serializer)
        {
            // A JSON null is returned as null before any string read, so a nullable property stays
            // unset instead of reaching the switch.
            if (reader.TokenType == JsonToken.Null) return null;
            // Lets the serializer coerce the token to a string, so the match below works on plain
            // text.
            var value = serializer.Deserialize<string>(reader);

            // Each case returns at once; only a string with no matching case reaches the throw
            // after the switch.
            switch (value)
            {
                case "NORMAL":
                    return BlendMode.Normal;
                case "PASS_THROUGH":
                    return BlendMode.PassThrough;
                case "DARKEN":
                    return BlendMode.Darken;
                case "MULTIPLY":
                    return BlendMode.Multiply;
                case "LINEAR_BURN":
                    return BlendMode.LinearBurn;
                case "COLOR_BURN":
                    return BlendMode.ColorBurn;
                case "LIGHTEN":
                    return BlendMode.Lighten;
                case "SCREEN":
                    return BlendMode.Screen;
                case "LINEAR_DODGE":
                    return BlendMode.LinearDodge;
                case "COLOR_DODGE":
                    return BlendMode.ColorDodge;
                case "OVERLAY":
                    return BlendMode.Overlay;
                case "SOFT_LIGHT":
                    return BlendMode.SoftLight;
                case "HARD_LIGHT":
                    return BlendMode.HardLight;
                case "DIFFERENCE":
                    return BlendMode.Difference;
                case "EXCLUSION":
                    return BlendMode.Exclusion;
                case "HUE":
                    return BlendMode.Hue;
                case "SATURATION":
                    return BlendMode.Saturation;
                case "COLOR":
                    return BlendMode.Color;
                case "LUMINOSITY":
                    return BlendMode.Luminosity;
            }

            // The unknown string is put into the message, so a new or misspelt code in the input
            // shows up directly in the error.
            throw new Exception("Cannot unmarshal type BlendMode: " + value);
        }

        /// <summary>
        /// The inverse of ReadJson: writes each enum member as the string ReadJson accepts for it,
        /// so written output reads back to the same member.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            // A null boxed value becomes a JSON null, matching the nullable case that ReadJson
            // accepts.
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            // Unboxes to the enum. A numeric value cast to BlendMode that names no member matches
            // no case below and ends in the exception.
            var value = (BlendMode) untypedValue;
            switch (value)
            {
                case BlendMode.Normal:
                    serializer.Serialize(writer, "NORMAL");
                    return;
                case BlendMode.PassThrough:
                    serializer.Serialize(writer, "PASS_THROUGH");
                    return;
                case BlendMode.Darken:
                    serializer.Serialize(writer, "DARKEN");
                    return;
                case BlendMode.Multiply:
                    serializer.Serialize(writer, "MULTIPLY");
                    return;
                case BlendMode.LinearBurn:
                    serializer.Serialize(writer, "LINEAR_BURN");
                    return;
                case BlendMode.ColorBurn:
                    serializer.Serialize(writer, "COLOR_BURN");
                    return;
                case BlendMode.Lighten:
                    serializer.Serialize(writer, "LIGHTEN");
                    return;
                case BlendMode.Screen:
                    serializer.Serialize(writer, "SCREEN");
                    return;
                case BlendMode.LinearDodge:
                    serializer.Serialize(writer, "LINEAR_DODGE");
                    return;
                case BlendMode.ColorDodge:
                    serializer.Serialize(writer, "COLOR_DODGE");
                    return;
                case BlendMode.Overlay:
                    serializer.Serialize(writer, "OVERLAY");
                    return;
                case BlendMode.SoftLight:
                    serializer.Serialize(writer, "SOFT_LIGHT");
                    return;
                case BlendMode.HardLight:
                    serializer.Serialize(writer, "HARD_LIGHT");
                    return;
                case BlendMode.Difference:
                    serializer.Serialize(writer, "DIFFERENCE");
                    return;
                case BlendMode.Exclusion:
                    serializer.Serialize(writer, "EXCLUSION");
                    return;
                case BlendMode.Hue:
                    serializer.Serialize(writer, "HUE");
                    return;
                case BlendMode.Saturation:
                    serializer.Serialize(writer, "SATURATION");
                    return;
                case BlendMode.Color:
                    serializer.Serialize(writer, "COLOR");
                    return;
                case BlendMode.Luminosity:
                    serializer.Serialize(writer, "LUMINOSITY");
                    return;
            }

            // Reached only for an enum value without a case above, such as an out-of-range integer
            // cast to BlendMode.
            throw new Exception($"Cannot marshal type BlendMode: {value}");
        }
    }

    /// <summary>
    /// Converts ScaleMode between its four JSON strings (FILL, FIT, TILE, STRETCH) and enum
    /// members. Null and unknown input are handled the same way as in BlendModeConverter.
    /// </summary>
    public class ScaleModeConverter : JsonConverter
    {
        public static readonly ScaleModeConverter Singleton = new ScaleModeConverter();

        /// <summary>
        /// Matches both the plain and the nullable enum, so optional scale-mode fields go through
        /// this converter too.
        /// </summary>
        public override bool CanConvert(Type t) => t == typeof(ScaleMode) || t == typeof(ScaleMode?);

        public override object ReadJson(JsonReader reader, Type t,
            object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            switch (value)
            {
                case "FILL":
                    return ScaleMode.Fill;
                case "FIT":
                    return ScaleMode.Fit;
                case "TILE":
                    return ScaleMode.Tile;
                case "STRETCH":
                    return ScaleMode.Stretch;
            }

            // Any string outside the four listed codes, including a lower-case one, fails here.
            throw new Exception("Cannot unmarshal type ScaleMode: " + value);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (ScaleMode) untypedValue;
            switch (value)
            {
                case ScaleMode.Fill:
                    serializer.Serialize(writer, "FILL");
                    return;
                case ScaleMode.Fit:
                    serializer.Serialize(writer, "FIT");
                    return;
                case ScaleMode.Tile:
                    serializer.Serialize(writer, "TILE");
                    return;
                case ScaleMode.Stretch:
                    serializer.Serialize(writer, "STRETCH");
                    return;
            }

            throw new Exception($"Cannot marshal type ScaleMode: {value}");
        }
    }

    /// <summary>
    /// Converts LayoutMode to and from NONE, HORIZONTAL and VERTICAL. Note that "NONE" is a real
    /// enum member, distinct from a JSON null, which reads as null.
    /// </summary>
    public class LayoutModeConverter : JsonConverter
    {
        public static readonly LayoutModeConverter Singleton = new LayoutModeConverter();

        public override bool CanConvert(Type t) => t == typeof(LayoutMode) || t == typeof(LayoutMode?);

        public override object ReadJson(JsonReader reader, Type t,
            object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            switch (value)
            {
                case "NONE":
                    return LayoutMode.None;
                case "HORIZONTAL":
                    return LayoutMode.Horizontal;
                case "VERTICAL":
                    return LayoutMode.Vertical;
            }

            throw new Exception("Cannot unmarshal type LayoutMode: " + value);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (LayoutMode) untypedValue;
            switch (value)
            {
                case LayoutMode.None:
                    serializer.Serialize(writer, "NONE");
                    return;
                case LayoutMode.Horizontal:
                    serializer.Serialize(writer, "HORIZONTAL");
                    return;
                case LayoutMode.Vertical:
                    serializer.Serialize(writer, "VERTICAL");
                    return;
            }

            throw new Exception($"Cannot marshal type LayoutMode: {value}");
        }
    }

    /// <summary>
    /// Converts LayoutWrap to and from WRAP and NO_WRAP; other strings throw on read.
    /// </summary>
    public class LayoutWrapConverter : JsonConverter
    {
        public static readonly LayoutWrapConverter Singleton = new LayoutWrapConverter();

        public override bool CanConvert(Type t) => t == typeof(LayoutWrap) || t == typeof(LayoutWrap?);

        public override object ReadJson(JsonReader reader, Type t,
            object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            switch (value)
            {
                case "WRAP":
                    return LayoutWrap.Wrap;
                case "NO_WRAP":
                    return LayoutWrap.NoWrap;
            }

            throw new Exception("Cannot unmarshal type LayoutWrap: " + value);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (LayoutWrap) untypedValue;
            switch (value)
            {
                case LayoutWrap.Wrap:
                    serializer.Serialize(writer, "WRAP");
                    return;
                case LayoutWrap.NoWrap:
                    serializer.Serialize(writer, "NO_WRAP");
                    return;
            }

            throw new Exception($"Cannot marshal type LayoutWrap: {value}");
        }
    }

    /// <summary>
    /// Converts SizingMode to and from AUTO and FIXED. The order of cases in the writer differs
    /// from the reader, but each member still maps to the same string in both directions.
    /// </summary>
    public class SizingModeConverter : JsonConverter
    {
        public static readonly SizingModeConverter Singleton = new SizingModeConverter();

        public override bool CanConvert(Type t) => t == typeof(SizingMode) || t == typeof(SizingMode?);

        public override object ReadJson(JsonReader reader, Type t,
            object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            switch (value)
            {
                case "AUTO":
                    return SizingMode.Auto;
                case "FIXED":
                    return SizingMode.Fixed;
            }

            throw new Exception("Cannot unmarshal type SizingMode: " + value);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (SizingMode) untypedValue;
            switch (value)
            {
                case SizingMode.Fixed:
                    serializer.Serialize(writer, "FIXED");
                    return;
                case SizingMode.Auto:
                    serializer.Serialize(writer, "AUTO");
                    return;
            }

            throw new Exception($"Cannot marshal type SizingMode: {value}");
        }
    }

    /// <summary>
    /// Converts AlignMode for six codes, including the multi-word SPACE_BETWEEN and BASELINE; exact
    /// upper-case spelling is required on read.
    /// </summary>
    public class AlignModeConverter : JsonConverter
    {
        public static readonly AlignModeConverter Singleton = new AlignModeConverter();

        public override bool CanConvert(Type t) => t == typeof(AlignMode) || t == typeof(AlignMode?);

        public override object ReadJson(JsonReader reader, Type t,
            object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            switch (value)
            {
                case "AUTO":
                    return AlignMode.Auto;
                case "MIN":
                    return AlignMode.Min;
                case "CENTER":
                    return AlignMode.Center;
                case "MAX":
                    return AlignMode.Max;
                case "SPACE_BETWEEN":
                    return AlignMode.SpaceBetween;
                case "BASELINE":
                    return AlignMode.Baseline;
            }

            throw new Exception("Cannot unmarshal type AlignMode: " + value);
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (AlignMode) untypedValue;
            switch (value)
            {
                case AlignMode.Auto:
                    serializer.Serialize(writer, "AUTO");
                    return;
                case AlignMode.Min:
                    serializer.Serialize(writer, "MIN");
                    return;
                case AlignMode.Center:
                    serializer.Serialize(writer, "CENTER");
                    return;
                case AlignMode.Max:
                    serializer.Serialize(writer, "MAX");
                    return;
                case AlignMode.SpaceBetween:
                    serializer.Serialize(writer, "SPACE_BETWEEN");
                    return;
                case AlignMode.Baseline:
                    serializer.Serialize(writer, "BASELINE");
                    return;
            }

            throw new Exception($"Cannot marshal type AlignMode: {value}");
        }
    }

    /// <summary>
    /// Converts NodeType through two public static helpers, so code outside JSON handling can map
    /// node-type strings with the same table that the serializer uses.
    /// </summary>
    public class NodeTypeConverter : JsonConverter
    {
        public static readonly NodeTypeConverter Singleton = new NodeTypeConverter();

        public override bool CanConvert(Type t) => t == typeof(NodeType) || t == typeof(NodeType?);

        /// <summary>
        /// Exact, case-sensitive lookup from node-type string to enum. For example, "COMPONENT_SET"
        /// gives NodeType.ComponentSet. Unlisted strings, and null, reach the exception.
        /// </summary>
        public static NodeType FromString(string value)
        {
            switch (value)
            {
                case "DOCUMENT":
                    return NodeType.Document;
                case "CANVAS":
                    return NodeType.Canvas;
                case "FRAME":
                    return NodeType.Frame;
                case "GROUP":
                    return NodeType.Group;
                case "VECTOR":
                    return NodeType.Vector;
                case "BOOLEAN_OPERATION":
                    return NodeType.BooleanOperation;
                case "STAR":
                    return NodeType.Star;
                case "LINE":
                    return NodeType.Line;
                case "ELLIPSE":
                    return NodeType.Ellipse;
                case "REGULAR_POLYGON":
                    return NodeType.RegularPolygon;
                case "RECTANGLE":
                    return NodeType.Rectangle;
                case "TEXT":
                    return NodeType.Text;
                case "SLICE":
                    return NodeType.Slice;
                case "COMPONENT":
                    return NodeType.Component;
                case "COMPONENT_SET":
                    return NodeType.ComponentSet;
                case "INSTANCE":
                    return NodeType.Instance;
                case "STICKY":
                    return NodeType.Sticky;
                case "SHAPE_WITH_TEXT":
                    return NodeType.ShapeWithText;
                case "CONNECTOR":
                    return NodeType.Connector;
                case "SECTION":
                    return NodeType.Section;
            }

            throw new Exception("Cannot unmarshal type NodeType: " + value);
        }

        /// <summary>
        /// A static overload taking a NodeType, separate from the instance object.ToString(). Calls
        /// with a NodeType argument inside this class bind here, and the strings it returns are
        /// exactly those FromString accepts.
        /// </summary>
        public static string ToString(NodeType value)
        {
            switch (value)
            {
                case NodeType.Document:
                    return "DOCUMENT";
                case NodeType.Canvas:
                    return "CANVAS";
                case NodeType.Frame:
                    return "FRAME";
                case NodeType.Group:
                    return "GROUP";
                case NodeType.Vector:
                    return "VECTOR";
                case NodeType.BooleanOperation:
                    return "BOOLEAN_OPERATION";
                case NodeType.Star:
                    return "STAR";
                case NodeType.Line:
                    return "LINE";
                case NodeType.Ellipse:
                    return "ELLIPSE";
                case NodeType.RegularPolygon:
                    return "REGULAR_POLYGON";
                case NodeType.Rectangle:
                    return "RECTANGLE";
                case NodeType.Text:
                    return "TEXT";
                case NodeType.Slice:
                    return "SLICE";
                case NodeType.Component:
                    return "COMPONENT";
                case NodeType.ComponentSet:
                    return "COMPONENT_SET";
                case NodeType.Instance:
                    return "INSTANCE";
                case NodeType.Sticky:
                    return "STICKY";
                case NodeType.ShapeWithText:
                    return "SHAPE_WITH_TEXT";
                case NodeType.Connector:
                    return "CONNECTOR";
                case NodeType.Section:
                    return "SECTION";
            }

            throw new Exception($"Cannot marshal type NodeType: {value}");
        }

        /// <summary>
        /// Handles JSON null first, then hands the string to FromString, so serialization and
        /// direct calls share one mapping and one failure mode.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t,
            object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var str = serializer.Deserialize<string>(reader);
            return FromString(str);
        }

        /// <summary>
        /// Writes null for a null value; otherwise converts through the static ToString, which
        /// throws for an enum value it does not list.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (NodeType) untypedValue;
            var str = ToString(value);
            serializer.Serialize(writer, str);
        }
    }

    /// <summary>
    /// Converts StyleType. Unlike the other converters here, its reader upper-cases the input and
    /// its writer emits a lower-case code for Stroke, so matching is case-insensitive on read.
    /// </summary>
    public class StyleTypeConverter : JsonConverter
    {
        public static readonly StyleTypeConverter Singleton = new StyleTypeConverter();

        public override bool CanConvert(Type t) => t == typeof(StyleType) || t == typeof(StyleType?);

        /// <summary>
        /// Maps an upper-case style code to the enum. FILL and FILLS are separate members. Both
        /// "STROKE" and "stroke" map to Stroke, but during JSON reads only the upper-case form
        /// arrives, because ReadJson upper-cases first.
        /// </summary>
        public static StyleType FromString(string value)
        {
            switch (value)
            {
                case "FILL":
                    return StyleType.Fill;
                case "FILLS":
                    return StyleType.Fills;
                case "TEXT":
                    return StyleType.Text;
                case "EFFECT":
                    return StyleType.Effect;
                case "GRID":
                    return StyleType.Grid;
                // The lower-case label matters only for direct callers of FromString; the JSON
                // path never passes it lower-case text.
                case "STROKE":
                case "stroke":
                    return StyleType.Stroke;
            }

            throw new Exception("Cannot unmarshal type StyleType: " + value);
        }

        /// <summary>
        /// Inverse mapping used by WriteJson. All members come out upper case except Stroke, which
        /// comes out as "stroke".
        /// </summary>
        public static string ToString(StyleType value)
        {
            switch (value)
            {
                case StyleType.Fill:
                    return "FILL";
                case StyleType.Fills:
                    return "FILLS";
                case StyleType.Text:
                    return "TEXT";
                case StyleType.Effect:
                    return "EFFECT";
                case StyleType.Grid:
                    return "GRID";
                // Writes Stroke in lower case. It still round-trips: ReadJson turns "stroke" into
                // "STROKE", which FromString maps back to StyleType.Stroke.
                case StyleType.Stroke:
                    return "stroke";
            }

            throw new Exception($"Cannot marshal type StyleType: {value}");
        }

        /// <summary>
        /// Returns null for a JSON null; otherwise normalises case before lookup, so "effect",
        /// "Effect" and "EFFECT" all give StyleType.Effect.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            // ToUpper runs on the deserialized string before the table lookup; this is what makes
            // mixed-case input acceptable.
            var str = serializer.Deserialize<string>(reader).ToUpper();
            return FromString(str);
        }

        /// <summary>
        /// Writes null as JSON null and every other value through ToString, so Stroke is emitted
        /// lower case and the rest upper case.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }

            var value = (StyleType) untypedValue;
            serializer.Serialize(writer, ToString(value));
        }
    }
}
