/*
 * Abstract base for geometric layers. It adds fill and stroke geometry paths and stroke cap, join
 * and miter settings read from JSON, and the miter angle keeps its initial value when the JSON
 * omits it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DesignFileReader.FigmaModel
{
    public abstract class ShapeNode : LayerNode
    {
        [JsonProperty("transitionEasing", NullValueHandling = NullValueHandling.Ignore)]
        public EasingType? TransitionEasing { get; set; }
        [JsonProperty("fillGeometry", NullValueHandling = NullValueHandling.Ignore)]
        public IList<Path> FillGeometry { get; set; }
        /// <summary>
        /// Cap and join are non-nullable enums, so a missing or null JSON value leaves them at the
        /// enum default.
        /// </summary>
        [JsonProperty("strokeCap", NullValueHandling = NullValueHandling.Ignore)]
        public StrokeCapType StrokeCap { get; set; }
        [JsonProperty("strokeJoin", NullValueHandling = NullValueHandling.Ignore)]
        public StrokeJoinType StrokeJoin { get; set; }
        /// <summary>
        /// stroke miter angle (default value)
        /// </summary>
        [JsonProperty("strokeMiterAngle", NullValueHandling = NullValueHandling.Ignore)]
        public double StrokeMiterAngle { get; set; } = 28.96;
        [JsonProperty("strokeGeometry", NullValueHandling = NullValueHandling.Ignore)]
        public IList<Path> StrokeGeometry { get; set; }

        protected ShapeNode() : base() { }

        /// <summary>
        /// Every shape reports clipped content regardless of its data, so any check on
        /// HasClippedContent passes for shapes.
        /// </summary>
        public override bool HasClippedContent { get => true;  }
    }
}
