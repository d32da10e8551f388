/*
 * Maps layers of a design document to and from JSON with Newtonsoft.Json and exposes them to the
 * rest of the reader through the IDesignFileObject family of interfaces. SketchObject holds the
 * serialized layer fields and turns them into reader values: rotation is negated, flip flags
 * become ±100 scales, and hex colors get the opacity of the whole parent chain folded in.
 * SketchContainer adds child layers and builds its child list, with z-orders, lazily on the first
 * GetChildren call, then caches it, so Parent links and Layers must be in place before that call.
 * Page, Artboard, Group and ShapeGroup specialise the container, set their default _class value
 * and add format-specific fields. Visitors walk the tree through Accept, and containers hand the
 * walk to a shared helper.
 */
using DesignFileReader.Interfaces;
using DesignFileReader.SketchModel.Interfaces;
using DesignFileReader.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SketchModel.Converters;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DesignFileReader.SketchModel
{
    internal class ConverterParagraph
    {
        /// <summary>
        /// Shared serializer settings. With MetadataPropertyHandling.Ignore, "$id", "$ref" and
        /// "$type" keys get no special treatment. With DateParseHandling.None, date-like strings
        /// read into untyped values stay strings. The ISO converter reads zoneless dates as UTC.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal}
            },
        };
    }

    /// <summary>
    /// Base class for every layer. OptIn means only members marked JsonProperty are read or
    /// written.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SketchObject : IDesignFileObject
    {
        /// <summary>
        /// Explicit Id override. While it is null, Id falls back to DoObjectID.
        /// </summary>
        private string m_Id;

        [JsonProperty("_class")]
        public virtual string Class { get; set; }

        [JsonProperty("do_objectID")]
        public virtual string DoObjectID { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("exportOptions")]
        public ExportOptions ExportOptions { get; set; }

        /// <summary>
        /// Private, yet still serialized because it is marked JsonProperty. Other code reaches it
        /// only through the four Frame* wrappers.
        /// </summary>
        [JsonProperty("frame")]
        private Rect Frame { get; set; }

        /// <summary>
        /// Reading with no frame gives 0. Setting any coordinate creates the Rect on demand, so
        /// partial assignment leaves the other fields at their Rect defaults.
        /// </summary>
        [JsonIgnore]
        public double FrameX { get => Frame?.X ?? 0; set { if (Frame == null) Frame = new Rect(); Frame.X = value; } }

        [JsonIgnore]
        public double FrameY { get => Frame?.Y ?? 0; set { if (Frame == null) Frame = new Rect(); Frame.Y = value; } }

        [JsonIgnore]
        public double FrameWidth { get => Frame?.Width ?? 0; set { if (Frame == null) Frame = new Rect(); Frame.Width = value; } }

        [JsonIgnore]
        public double FrameHeight { get => Frame?.Height ?? 0; set { if (Frame == null) Frame = new Rect(); Frame.Height = value; } }

        /// <summary>
        /// The stored value has the opposite sign to the one the reader uses. A stored 90 reads as
        /// -90, and setting 30 stores -30.
        /// </summary>
        [JsonIgnore]
        public int Rotation { get => -RotationValue; set => RotationValue = -value; }

        /// <summary>
        /// Any negative value sets the flip and anything else clears it. The magnitude is lost, so
        /// setting -50 reads back as -100.
        /// </summary>
        [JsonIgnore]
        public int ScaleX { get { return IsFlippedHorizontal ? -100 : 100; } set { IsFlippedHorizontal = value < 0; } }

        [JsonIgnore]
        public int ScaleY { get { return IsFlippedVertical ? -100 : 100; } set { IsFlippedVertical = value < 0; } }

        [JsonIgnore]
        public IDesignParent Parent { get; set; }

        /// <summary>
        /// Joins names from the root down with "/". An object with no parent yields "/" followed by
        /// its own name.
        /// </summary>
        [JsonIgnore]
        public string FullPath => (Parent == null ? "" : Parent.FullPath) + "/" + Name;

        [JsonProperty("isFixedToViewport")]
        public bool IsFixedToViewport { get; set; }

        [JsonProperty("isFlippedHorizontal")]
        public bool IsFlippedHorizontal { get; set; }

        [JsonProperty("isFlippedVertical")]
        public bool IsFlippedVertical { get; set; }

        [JsonProperty("isLocked")]
        public bool IsLocked { get; set; }

        [JsonProperty("isVisible")]
        public bool IsVisible { get; set; }

        [JsonProperty("layerListExpandedType")]
        public int LayerListExpandedType { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("nameIsFixed")]
        public bool NameIsFixed { get; set; }

        [JsonProperty("resizingConstraint")]
        public int ResizingConstraint { get; set; }

        [JsonProperty("originalObjectID")]
        public string OriginalObjectId { get; set; }

        [JsonProperty("resizingType")]
        public int ResizingType { get; set; }

        [JsonProperty("rotation")]
        public int RotationValue { get; set; }

        [JsonProperty("sharedStyleID")]
        public string SharedStyleID { get; set; }

        [JsonProperty("shouldBreakMaskChain")]
        public bool ShouldBreakMaskChain { get; set; }

        [JsonProperty("userInfo")]
        public Dictionary<string, object> UserInfo { get; set; }

        [JsonProperty("style")]
        public Style Style { get; set; }

        [JsonProperty("flow")]
        public Flow Flow { get; set; }

        /// <summary>
        /// The dynamic cast makes overload resolution happen at run time, so the Visit overload
        /// matching the object's actual type is chosen. The visitor can veto the visit first.
        /// </summary>
        public virtual void Accept(IVisitor visitor)
        {
            if (!visitor.IgnoreDesignFileObject(this))
                visitor.Visit((dynamic)this);
        }

        /// <summary>
        /// Walks up the parent chain and is true as soon as an ancestor implements
        /// IDesignFileSymbolMaster. The walk stops with false at the first parent that is not a
        /// SketchObject.
        /// </summary>
        protected bool m_IsSymbol
        {
            get
            {
                var p = Parent as SketchObject;
                if (p == null)
                {
                    return false;
                }
                if (p is IDesignFileSymbolMaster)
                {
                    return true;
                }
                return p.m_IsSymbol;
            }
        }

        #region IDesignFileObject
        [JsonIgnore]
        public string Id
        {
            get { return m_Id ?? DoObjectID; }
            set { m_Id = value; }
        }

        [JsonIgnore]
        public string ThemeClass { get; set; }
        #endregion

        #region IDesignPath
        [JsonIgnore]
        public int ZOrder { get; set; }
        #endregion

        /// <summary>
        /// Viewport pinning is dropped for anything inside a symbol master.
        /// </summary>
        [JsonIgnore]
        public bool HasFixedPosition => IsFixedToViewport && !m_IsSymbol;

        #region Visuals
        public IList<Fill> GetFills()
        {
            return Style?.Fills;
        }

        /// <summary>
        /// Multiplies the object's own context opacity by the full opacity of its parent, then by
        /// its own fill opacity, so every ancestor's factors count. Example: own 0.5, parent result
        /// 0.8, no fill opacity gives 0.4.
        /// </summary>
        public double GetOpacity()
        {
            double opacity = Style?.ContextSettings?.Opacity ?? 1;
            var p = Parent as SketchObject;
            if (p != null)
                opacity *= p.GetOpacity();
            opacity *= Style?.FillOpacity ?? 1;
            return opacity;
        }

        /// <summary>
        /// Folds the effective opacity into a "#RRGGBB" or "#RRGGBBAA" string. Anything shorter
        /// than 7 characters or not starting with "#" is returned unchanged.
        /// </summary>
        internal string AddColorOpacityIfNeeded(string hexColor)
        {
            if (hexColor == null || hexColor.Length < 7)
                return hexColor;

            if (!hexColor.StartsWith("#"))
                return hexColor;

            double opacity = GetOpacity();
            // At full opacity the color is returned exactly as given, so an existing alpha byte is
            // kept.
            if (opacity == 1)
                return hexColor;

            // An existing alpha byte at characters 7–8 is scaled; a 7-character color counts as
            // opaque. Example: "#FF0000" at 0.5 gives 127.5, truncated to 127, so the result is
            // "#FF00007F".
            double hexOpacity = hexColor.Length == 7 ? 1 : int.Parse(hexColor.Substring(7, 2), NumberStyles.HexNumber) / 255.0;
            hexOpacity *= opacity;
            string opacityHex = ((int)(hexOpacity * 255)).ToString("X2");
            return (hexColor.Substring(0, 7) + opacityHex);
        }

        /// <summary>
        /// Uses the style's background color as the fill.
        /// </summary>
        public virtual string GetFillColor()
        {
            string fillColor = Style?.BackgroundColor;

            return AddColorOpacityIfNeeded(fillColor);
        }

        public FillStyle GetFillStyle()
        {
            return Style?.FillPattern ?? FillStyle.Solid;
        }

        public string GetFillImage()
        {
            return Style?.FillImage;
        }

        public string GetBorderColor()
        {
            string borderColor = Style?.BorderColor;

            return AddColorOpacityIfNeeded(borderColor);
        }

        public double GetBorderThickness()
        {
            // -1 stands for "no border", and GetBorderStyle tests for it.
            return Style?.BorderWidth ?? -1;
        }

        public Gradient? GetGradient()
        {
            return Style?.Gradient;
        }

        /// <summary>
        /// Outer shadows come first, then inner ones, and disabled entries are skipped. Offsets and
        /// blur are truncated to integers. The result is an empty list, not null, when there are
        /// none.
        /// </summary>
        public IList<DesignFileReader.Interfaces.Shadow> GetShadows()
        {
            var shadows = new List<DesignFileReader.Interfaces.Shadow>();
            if (Style?.Shadows?.Count > 0)
            {
                foreach (var shadow in Style.Shadows.Where(x => x.IsEnabled))
                {
                    shadows.Add(new DesignFileReader.Interfaces.Shadow
                    {
                        Inner = false,
                        X = (int)shadow.OffsetX,
                        Y = (int)shadow.OffsetY,
                        Blur = (int)shadow.BlurRadius,
                        Spread = shadow.Spread,
                        Color = shadow.Color.Reference
                    });
                }
            }
            if (Style?.InnerShadows?.Count > 0)
            {
                foreach (var shadow in Style.InnerShadows.Where(sh => sh.IsEnabled))
                {
                    shadows.Add(new DesignFileReader.Interfaces.Shadow
                    {
                        Inner = true,
                        X = (int)shadow.OffsetX,
                        Y = (int)shadow.OffsetY,
                        Blur = (int)shadow.BlurRadius,
                        Spread = shadow.Spread,
                        Color = shadow.Color.Reference
                    });
                }
            }
            return shadows;
        }

        /// <summary>
        /// Classifies by the first dash length. A first entry of 5 or more means dashed and 1–4
        /// means dotted. Zero, an empty pattern or no pattern means solid, while a negative
        /// thickness yields "". Example: [6, 2] gives "dashed".
        /// </summary>
        public string GetBorderStyle()
        {
            if (GetBorderThickness() < 0)
                return "";

            var pattern = Style?.BorderOptions?.DashPattern;
            if (pattern != null && pattern.Count > 0)
            {
                int firstValue = int.Parse(pattern[0].ToString());

                if (firstValue >= 5)
                    return "dashed";
                if (firstValue >= 1)
                    return "dotted";
            }

            return "solid";
        }

        /// <summary>
        /// The text style's color is used only when there is no fill color.
        /// </summary>
        public virtual string GetTextColor()
        {
            string textColor = GetFillColor();

            if (textColor == null)
                textColor = Style?.TextStyle?.TextColor;

            return AddColorOpacityIfNeeded(textColor);
        }

        public string GetFontFamily()
        {
            return Style?.TextStyle?.Font?.FontDescriptorAttributes?.Name;
        }

        /// <summary>
        /// -1 when no font size is present.
        /// </summary>
        public long GetFontSize()
        {
            return Style?.TextStyle?.Font?.FontDescriptorAttributes?.Size ?? -1;
        }
        
        /// <summary>
        /// Code 1 maps to upper case and 2 to lower case. Missing or any other code means none.
        /// </summary>
        public TextTransformation GetTextTransformation()
        {
            switch (Style?.TextStyle?.Transformation ?? 0)
            {
                case 1: return TextTransformation.UpperCase;
                case 2: return TextTransformation.LowerCase;
                default: return TextTransformation.None;
            }
        }

        /// <summary>
        /// Only strikethrough style 1 is mapped. Otherwise the array is empty.
        /// </summary>
        public TextDecoration[] GetTextDecorations()
        {
            var decorations = new List<TextDecoration>();
            if (Style?.TextStyle?.EncodedAttributes?.StrikethroughStyle == 1)
            {
                decorations.Add(TextDecoration.Strikethrough);
            }
            return decorations.ToArray();
        }

        /// <summary>
        /// ParagraphStyle wins, and NSParagraphStyle is consulted only when ParagraphStyle is
        /// absent. With neither, the result is Left, so it is never null.
        /// </summary>
        public ParagraphAlign? GetParagraphAlign()
        {
            ParagraphAlign result = ParagraphAlign.Left;
            var paragraphStyle = Style?.TextStyle?.ParagraphStyle;
            if (paragraphStyle != null)
            {
                result = paragraphStyle.Alignment;
            }
            else
            {
                var nsParagraphStyle = Style?.TextStyle?.NSParagraphStyle;
                if (nsParagraphStyle != null)
                {
                    result = nsParagraphStyle.NsAlignment;
                }
            }
            return result;
        }


        /// <summary>
        /// Code 0 gives Bottom and 1 gives Top. Code 2, a missing value or any other code gives
        /// Center.
        /// </summary>
        public virtual VerticalParagraphAlign? GetVerticalParagraphAlign()
        {
            VerticalParagraphAlign result = VerticalParagraphAlign.Center;
            if (Style?.TextStyle?.VerticalAlignment == 0)
            {
                result = VerticalParagraphAlign.Bottom;
            }
            else if (Style?.TextStyle?.VerticalAlignment == 1)
            {
                result = VerticalParagraphAlign.Top;
            }
            else if (Style?.TextStyle?.VerticalAlignment == 2)
            {
                result = VerticalParagraphAlign.Center;
            }
            return result;
        }

        public double GetCharacterSpacing()
        {
            return Style?.TextStyle?.Kerning ?? 0;
        }

        /// <summary>
        /// Line height comes from the paragraph's maximum line height, and is 0 when absent.
        /// </summary>
        public double GetLineHeight()
        {
            return Style?.TextStyle?.ParagraphStyle?.MaximumLineHeight ?? 0;
        }

        /// <summary>
        /// True when any export format has a scale of exactly 1. Artboards override this to always
        /// return false.
        /// </summary>
        public virtual bool IsExportedAsImage()
        {
            var result = false;
            if (ExportOptions != null)
            {
                var formats = ExportOptions.ExportFormats;
                result = formats?.Any(x => x.Scale == 1) ?? false;
            }
            return result;
        }
		#endregion

		#region Prototyping
		public string GetDestinationArtboardID()
		{
			return Flow?.DestinationArtboardID;
		}

		/// <summary>
		/// Animation codes are strings "0" to "3". Null or any other value gives Instant.
		/// </summary>
		public AnimationType GetAnimationType()
		{
			switch (Flow?.AnimationType)
			{
				case "0": return AnimationType.Push;
				case "1": return AnimationType.SlideFromLeft;
				case "2": return AnimationType.SlideFromRight;
				case "3": return AnimationType.SlideFromBottom;
				default: return AnimationType.Instant;
			}
		}
		#endregion

		#region Rectangle
		/// <summary>
		/// Plain layers have square corners. Subclasses override these getters to report radii.
		/// </summary>
		public virtual double GetBottomLeftCornerRadius()
		{
			return 0;
		}

		public virtual double GetBottomRightCornerRadius()
		{
			return 0;
		}

		public virtual double GetTopLeftCornerRadius()
		{
			return 0;
		}

		public virtual double GetTopRightCornerRadius()
		{
			return 0;
		}
		#endregion
	}

    /// <summary>
    /// Adds child layers to a layer. Order = 2 writes these properties after members with a lower
    /// order.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SketchContainer : SketchObject, IDesignFileContainer
    {
        /// <summary>
        /// Cache filled on the first GetChildren call. Later edits to Layers are not reflected in
        /// it.
        /// </summary>
        private IList<IDesignFileObject> m_Children;

        [JsonProperty("hasClickThrough", Order = 2)]
        public bool HasClickThrough { get; set; }

        [JsonProperty("layers", Order = 2)]
        [JsonConverter(typeof(JsonSketchListConverter<SketchObject>))]
        public IList<SketchObject> Layers { get; set; }

        [JsonProperty("backgroundColor", Order = 2)]
        public Color BackgroundColor { get; set; }

        [JsonProperty("hasBackgroundColor", Order = 2)]
        public bool? HasBackgroundColor { get; set; }

        #region ISketchObject
        /// <summary>
        /// For layers exported as an image, children keep Layers order and no z-order is assigned.
        /// Otherwise z-orders are computed in one pass over the layers.
        /// </summary>
        public IList<IDesignFileObject> GetChildren()
        {
            if (m_Children == null)
            {
                if (IsExportedAsImage())
                {
                    m_Children = Layers.ToList<IDesignFileObject>();
                }
                else
                {
                    var layers = new List<IDesignFileObject>();
                    foreach (var currentLayer in Layers)
                    {
                        // Finds the most recently added earlier layer whose frame strictly
                        // overlaps this one; edges that only touch do not count. The new layer
                        // goes one level above it, or 0 if none overlaps. Example: A(0,0,10,10)
                        // gets 0, B(5,5,10,10) overlaps A and gets 1, C(20,0,5,5) gets 0.
                        var prevLayer = layers.LastOrDefault(layer => currentLayer.FrameX < layer.FrameX + layer.FrameWidth && 
                                                                      currentLayer.FrameX + currentLayer.FrameWidth > layer.FrameX &&
                                                                      currentLayer.FrameY < layer.FrameY + layer.FrameHeight && 
                                                                      currentLayer.FrameY + currentLayer.FrameHeight > layer.FrameY);

                        currentLayer.ZOrder = prevLayer == null ? 0 : prevLayer.ZOrder + 1;
                        layers.Add(currentLayer);
                    }

                    m_Children = layers;
                }
            }

            return m_Children;
        }
        #endregion

        public string GetBackgroundColor()
        {
            // A missing HasBackgroundColor counts as true. Only an explicit false suppresses the
            // color.
            var color = HasBackgroundColor != false ? BackgroundColor?.ToRGBString() : null;

            return AddColorOpacityIfNeeded(color);
        }

        public string GetBackgroundImage()
        {
            // A container's background image is its own fill image.
            return base.GetFillImage();
        }

        public override void Accept(IVisitor visitor)
        {
            // Containers delegate the walk to the shared helper instead of the base class's
            // dynamic dispatch.
            DesignFileReaderHelper.VisitIDesignParent(visitor, this);
        }

        #region IDesignFileObject
        [JsonIgnore]
        public bool ContainerCreated { get; set; }

        /// <summary>
        /// Containers always report square wrapping.
        /// </summary>
        [JsonIgnore]
        public WrapType WrapMode { get { return WrapType.Square; } }
        #endregion
    }

    /// <summary>
    /// A top-level page. Order = 4 writes these after container members, and
    /// DefaultValueHandling.Ignore leaves false booleans out of the output.
    /// </summary>
    public class Page : SketchContainer, IDesignFilePage
    {
        [JsonProperty("grid", Order = 4)]
        public SimpleGrid Grid { get; set; }

        [JsonProperty("horizontalRulerData", Order = 4)]
        public RulerData HorizontalRulerData { get; set; }

        [JsonProperty("includeBackgroundColorInExport", Order = 4, DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IncludeBackgroundColorInExport { get; set; }

        [JsonProperty("includeInCloudUpload", Order = 4, DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IncludeInCloudUpload { get; set; }

        [JsonProperty("layout", Order = 4)]
        public LayoutGrid Layout { get; set; }

        [JsonProperty("resizesContent", Order = 4, DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool ResizesContent { get; set; }

        [JsonProperty("verticalRulerData", Order = 4)]
        public RulerData VerticalRulerData { get; set; }

        public override string Class { get; set; } = "page";

        /// <summary>
        /// Formats as "Name:Id".
        /// </summary>
        public override string ToString()
        {
            return Name + ":" + Id;
        }
    }

    public class Artboard : SketchContainer, IDesignFileArtboard
    {
        [JsonProperty("grid", Order = 4)]
        public SimpleGrid Grid { get; set; }

        [JsonProperty("horizontalRulerData", Order = 4)]
        public RulerData HorizontalRulerData { get; set; }

        [JsonProperty("includeBackgroundColorInExport", Order = 4, DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IncludeBackgroundColorInExport { get; set; }

        [JsonProperty("includeInCloudUpload", Order = 4, DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IncludeInCloudUpload { get; set; }

        [JsonProperty("layout", Order = 4)]
        public LayoutGrid Layout { get; set; }

        /// <summary>
        /// Unlike Page, this flag has no DefaultValueHandling.Ignore, so a false value is still
        /// written.
        /// </summary>
        [JsonProperty("resizesContent", Order = 4)]
        public bool ResizesContent { get; set; }

        [JsonProperty("verticalRulerData", Order = 4)]
        public RulerData VerticalRulerData { get; set; }

        public override string Class { get; set; } = "artboard";

        /// <summary>
        /// Artboards are never treated as a single image, so GetChildren always assigns them
        /// z-orders.
        /// </summary>
        public override bool IsExportedAsImage()
        {
            return false;
        }
    }

    public class Group : SketchContainer, IDesignFileGroup
    {
        /// <summary>
        /// Default _class value for groups. The JSON value replaces it when present.
        /// </summary>
        public override string Class { get; set; } = "group";
    }

    /// <summary>
    /// Nullable fields let an absent value be told apart from false or 0.
    /// </summary>
    public class ShapeGroup : SketchContainer, IDesignFileShapeGroup
    {
        [JsonProperty("clippingMaskMode", Order = 4)]
        public int? ClippingMaskMode { get; set; }

        [JsonProperty("hasClippingMask", Order = 4)]
        public bool? HasClippingMask { get; set; }

        [JsonProperty("windingRule", Order = 4)]
        public int? WindingRule { get; set; }

        public override string Class { get; set; } = "shapeGroup";
    }
}
