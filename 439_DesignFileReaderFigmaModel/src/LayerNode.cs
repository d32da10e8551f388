/*
 * Abstract base for layer nodes: it carries the JSON layer, autolayout and mask fields and derives
 * answers from them. Every corner getter goes through GetCorner, which yields radii only for
 * layers whose HasClippedContent is true. EqualStyle compares two layers through the style
 * getters. GetDestinationArtboardID turns the first click reaction into a link target and falls
 * back to the older transition field. WrapMode maps the autolayout wrap flag to the shared wrap
 * enum.
 */
using System.Collections.Generic;
using System.Linq;
using DesignFileReader.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DesignFileReader.FigmaModel
{
    public abstract class LayerNode : Node
    {
        protected LayerNode() : base() { }

        #region Json metadata

        /// <summary>
        /// Non-nullable flags and paddings keep their default (false or 0) when the JSON key is
        /// absent, and NullValueHandling.Ignore also skips an explicit null.
        /// </summary>
        [JsonProperty("locked", NullValueHandling = NullValueHandling.Ignore)]
        public bool Locked { get; set; }

        [JsonProperty("cornerRadius", NullValueHandling = NullValueHandling.Ignore)]
        public double? CornerRadius { get; set; }

        [JsonProperty("rectangleCornerRadii", NullValueHandling = NullValueHandling.Ignore)]
        public IList<long> RectangleCornerRadii { get; set; }

        [JsonProperty("blendMode", NullValueHandling = NullValueHandling.Ignore)]
        public BlendMode? BlendMode { get; set; }

        [JsonProperty("preserveRatio", NullValueHandling = NullValueHandling.Ignore)]
        public bool PreserveRatio { get; set; }

        [JsonProperty("layoutGrow", NullValueHandling = NullValueHandling.Ignore)]
        public long? LayoutGrow { get; set; }

        [JsonProperty("layoutAlign", NullValueHandling = NullValueHandling.Ignore)]
        public LayoutAlign? LayoutAlign { get; set; }

        [JsonProperty("transitionNodeID", NullValueHandling = NullValueHandling.Ignore)]
        public string TransitionNodeID { get; set; }

        [JsonProperty("transitionDuration", NullValueHandling = NullValueHandling.Ignore)]
        public double? TransitionDuration { get; set; }

        [JsonProperty("clipsContent", NullValueHandling = NullValueHandling.Ignore)]
        public bool? ClipsContent { get; set; }

        // Autolayout properties
        [JsonProperty("layoutMode", NullValueHandling = NullValueHandling.Ignore)]
        public LayoutMode? LayoutMode { get; set; }

        [JsonProperty("layoutWrap", NullValueHandling = NullValueHandling.Ignore)]
        public LayoutWrap? LayoutWrap { get; set; }

        [JsonProperty("primaryAxisSizingMode", NullValueHandling = NullValueHandling.Ignore)]
        public SizingMode? PrimaryAxisSizingMode { get; set; }

        [JsonProperty("counterAxisSizingMode", NullValueHandling = NullValueHandling.Ignore)]
        public SizingMode? CounterAxisSizingMode { get; set; }

        [JsonProperty("primaryAxisAlignItems", NullValueHandling = NullValueHandling.Ignore)]
        public AlignMode? PrimaryAxisAlignItems { get; set; }

        [JsonProperty("counterAxisAlignItems", NullValueHandling = NullValueHandling.Ignore)]
        public AlignMode? CounterAxisAlignItems { get; set; }

        [JsonProperty("counterAxisAlignContent", NullValueHandling = NullValueHandling.Ignore)]
        public AlignMode? CounterAxisAlignContent { get; set; }

        [JsonProperty("counterAxisSpacing", NullValueHandling = NullValueHandling.Ignore)]
        public double? CounterAxisSpacing { get; set; }

        [JsonProperty("paddingLeft", NullValueHandling = NullValueHandling.Ignore)]
        public double PaddingLeft { get; set; }

        [JsonProperty("paddingRight", NullValueHandling = NullValueHandling.Ignore)]
        public double PaddinRight { get; set; }

        [JsonProperty("paddingTop", NullValueHandling = NullValueHandling.Ignore)]
        public double PaddingTop { get; set; }

        [JsonProperty("paddingBottom", NullValueHandling = NullValueHandling.Ignore)]
        public double PaddingBottom { get; set; }

        [JsonProperty("horizontalPadding", NullValueHandling = NullValueHandling.Ignore)]
        public double HorizontalPadding { get; set; }

        [JsonProperty("verticalPadding", NullValueHandling = NullValueHandling.Ignore)]
        public double VerticalPadding { get; set; }

        [JsonProperty("itemSpacing", NullValueHandling = NullValueHandling.Ignore)]
        public double ItemSpacing { get; set; }

        [JsonProperty("layoutGrids", NullValueHandling = NullValueHandling.Ignore)]
        public IList<LayoutGrid> LayoutGrids { get; set; }

        [JsonProperty("overflowDirection", NullValueHandling = NullValueHandling.Ignore)]
        public OverflowDirection OverflowDirection { get; set; }

        [JsonProperty("isMask", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsMask { get; set; }

        [JsonProperty("isMaskOutline", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsMaskOutline { get; set; }

        /// <summary>
        /// True when the layer has a non-empty fill or border color or explicitly clips its
        /// content; a null ClipsContent counts as false. GetCorner returns radii only in this case.
        /// </summary>
        [JsonIgnore]
        public virtual bool HasClippedContent => this.GetFillColor()?.Length > 0 || this.GetBorderColor()?.Length > 0 || (ClipsContent ?? false);

        /// <summary>
        /// Returns the radius for corner idx, or -1.0 when none applies. Distinct per-corner values
        /// win; otherwise the single CornerRadius is used. Example: radii [4,4,8,8] have 2 distinct
        /// values, so idx 2 returns 8; radii [4,4,4,4] or a missing list fall through to
        /// CornerRadius.
        /// </summary>
        protected virtual double GetCorner(int idx)
        {
            if (HasClippedContent)
            {
                // A null list makes the comparison null, which counts as false, so uniform or
                // absent radii defer to CornerRadius.
                if (RectangleCornerRadii?.Distinct()?.Count() > 1)
                {
                    return RectangleCornerRadii.ElementAt(idx);
                }
                else if (CornerRadius.HasValue)
                {
                    return CornerRadius.Value;
                }
            }

            // Reached when content is not clipped or when no radius is set at all.
            return -1.0;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Reports whether two layers share the same text, border and fill styling; it stops at the
        /// first differing property and returns false for a null argument.
        /// </summary>
        public bool EqualStyle(LayerNode node)
        {
            if (node == null)
            {
                return false;
            }

            if (GetCharacterSpacing() != node.GetCharacterSpacing())
            {
                return false;
            }
            if (GetFontFamily() != node.GetFontFamily())
            {
                return false;
            }
            if (GetFontSize() != node.GetFontSize())
            {
                return false;
            }
            var textDec = GetTextDecorations();
            var otherTextDec = node.GetTextDecorations();

            // Compares text decorations as sets: the symmetric difference must be empty, so order
            // and duplicates do not matter. Example: {a, a} against {a} leaves nothing on either
            // side and passes.
            if (textDec.Except(otherTextDec).Union(otherTextDec.Except(textDec)).Any())
            {
                return false;
            }

            if (GetLineHeight() != node.GetLineHeight())
            {
                return false;
            }
            if (GetParagraphAlign() != node.GetParagraphAlign())
            {
                return false;
            }
            if (GetVerticalParagraphAlign() != node.GetVerticalParagraphAlign())
            {
                return false;
            }
            if (GetBorderThickness() != node.GetBorderThickness())
            {
                return false;
            }
            if (GetBorderColor() != node.GetBorderColor())
            {
                return false;
            }
            if (GetBorderStyle() != node.GetBorderStyle())
            {
                return false;
            }
            if (GetFillColor() != node.GetFillColor())
            {
                return false;
            }
            if (GetFillImage() != node.GetFillImage())
            {
                return false;
            }

            // The gradient is compared with Equals rather than !=, so the check uses whatever
            // Equals the gradient type defines.
            var gradient = GetGradient();
            var otherGradient = node.GetGradient();
            if (!gradient.Equals(otherGradient))
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Resolves where a click on this layer leads: it takes the first reaction whose trigger is
        /// ON_CLICK, then that reaction's first action. BACK yields the literal back, URL yields
        /// the action's non-empty Url and NODE yields its non-empty DestinationId; any other case
        /// falls back to TransitionNodeID, which may be null.
        /// </summary>
        public override string GetDestinationArtboardID()
        {
            var reaction = Reactions.FirstOrDefault(reac => reac.Trigger.Type.Equals("ON_CLICK"));
            var action = reaction?.Actions?.FirstOrDefault();
            
            if (action != null)
            {
                switch (action.Type)
                {
                    case "BACK":
                        return "back";
                    case "URL":
                        if (action.Url?.Length > 0)
                        {
                            return action.Url;
                        }
                        // An empty or missing URL breaks out to the TransitionNodeID fallback
                        // instead of returning an empty target.
                        break;
                    case "NODE":
                        if (action.DestinationId?.Length > 0)
                        {
                            return action.DestinationId;
                        }
                        break;
                }
            }
            
            // deprecated
            return TransitionNodeID;
        }

        /// <summary>
        /// The four corner getters map to fixed indexes 0 to 3 in RectangleCornerRadii (top-left,
        /// top-right, bottom-right, bottom-left), so their order must match that list.
        /// </summary>
        public override double GetTopLeftCornerRadius()
        {
            return GetCorner(0);
        }

        public override double GetTopRightCornerRadius()
        {
            return GetCorner(1);
        }

        public override double GetBottomRightCornerRadius()
        {
            return GetCorner(2);
        }

        public override double GetBottomLeftCornerRadius()
        {
            return GetCorner(3);
        }

        [JsonIgnore]
        public override WrapType WrapMode
        {
            // Only an explicit WRAP maps to Wrap; a null or any other LayoutWrap value gives
            // NoWrap.
            get { return LayoutWrap == FigmaModel.LayoutWrap.WRAP ? WrapType.Wrap : WrapType.NoWrap; }
        }

        #endregion
    }
}
