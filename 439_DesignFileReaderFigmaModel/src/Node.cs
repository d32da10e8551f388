/*
 * Wraps one parsed design-tree node and turns its raw JSON fields into the layout and style values
 * the reader's interfaces ask for. After deserialization, Postprocess must run once from the top
 * of the tree. It makes each bounding box relative to its parent, sets ParentId and registers
 * every node in Root.Elements. Tolerance, ResizingConstraint, IsBackgroundOf, the style lookups
 * and the ParentId-based path all read that shared registry. Parent-relative frames let the
 * constraint, background and overlap checks compare a child against (0,0) and the parent's size.
 * GetChildren, ResizingConstraint and Tolerance cache their first result, so later changes to
 * frames or children are not reflected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DesignFileReader.FigmaModel.Utils;
using DesignFileReader.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace DesignFileReader.FigmaModel
{
	/// <summary>
	/// Abstract base for every node type; NodeConverter picks the concrete subclass, and subclasses
	/// override the virtual style, path and constraint members.
	/// </summary>
	[JsonConverter(typeof(NodeConverter))]
	public abstract class Node : IDesignFileObject, IVisitable, IDesignPath
	{
		#region JSON fields
		[JsonProperty("visible")]
		public bool Visible { get; set; } = true;

		[JsonProperty("children", NullValueHandling = NullValueHandling.Ignore)]
		public IList<Node> Children { get; set; } = new List<Node>();

		[JsonProperty("styles", NullValueHandling = NullValueHandling.Ignore)]
		public IDictionary<StyleType, string> Styles { get; set; } = new Dictionary<StyleType, string>();

		[JsonProperty("absoluteBoundingBox", NullValueHandling = NullValueHandling.Ignore)]
		public Rectangle AbsoluteBoundingBox { get; set; } = new Rectangle();

		[JsonProperty("relativeTransform", NullValueHandling = NullValueHandling.Ignore)]
		[JsonConverter(typeof(TransformConverter))]
		public Transform RelativeTransform { get; set; } = new Transform();

		#endregion JSON fields


		#region Common attributes

		public virtual NodeType Type { get; set; }
		[JsonProperty("id")]
		public string Id { get; set; }
		[JsonProperty("name")]
		public string Name { get; set; }
		[JsonProperty("fills", NullValueHandling = NullValueHandling.Ignore)]
		public IList<Paint> Fills { get; set; }
		[JsonProperty("strokes", NullValueHandling = NullValueHandling.Ignore)]
		public IList<Paint> Strokes { get; set; }
		[JsonProperty("strokeWeight", NullValueHandling = NullValueHandling.Ignore)]
		public double? StrokeWeight { get; set; }
		[JsonProperty("strokeDashes", NullValueHandling = NullValueHandling.Ignore)]
		public IList<long> StrokeDashes { get; set; }
		[JsonProperty("strokeAlign", NullValueHandling = NullValueHandling.Ignore)]
		public StrokeAlign? StrokeAlign { get; set; }
		[JsonProperty("style", NullValueHandling = NullValueHandling.Ignore)]
		public TypeStyle Style { get; set; }
		[JsonProperty("opacity", NullValueHandling = NullValueHandling.Ignore)]
		public double? Opacity { get; set; }
		[JsonProperty("size", NullValueHandling = NullValueHandling.Ignore)]
		public Vector Size { get; set; }
		[JsonProperty("constraints", NullValueHandling = NullValueHandling.Ignore)]
		public LayoutConstraint Constraints { get; set; }
		[JsonProperty("effects", NullValueHandling = NullValueHandling.Ignore)]
		public IList<Effect> Effects { get; set; }
		[JsonProperty("exportSettings", NullValueHandling = NullValueHandling.Ignore)]
		public IList<ExportSetting> ExportSettings { get; set; }
		[JsonProperty("isFixed", NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsFixed { get; set; }
		[JsonProperty("scrollBehavior", NullValueHandling = NullValueHandling.Ignore)]
		public ScrollBehaviorType? ScrollBehavior { get; set; }
		[JsonProperty("itemReverseZIndex", NullValueHandling = NullValueHandling.Ignore)]
		public bool ItemReverseZIndex { get; set; }
		[JsonProperty("sharedPluginData", NullValueHandling = NullValueHandling.Ignore)]
		public IDictionary<string, object> SharedPluginData { get; set; }


		/// <summary>
		/// Key under SharedPluginData where rotation and reactions are looked up as string values.
		/// </summary>
		private const string GX_PLUGIN_NAMESPACE = "com.elderen.designops.prototyper";

		/// <summary>
		/// Converts the plugin entry to a string dictionary only when it is a JObject; a missing or
		/// differently shaped entry yields a new empty dictionary, so readers can call TryGetValue
		/// without null checks.
		/// </summary>
		protected Dictionary<string, string> GxPluginData
		{
			get
			{
				if (SharedPluginData != null && SharedPluginData.TryGetValue(GX_PLUGIN_NAMESPACE, out var data) && data is JObject pluginData)
					return pluginData.ToObject<Dictionary<string, string>>();
				return new Dictionary<string, string>();
			}
		}


		[JsonIgnore]
		public FigmaRoot Root { get; internal set; }

		[JsonIgnore]
		public string ParentId { get; internal set; }


		private const int MAX_TOLERANCE = 4;

		private int? m_Tolerance;

		/// <summary>
		/// Pixel slack for edge comparisons, inherited from the nearest ancestor below the canvas.
		/// A top-level frame picks it by area: 375×812 = 304500 falls under 500000 and gives 2,
		/// while 1440×900 = 1296000 gives MAX_TOLERANCE.
		/// </summary>
		[JsonIgnore]
		public int Tolerance
		{
			get
			{
				if (!m_Tolerance.HasValue)
				{
					// Needs Root and a registered parent, so this only works after Postprocess; a
					// node whose parent is a CanvasNode is treated as top level.
					if (Root.Elements.TryGetValue(ParentId, out var parent) && !(parent is CanvasNode))
					{
						m_Tolerance = parent.Tolerance;
					}
					else
					{
						var area = FrameWidth * FrameHeight;
						if (area < 50000)
						{
							m_Tolerance = 1;
						}
						else if (area < 500000)
						{
							m_Tolerance = 2;
						}
						else
						{
							m_Tolerance = MAX_TOLERANCE;
						}
					}
				}

				return m_Tolerance.Value;
			}
		}

		/// <summary>
		/// Recursive pass that turns absolute coordinates into parent-relative ones. Example: a
		/// panel at (100,200) gets offset (100,200) and ends at (0,0); its child at (130,250)
		/// becomes (30,50) and passes offset (130,250), so a grandchild at (140,260) becomes
		/// (10,10).
		/// </summary>
		internal void Postprocess(FigmaRoot root, (double, double) offset)
		{
			// A set Root marks the node as already processed, so a second call cannot subtract the
			// offset twice.
			if (Root != null)
				return;

			// Panels reset the offset to their own absolute position, so each panel becomes its
			// own origin; their stroke weight is also forced to 0.
			if (this is PanelNode)
			{
				StrokeWeight = 0;
				offset = (AbsoluteBoundingBox.X, AbsoluteBoundingBox.Y);
			}
			Root = root;
			AbsoluteBoundingBox.X -= offset.Item1;
			AbsoluteBoundingBox.Y -= offset.Item2;
			offset.Item1 += AbsoluteBoundingBox.X;
			offset.Item2 += AbsoluteBoundingBox.Y;

			// Rebuilds the list with OfType, which drops null entries before the children are
			// walked.
			Children = Children.OfType<Node>().ToList();
			foreach (var child in Children)
			{
				child.ParentId = Id;
				child.Postprocess(root, offset);
			}

			// Registration happens after the children are processed, so every descendant is in
			// Root.Elements before its parent.
			Root.Elements[Id] = this;
		}

        #endregion Common attributes


        #region Overrides

        public override string ToString()
        {
            return $"{Id}:{Name}:{Type}";
        }

        #endregion Overrides


        #region Public methods

        /// <summary>
        /// Rounds halves away from zero: 2.5 becomes 3 and -2.5 becomes -3.
        /// </summary>
        protected int _RoundToInt(double x)
        {
            return (int)Math.Round(x, MidpointRounding.AwayFromZero);
        }

        private static PaintType[] s_GradientTypes = new PaintType[] {
            PaintType.GradientLinear,
            PaintType.GradientRadial,
            PaintType.GradientAngular
        };

        // color1, position1, ... colorN, positionN
        protected Gradient? _GetGradient(IList<Paint> paints)
        {
            // Takes the first visible linear, radial or angular paint that has at least one
            // coloured stop; solid and image paints are skipped.
            var paint = paints?
                .FirstOrDefault(x => x.Visible && s_GradientTypes.Contains(x.Type) && x.GradientStops.Count(d => d.Color != null) > 0);
            if (paint == null)
                return null;

            // Stops are sorted by position, each colour carries the paint opacity, and positions
            // are rounded to three decimals.
            var stops = paint.GradientStops
                .OrderBy(x => x.Position)
                .Select(x => (x.Color.ToRGBString(paint.Opacity), Math.Round(x.Position, 3)))
                .ToList();

            var type = paint.Type switch
            {
                PaintType.GradientLinear => GradientType.Linear,
                PaintType.GradientRadial => GradientType.Radial,
                _ => GradientType.Angular,
            };
            // Reads the first two handles as the gradient line and the third as the ellipse
            // handle, so the paint needs at least three handle positions.
            var start = (paint.GradientHandlePositions[0].X, paint.GradientHandlePositions[0].Y);
            var end = (paint.GradientHandlePositions[1].X, paint.GradientHandlePositions[1].Y);
            if (type == GradientType.Angular)
            {
                // For angular gradients the end handle is turned a quarter turn around the start
                // handle before being stored.
                end = RotatePoint(end, start, -90);
            }
            var ellipseStart = (0, 0);
            var ellipseEnd = (paint.GradientHandlePositions[2].X, paint.GradientHandlePositions[2].Y);
            // Distance from (0,0) to the third handle, rounded to three decimals; a handle at
            // (0.3, 0.4) gives 0.5.
            var ellipseLenght = Math.Round(Math.Sqrt(Math.Pow(ellipseStart.Item1 - ellipseEnd.Item1, 2) + Math.Pow(ellipseStart.Item2 - ellipseEnd.Item2, 2)), 3);

            return new Gradient
            {
                Type = type,
                StartPoint = start,
                EndPoint = end,
                EllipseLenght = ellipseLenght,
                Stops = stops,
            };
        }

        /// <summary>
        /// Standard 2D rotation of p around o by deg degrees. With p=(1,0), o=(0,0), deg=-90, cos
        /// is about 0 and sin is -1, giving about (0,-1).
        /// </summary>
        private (double, double) RotatePoint((double, double) p, (double, double) o, double deg)
        {
            double radians = deg * Math.PI / 180.0;
            double cos = Math.Cos(radians), sin = Math.Sin(radians);
            return (cos * (p.Item1 - o.Item1) - sin * (p.Item2 - o.Item2) + o.Item1,
                    sin * (p.Item1 - o.Item1) + cos * (p.Item2 - o.Item2) + o.Item2);
        }

        /// <summary>
        /// A style id counts only if the node references one for this type and Root.Styles holds a
        /// style of the same type. Otherwise Fills falls back to Fill and Strokes to Stroke, and
        /// the recursion ends because Fill and Stroke have no synonym.
        /// </summary>
        internal bool TryGetStyleId(StyleType styleType, out string styleId)
        {
            if (Styles.TryGetValue(styleType, out styleId)
                    && Root.Styles.TryGetValue(styleId, out var style)
                    && style.StyleType == styleType)
                return true;
            if (STYLE_TYPE_SYNONYM.TryGetValue(styleType, out var synonym))
                return TryGetStyleId(synonym, out styleId);
            return false;
        }

        readonly static Dictionary<StyleType, StyleType> STYLE_TYPE_SYNONYM = new Dictionary<StyleType, StyleType>
        {
            { StyleType.Fills, StyleType.Fill },
            { StyleType.Strokes, StyleType.Stroke }
        };

        /// <summary>
        /// Returns the style id itself as the colour reference, but only when the style's
        /// definition node yields a non-empty fill colour; callers fall back to literal paint
        /// colours on null.
        /// </summary>
        internal string GetColorVariable(StyleType styleType)
        {
            if (TryGetStyleId(styleType, out var styleId)
                    && Root.StyleDefinition.TryGetValue(styleId, out var node)
                    && node.GetFillColor()?.Length > 0)
                return styleId;
            return null;
        }

        /// <summary>
        /// Uses the first visible non-image paint. A solid paint returns its colour scaled by paint
        /// opacity times the given opacity.
        /// </summary>
        internal string GetColorFromPaints(IList<Paint> paints, double opacity = 1)
        {
            var paint = paints?.FirstOrDefault(x => x.Visible && x.Type != PaintType.Image);
            if (paint?.Type == PaintType.Solid)
                return paint.Color.ToRGBString(paint.Opacity * opacity);

            // For a gradient, stops are grouped by RGB string, so a gradient whose stops share one
            // colour is reported as that single colour; two or more distinct colours give null.
            var colors = paint?
                .GradientStops
                ?.Select(x => x.Color)
                .GroupBy(x => x.ToRGBString())
                .Select(x => x.First())
                .ToList();
            if (colors?.Count == 1)
                return colors.First().ToRGBString(paint.Opacity * opacity);

            return null;
        }

        public bool IsBackgroundOf(string layerId)
        {
            if (Type != NodeType.Rectangle)
                return false;
            if (string.IsNullOrEmpty(layerId))
                return false;
            if (!Root.Elements.TryGetValue(layerId, out var layer))
                return false;
            // The layer must have a child whose id, with leading and trailing 'I' characters
            // trimmed, is a suffix of this node's id, which also matches ids prefixed by instance
            // paths.
            if (!layer.Children.Any(ch => Id.EndsWith(ch.Id.Trim(new char[] { 'I' }))))
                return false;

            // A rectangle or image that is the only child of its parent, or that is exported as an
            // image, is kept as content rather than treated as a background.
            bool IsSingleImage(Node node)
            {
                return Root.Elements.TryGetValue(node.ParentId, out var parent)
                    && parent.Children.Count == 1
                    && (node is ImageNode || node.IsExportedAsImage());
            }

            // Since coordinates are parent-relative, panels, components, and rectangles or images
            // inside a layer compare against (0,0); other layers compare against their own frame
            // position.
            var (x, y) = layer is PanelNode || layer is ComponentNode ?
                (0, 0) :
                layer is LayerNode && (this is RectangleNode || this is ImageNode) ?
                    (0, 0) :
                    (layer.FrameX, layer.FrameY);
            // All four edges must lie within tolerance. With tolerance 2 and a 200×100 layer, a
            // rectangle at (1,0) sized 200×100 passes: left differs by 1, right by |200−201| = 1.
            var tolerance = Tolerance;
            if (Math.Abs(FrameX - x) > tolerance)
                return false;
            if (Math.Abs(FrameY - y) > tolerance)
                return false;
            if (Math.Abs((x + layer.FrameWidth) - (FrameX + FrameWidth)) > tolerance)
                return false;
            if (Math.Abs((y + layer.FrameHeight) - (FrameY + FrameHeight)) > tolerance)
                return false;

            if (IsSingleImage(this))
                return false;

            return true;
        }

        #endregion Public methods


        #region Position logic

        /// <summary>
        /// Walks the Parent chain, not ParentId, and is true when any ancestor is a symbol master.
        /// </summary>
        protected bool m_IsSymbolElement
		{
			get
			{
				var parent = this.Parent as Node;
				if (parent == null)
					return false;
				return parent is IDesignFileSymbolMaster || parent.m_IsSymbolElement;
			}
		}
		#endregion Position logic


		#region Size and position
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Node"/> is visible in the design.
		/// </summary>
		[JsonIgnore]
		public bool IsVisible { get { return Visible; } set { Visible = value; } }

		/// <summary>
		/// Gets a value indicating whether this instance has fixed position.
		/// </summary>
		[JsonIgnore]
		public virtual bool HasFixedPosition
		{
			// Elements inside a symbol never report a fixed position, even when flagged fixed.
			get
			{
				if (m_IsSymbolElement)
					return false;
				return IsFixed == true || ScrollBehavior == ScrollBehaviorType.Fixed;
			}
		}

		#endregion Size and position


		#region Common properties

		[JsonIgnore]
		public double FrameX
		{
			get { return AbsoluteBoundingBox.X; }
			set { AbsoluteBoundingBox.X = value; }
		}

		[JsonIgnore]
		public double FrameY
		{
			get { return AbsoluteBoundingBox.Y; }
			set { AbsoluteBoundingBox.Y = value; }
		}

		[JsonIgnore]
		public double FrameWidth
		{
			// The Size vector, when present, takes precedence over the bounding box width.
			get { return (Size != null) ? Size.X : AbsoluteBoundingBox.Width; }
			set
			{
				// When Size exists, the box is scaled by the same ratio: Size.X 100, box width
				// 120, setting 50 gives box width 60 and Size.X 50.
				if (Size == null)
					AbsoluteBoundingBox.Width = value;
				else
				{
					AbsoluteBoundingBox.Width *= value / Size.X;
					Size.X = value;
				}
			}
		}

		[JsonIgnore]
		public double FrameHeight
		{
			get { return (Size != null) ? Size.Y : AbsoluteBoundingBox.Height; }
			set
			{
				if (Size == null)
					AbsoluteBoundingBox.Height = value;
				else
				{
					AbsoluteBoundingBox.Height *= value / Size.Y;
					Size.Y = value;
				}
			}
		}

		[JsonIgnore]
		public int Rotation
		{
			get
			{
				// A rotation stored in the plugin data wins over the transform matrix.
				if (GxPluginData.TryGetValue("rotation", out string rt) && int.TryParse(rt, out int rotation))
				{
					return rotation;
				}
				// Computes the angle from the matrix with the sign flipped: m00 = 0.866 and m10 =
				// 0.5 give atan2(-0.5, 0.866) = -30°, returned as 30. An m00 of exactly -1 returns
				// 0.
				return RelativeTransform == null || RelativeTransform[0, 0] == -1 ? 0 : -((int)(Math.Round(Math.Atan2(-RelativeTransform[1, 0], RelativeTransform[0, 0]) * 180 / Math.PI)));
			}
			set
			{
				// Writes a pure rotation into the 2×2 part of the matrix and zeroes both
				// translation entries.
				var radians = value * Math.PI / 180;
				RelativeTransform[0, 0] = Math.Cos(radians);
				RelativeTransform[0, 1] = Math.Sin(radians);
				RelativeTransform[0, 2] = 0;
				RelativeTransform[1, 0] = -Math.Sin(radians);
				RelativeTransform[1, 1] = Math.Cos(radians);
				RelativeTransform[1, 2] = 0;

				GxPluginData["rotation"] = value.ToString();
			}
		}

		[JsonIgnore]
		public List<MetaReaction> Reactions
		{
			get
			{
				// Reactions are stored as a JSON string and deserialized on each read, so every
				// call returns a new list.
				if (GxPluginData.TryGetValue("reactions", out string rt))
				{
					return JsonConvert.DeserializeObject<List<MetaReaction>>(rt);
				}
				else
				{
					return new List<MetaReaction>();
				}
			}
			set
			{
				var metaReaction = JsonConvert.SerializeObject(value);
				GxPluginData["reactions"] = metaReaction;
			}
		}

		[JsonIgnore]
		public int ScaleX
		{
			get
			{
				// Scale is reported as a constant 100, and assignments are ignored.
				return 100;
			}
			set
			{
			}
		}

		[JsonIgnore]
		public int ScaleY
		{
			get
			{
				return 100;
			}
			set
			{
			}
		}

		/// <summary>
		/// Assigned by the parent's GetChildren from overlap with earlier siblings.
		/// </summary>
		[JsonIgnore]
		public int ZOrder { get; set; }

		#endregion Common properties


		#region Resizing constraints encrypt & decrypt

		/// <summary>
		/// Sets bit 6 and inverts the low seven bits. PinLeft|FixedWidth = 6 gives (6|64)^127 = 57,
		/// and DecryptConstraints(57) gives 6 again.
		/// </summary>
		protected int EncryptConstraints(int value)
		{
			return (value | 1 << 6) ^ 127;
		}

		protected int DecryptConstraints(int value)
		{
			// Inverse of EncryptConstraints: the XOR sets bit 6 (57 becomes 121), and the
			// complement masked to seven bits restores 6.
			return (~(value ^ (1023 << 6))) & 127;
		}

		[Flags]
		protected enum Constraint
		{
			None = 0,
			// VALUES SHOULD NOT BE CHANGED
			PinRight = 1,
			FixedWidth = 2,
			PinLeft = 4,
			PinBottom = 8,
			FixedHeight = 16,
			PinTop = 32,
		}

		protected const Constraint H_CONSTRAINT_ALL = Constraint.PinRight | Constraint.FixedWidth | Constraint.PinLeft;
		protected const Constraint V_CONSTRAINT_ALL = Constraint.PinBottom | Constraint.FixedHeight | Constraint.PinTop;
		/// <summary>
		/// Cache of the encoded constraint value, filled on the first get or by the setter.
		/// </summary>
		protected int? m_ResizingConstraints;

		[JsonIgnore]
		public virtual int ResizingConstraint
		{
			get
			{
				// Maps a horizontal layout constraint to pin and fixed-size flags. Center keeps
				// only FixedWidth, and LeftRight pins both sides without FixedWidth.
				Constraint MapConstraintsX(Horizontal horizontal, Node parent)
				{
					switch (horizontal)
					{
						case Horizontal.Center:
							return Constraint.FixedWidth;
						case Horizontal.Left:
							return Constraint.FixedWidth | Constraint.PinLeft;
						case Horizontal.Right:
							return Constraint.PinRight | Constraint.FixedWidth;
						case Horizontal.LeftRight:
							return Constraint.PinRight | Constraint.PinLeft;
						case Horizontal.Scale:
							var constraint = Constraint.None;
							// Scale pins a side when the child touches or crosses the parent's
							// parent-relative edge: parent width 300 and child x=0, width 300 give
							// PinLeft|PinRight.
							if (this.FrameX <= 0)
							{
								constraint |= Constraint.PinLeft;
							}
							if (this.FrameX + this.FrameWidth >= parent.FrameWidth)
							{
								constraint |= Constraint.PinRight;
							}
							// When neither edge is reached, both sides are pinned only if the
							// frame is within tolerance of the parent's frame on both sides.
							if (constraint == 0)
							{
								var pinLeft = Math.Abs(FrameX - parent.FrameX) <= this.Tolerance;
								var pinRight = Math.Abs((parent.FrameX + parent.FrameWidth) - (FrameX + FrameWidth)) <= this.Tolerance;
								if (pinLeft && pinRight)
								{
									constraint |= Constraint.PinRight | Constraint.PinLeft;
								}
							}
							return constraint;
						default:
							return Constraint.None;
					}
				}

				Constraint MapConstraintsY(Vertical vertical, Node parent)
				{
					switch (vertical)
					{
						case Vertical.Center:
							return Constraint.FixedHeight;
						case Vertical.Top:
							return Constraint.FixedHeight | Constraint.PinTop;
						case Vertical.Bottom:
							return Constraint.PinBottom | Constraint.FixedHeight;
						case Vertical.TopBottom:
							return Constraint.PinBottom | Constraint.PinTop;
						case Vertical.Scale:
							var constraint = Constraint.None;
							if (this.FrameY <= 0)
							{
								constraint |= Constraint.PinTop;
							}
							if (this.FrameY + this.FrameHeight >= parent.FrameHeight)
							{
								constraint |= Constraint.PinBottom;
							}
							if (constraint == 0)
							{
								var pinTop = Math.Abs(FrameY - parent.FrameY) <= this.Tolerance;
								var pinBottom = Math.Abs((parent.FrameY + parent.FrameHeight) - (FrameY + FrameHeight)) <= this.Tolerance;
								if (pinTop && pinBottom)
								{
									constraint |= Constraint.PinBottom | Constraint.PinTop;
								}
							}
							return constraint;
						default:
							return Constraint.None;
					}
				}

				// True when the sibling just before childId is a mask layer; a first child has no
				// predecessor and gives false.
				bool IsMasked(Node container, string childId)
				{
					return (container.Children.TakeWhile(kg => kg.Id != childId).LastOrDefault() as LayerNode)?.IsMask ?? false;
				}

				if (m_ResizingConstraints == null)
				{
					// Ids starting with "I" are matched by their last ';' segment, and the source
					// node's value is returned without being cached here.
					if (Id.StartsWith("I") && Root.Elements.TryGetValue(Id.Split(';').Last(), out var node))
					{
						return node.ResizingConstraint;
					}

					// Throws if the parent was never registered, so Postprocess must have run.
					var container = Root.Elements[ParentId];
					var c = MapConstraintsX(Constraints.Horizontal, container) | MapConstraintsY(Constraints.Vertical, container);
					var maskedImage = false;

					switch (this)
					{
						case PanelNode _:
							c = Constraint.None;
							break;
						// A group that has both LayoutAlign and LayoutGrow set and sits in a Frame
						// keeps its mapped constraints.
						case GroupNode group when group.LayoutAlign != null && group.LayoutGrow != null && container.Type == NodeType.Frame:
							break;
						case GroupNode group:
							// Other groups derive constraints from their children: any child
							// within 2 units of an edge, or nearly filling the size, passes on its
							// own matching flag. This recurses into each child's constraint.
							c = Constraint.None;
							foreach (var child in group.Children)
							{
								var cc = (Constraint)DecryptConstraints(child.ResizingConstraint);
								if (child.FrameX <= 2)
									c |= cc & Constraint.PinLeft;
								if (child.FrameX + child.FrameWidth >= this.FrameWidth - 2)
									c |= cc & Constraint.PinRight;
								if (child.FrameY <= 2)
									c |= cc & Constraint.PinTop;
								if (child.FrameY + child.FrameHeight >= this.FrameHeight - 2)
									c |= cc & Constraint.PinBottom;
								if (child.FrameWidth >= this.FrameWidth - 2)
									c |= cc & Constraint.FixedWidth;
								if (child.FrameHeight >= this.FrameHeight - 2)
									c |= cc & Constraint.FixedHeight;
							}
							// A single horizontal pin adds FixedWidth, and pinning both sides
							// removes it again; the vertical rules below do the same for height.
							if ((c & Constraint.PinLeft) == Constraint.PinLeft || (c & Constraint.PinRight) == Constraint.PinRight)
							{
								c |= Constraint.FixedWidth;
							}
							if ((c & Constraint.PinLeft) == Constraint.PinLeft && (c & Constraint.PinRight) == Constraint.PinRight)
							{
								c &= ~Constraint.FixedWidth;
							}
							if ((c & Constraint.PinTop) == Constraint.PinTop || (c & Constraint.PinBottom) == Constraint.PinBottom)
							{
								c |= Constraint.FixedHeight;
							}
							if ((c & Constraint.PinTop) == Constraint.PinTop && (c & Constraint.PinBottom) == Constraint.PinBottom)
							{
								c &= ~Constraint.FixedHeight;
							}
							break;

						// In designer, image are resized based on the ExportedAsSettings, not out of its parent frame's content.
						case InstanceNode instance when Root.Elements.TryGetValue(instance.ComponentId, out var cpn) && cpn.IsExportedAsImage() && IsMasked(container, Id):
						// Masked images, and instances whose exported component is masked, stretch
						// on all four sides.
						case ImageNode _ when IsMasked(container, Id):
							c = Constraint.PinRight | Constraint.PinLeft | Constraint.PinBottom | Constraint.PinTop;
							maskedImage = true;
							break;
					}

					if (!maskedImage && this is LayerNode layer && container is LayerNode containerLayer)
					{
						// Climbs ParentId links while the parent is a LayerNode to find the
						// outermost layer.
						var topLayer = layer;
						while (Root.Elements.TryGetValue(topLayer.ParentId, out var parent) && parent is LayerNode)
						{
							topLayer = (LayerNode)parent;
						}

						// A layer sticking out past the outermost layer by more than tolerance
						// loses its fixed width, unless the layer itself is no wider than
						// tolerance.
						if (layer.FrameX + layer.FrameWidth > topLayer.FrameWidth + layer.Tolerance && layer.FrameWidth > layer.Tolerance)
						{
							c &= ~Constraint.FixedWidth;
						}
						if (layer.FrameY + layer.FrameHeight > topLayer.FrameHeight + layer.Tolerance && layer.FrameHeight > layer.Tolerance)
						{
							c &= ~Constraint.FixedHeight;
						}

						// AutoLayout properties priority over constraints
						if (containerLayer.LayoutMode != null)
						{
							// Inside an auto-layout container, constraints are rebuilt from layout
							// properties and the earlier result is discarded.
							c = Constraint.None;
							// LayoutGrow 1 stretches along the primary axis; otherwise the primary
							// alignment, defaulting to Min, maps to start, center or end.
							if (layer.LayoutGrow == 1)
							{
								c |= containerLayer.LayoutMode switch
								{
									LayoutMode.Horizontal => MapConstraintsX(Horizontal.LeftRight, container),
									LayoutMode.Vertical => MapConstraintsY(Vertical.TopBottom, container),
									_ => default,
								};
							}
							else
							{
								switch (containerLayer.PrimaryAxisAlignItems ?? AlignMode.Min)
								{
									case AlignMode.Min:
										if (layer.LayoutGrow == 0)
										{
											c |= containerLayer.LayoutMode switch
											{
												LayoutMode.Horizontal => MapConstraintsX(Horizontal.Left, container),
												LayoutMode.Vertical => MapConstraintsY(Vertical.Top, container),
												_ => default,
											};
										}
										break;
									case AlignMode.Center:
										if (layer.LayoutGrow == 0)
										{
											c |= containerLayer.LayoutMode switch
											{
												LayoutMode.Horizontal => MapConstraintsX(Horizontal.Center, container),
												LayoutMode.Vertical => MapConstraintsY(Vertical.Center, container),
												_ => default,
											};
										}
										break;
									case AlignMode.Max:
										if (layer.LayoutGrow == 0)
										{
											c |= containerLayer.LayoutMode switch
											{
												LayoutMode.Horizontal => MapConstraintsX(Horizontal.Right, container),
												LayoutMode.Vertical => MapConstraintsY(Vertical.Bottom, container),
												_ => default,
											};
										}
										break;
								}
							}
							// Stretch fills the counter axis; otherwise the counter alignment
							// applies only when LayoutAlign is Inherit.
							if (layer.LayoutAlign == LayoutAlign.Stretch)
							{
								c |= containerLayer.LayoutMode switch
								{
									LayoutMode.Horizontal => MapConstraintsY(Vertical.TopBottom, container),
									LayoutMode.Vertical => MapConstraintsX(Horizontal.LeftRight, container),
									_ => default,
								};
							}
							else
							{
								switch (containerLayer.CounterAxisAlignItems ?? AlignMode.Min)
								{
									case AlignMode.Min:
										if (layer.LayoutAlign == LayoutAlign.Inherit)
										{
											c |= containerLayer.LayoutMode switch
											{
												LayoutMode.Horizontal => MapConstraintsY(Vertical.Top, container),
												LayoutMode.Vertical => MapConstraintsX(Horizontal.Left, container),
												_ => default,
											};
										}
										break;
									case AlignMode.Center:
										if (layer.LayoutAlign == LayoutAlign.Inherit)
										{
											c |= containerLayer.LayoutMode switch
											{
												LayoutMode.Horizontal => MapConstraintsY(Vertical.Center, container),
												LayoutMode.Vertical => MapConstraintsX(Horizontal.Center, container),
												_ => default,
											};
										}
										break;
									case AlignMode.Max:
										if (layer.LayoutAlign == LayoutAlign.Inherit)
										{
											c |= containerLayer.LayoutMode switch
											{
												LayoutMode.Horizontal => MapConstraintsY(Vertical.Bottom, container),
												LayoutMode.Vertical => MapConstraintsX(Horizontal.Right, container),
												_ => default,
											};
										}
										break;
								}
							}

							// NOTE: Override constraints
							if (layer.WrapMode == WrapType.WRAP)
								c = Constraint.PinRight | Constraint.PinLeft | Constraint.PinBottom | Constraint.PinTop;
						}
					}

					// Runs after the auto-layout rules, so a masked exported image always ends
					// pinned on all four sides.
					if (IsExportedAsImage() &&
					    IsMasked(container, Id))
					{
						c = Constraint.PinRight | Constraint.PinLeft | Constraint.PinBottom | Constraint.PinTop;
					}

					m_ResizingConstraints = EncryptConstraints((int)c);
				}

				return m_ResizingConstraints.Value;
			}

			// The setter stores the value as given, so it must already be in encoded form.
			set => m_ResizingConstraints = value;
		}

		#endregion Resizing constraints encrypt & decrypt


		#region Lookups

		[JsonIgnore]
		public string ThemeClass { get; set; }

		/// <summary>
		/// This property doesn't gets serialized. The user shouldnt set it manualy
		/// </summary>
		[JsonIgnore]
		public virtual string SharedStyleID
		{
			get;
			set;
		}
		#endregion Lookups


		#region Path

		[JsonIgnore]
		public IDesignParent Parent { get; set; }

		private string m_ContainerPath
		{
			get
			{
				// Prefers the Parent object's path and falls back to the ParentId registry; with
				// neither, the path starts empty. A parent path "/Page/Frame" and name "Button"
				// give "/Page/Frame/Button".
				if (Parent != null)
					return ((IDesignPath)Parent).FullPath;
				else if (ParentId == null || !Root.Elements.TryGetValue(ParentId, out var container))
					return string.Empty;
				return container.FullPath;
			}
		}

		[JsonIgnore]
		public virtual string FullPath
		{
			get
			{
				return m_ContainerPath + "/" + this.Name;
			}
		}
		#endregion Path


		#region IVisitable

		public virtual void Accept(IVisitor visitor)
		{
			// Container nodes are visited through the helper and stop here; leaf nodes go through
			// the visitor's ignore check.
			if (this is IDesignParent designParent)
			{
				DesignFileReaderHelper.VisitIDesignParent(visitor, designParent);
				return;
			}

			if (visitor.IgnoreDesignFileObject(this))
				return;

			// The dynamic cast makes the visitor's Visit overload be chosen by the node's runtime
			// type.
			visitor.Visit((dynamic)this);
		}
		#endregion IVisitable


		#region IAnimatable

		public AnimationType GetAnimationType()
		{
			// Only the first click reaction and its first action are read, and only PUSH
			// transitions map to a direction.
			var click = Reactions.FirstOrDefault(reac => reac.Trigger.Type.Equals("ON_CLICK"));
			var action = click?.Actions.FirstOrDefault();
			if (action?.Transition?.Type == "PUSH")
			{
				switch (action.Transition.Direction)
				{
					case "LEFT":
						return AnimationType.ExternalLeft;
					case "RIGHT":
						return AnimationType.ExternalRight;
					case "TOP":
						return AnimationType.ExternalTop;
					case "BOTTOM":
						return AnimationType.ExternalBottom;
				}
			}
			return AnimationType.None;
		}
		#endregion IAnimatable


		#region IStylable

		public string GetBorderColor()
		{
			// A negative thickness means no visible border, so color and style are left empty.
			if (GetBorderThickness() < 0)
				return null;
			return GetColorVariable(StyleType.Stroke) ?? GetColorFromPaints(Strokes, GetOpacity());
		}

		public string GetBorderStyle()
		{
			if (GetBorderThickness() < 0)
				return "";
			if (StrokeDashes == null || StrokeDashes.Count == 0)
				return "solid";
			// A first dash length of 1 is reported as dotted, and any other dash pattern as
			// dashed.
			if (StrokeDashes[0] == 1)
				return "dotted";
			return "dashed";
		}

		public double GetBorderThickness()
		{
			var solidStroke = Strokes?.FirstOrDefault(x => x.Visible && x.Type == PaintType.Solid);
			// -1 signals no border; a background rectangle's border wins when it is thicker.
			var widthFromStrike = (solidStroke != null && StrokeWeight != null) ? StrokeWeight.Value : -1;
			return Math.Max(widthFromStrike, m_RectangleBackground?.GetBorderThickness() ?? -1);
		}

		public double GetCharacterSpacing()
		{
			return Style?.LetterSpacing ?? 0;
		}

		public virtual string GetDestinationArtboardID()
		{
			return null;
		}

		/// <summary>
		/// A child rectangle at (0,0) with exactly this node's size, compared as exact doubles, is
		/// treated as this node's background.
		/// </summary>
		Node m_RectangleBackground
		{
			get
			{
				return Children.OfType<RectangleNode>().FirstOrDefault(rect => 
					rect.FrameX == 0 && rect.FrameY == 0 && rect.FrameWidth == this.FrameWidth && rect.FrameHeight == this.FrameHeight);
			}
		}

		public string GetFillColor()
		{
			// When the background rectangle supplies a colour, this node reports none, so the
			// colour is not emitted twice.
			if (m_RectangleBackground?.GetFillColor()?.Length > 0)
				return null;
			return GetColorVariable(StyleType.Fill) ?? GetColorFromPaints(Fills, GetOpacity());
		}

		public virtual string GetFillImage()
		{
			if (m_RectangleBackground?.GetFillImage()?.Length > 0)
				return null;
			var paint = Fills?.FirstOrDefault(x => x.Visible && x.Type == PaintType.Image);
			return paint?.ImageRef ?? paint?.GifRef;
		}

		public virtual FillStyle GetFillStyle()
		{
			switch (Fills?.FirstOrDefault(x => x.Visible && x.Type == PaintType.Image)?.ScaleMode)
			{
				case ScaleMode.Fill:
					return FillStyle.AspectFill;
				case ScaleMode.Fit:
					return FillStyle.AspectFit;
				case ScaleMode.Stretch:
					// PinLeft|PinRight is horizontal scaling and PinTop|PinBottom is vertical.
					// Both give AspectFill, one gives HScale, and neither gives AspectFit.
					int dConstraint = DecryptConstraints(ResizingConstraint);
					var isHScale = (dConstraint & (1 << 2 | 1 << 0)) == (1 << 2 | 1 << 0);
					var isVScale = (dConstraint & (1 << 5 | 1 << 3)) == (1 << 5 | 1 << 3);
					if (isVScale && isHScale)
					{
						return FillStyle.AspectFill;
					}
					if (isHScale || isVScale)
					{
						return FillStyle.HScale;
					}
					return FillStyle.AspectFit;
				case ScaleMode.Tile:
					return FillStyle.Tile;
				default:
					return FillStyle.None;
			}
		}

		public string GetFontFamily()
		{
			return Style?.GetFontFamilyName();
		}

		public long GetFontSize()
		{
			return Style?.FontSize ?? -1;
		}

		public virtual Gradient? GetGradient()
		{
			return _GetGradient(this.Fills) ?? m_RectangleBackground?.GetGradient();
		}

		public double GetLineHeight()
		{
			double lineHeight = Style?.LineHeightPx ?? default;
			// A missing or non-positive pixel height falls back to the frame height, unless a
			// percentage line height is set, which gives 0.
			if (!(lineHeight > 0))
				return Style?.LineHeightPercentFontSize == null ? this.FrameHeight : 0;
			return lineHeight;
		}

		public double GetOpacity()
		{
			// Multiplies up the Parent chain: 0.5 inside a parent of 0.8 gives 0.4.
			var opacity = Opacity ?? 1;
			if (this.Parent is Node parentNode)
			{
				opacity *= parentNode.GetOpacity();
			}
			return opacity;
		}

		public ParagraphAlign? GetParagraphAlign()
		{
			switch (Style?.TextAlignHorizontal)
			{
				case HorizontalAlignmnet.Left:
					return ParagraphAlign.Left;
				case HorizontalAlignmnet.Center:
					return ParagraphAlign.Center;
				case HorizontalAlignmnet.Right:
					return ParagraphAlign.Right;
				case HorizontalAlignmnet.Justified:
					return ParagraphAlign.Justified;
			}
			// Unset or unrecognised alignment falls back to Left instead of null.
			return ParagraphAlign.Left;
		}

		public IList<Shadow> GetShadows()
		{
			var shadows = new List<Shadow>();
			if (Effects != null)
			{
				foreach (var effect in Effects.Where(x => x.Visible))
				{
					// Blur effects are skipped, so only drop and inner shadows are returned,
					// rounded half away from zero.
					if (effect.Type != EffectType.BackgroundBlur && effect.Type != EffectType.LayerBlur)
					{
						shadows.Add(new Shadow()
						{
							Inner = effect.Type == EffectType.InnerShadow,
							X = _RoundToInt(effect.Offset.X),
							Y = _RoundToInt(effect.Offset.Y),
							Blur = _RoundToInt(effect.Radius),
							Spread = _RoundToInt(effect.Spread),
							Color = effect.Color.ToRGBString()
						});
					}
				}
			}
			return shadows;
		}

		public string GetTextColor()
		{
			return GetColorVariable(StyleType.Fill) ?? GetColorFromPaints(Fills, GetOpacity());
		}

		public Interfaces.TextDecoration[] GetTextDecorations()
		{
			var result = new List<Interfaces.TextDecoration>();
			switch (Style?.TextDecoration)
			{
				case TextDecoration.Underline:
					result.Add(Interfaces.TextDecoration.Underline);
					break;
				case TextDecoration.Strikethrough:
					result.Add(Interfaces.TextDecoration.Line_Through);
					break;
			}
			return result.ToArray();
		}

		public TextTransformation GetTextTransformation()
		{
			switch (Style?.TextCase)
			{
				case TextCase.Upper:
					return TextTransformation.Uppercase;
				case TextCase.Lower:
					return TextTransformation.Lowercase;
				default:
					return TextTransformation.None;
			}
		}

		public VerticalParagraphAlign? GetVerticalParagraphAlign()
		{
			switch (Style?.TextAlignVertical)
			{
				case VerticalAlignment.Top:
					return VerticalParagraphAlign.Top;
				case VerticalAlignment.Center:
					return VerticalParagraphAlign.Center;
				case VerticalAlignment.Bottom:
					return VerticalParagraphAlign.Bottom;
			}
			return VerticalParagraphAlign.Top;
		}

		public virtual bool IsExportedAsImage()
		{
			// True when any export setting uses a scale constraint of exactly 1.
			return ExportSettings?.Any(x => x.Constraint.Type == FigmaModel.Constraint.TYPE.SCALE && x.Constraint.Value == 1) == true;
		}

		#endregion IStyable

		/// <summary>
		/// This property doesn't gets serialized. The user shouldnt set it manualy
		/// </summary>
		[JsonIgnore]
		public bool ContainerCreated { get; set; }

		[JsonIgnore]
		public virtual WrapType WrapMode { get => WrapType.NONE; }

        #region IBackgroundColorProvider

        public string GetBackgroundColor()
        {
            return GetFillColor();
        }

        public string GetBackgroundImage()
        {
            return GetFillImage();
        }

        #endregion IBackgroundColorProvider

        /// <summary>
        /// Flattens section nodes into their own children, keeping every other child as is.
        /// </summary>
        protected IEnumerable<IDesignFileObject> UnsectionedChildren()
        {
            return Children.OfType<Node>()
                   .SelectMany(child => (child is SectionNode section ? section.GetChildren() : new List<IDesignFileObject>() { child }));
        }

        protected IList<IDesignFileObject> m_Children;

        public virtual IList<IDesignFileObject> GetChildren()
        {
            if (m_Children == null)
            {
                var result = new List<IDesignFileObject>();
                // Nodes exported as images, or ignored by the helper, report an empty child list.
                if (!IsExportedAsImage() && !DesignFileReaderHelper.IgnoreDesignObject(this))
                {
                    var unsectionedChildren = UnsectionedChildren();
                    if (ItemReverseZIndex)
                    {
                        unsectionedChildren = unsectionedChildren.Reverse();
                    }
                    foreach (var currentLayer in unsectionedChildren)
                    {
                        // Finds the latest earlier child whose box strictly overlaps this one, so
                        // touching edges do not count. A at (0,0,100,100) gets 0, B at
                        // (50,50,100,100) gets 1, and C at (200,0,10,10) gets 0.
                        var prevLayer = result.LastOrDefault(layer =>
                            (currentLayer.FrameX < (layer.FrameX + layer.FrameWidth)
                            && (currentLayer.FrameX + currentLayer.FrameWidth) > layer.FrameX
                            && currentLayer.FrameY < (layer.FrameY + layer.FrameHeight)
                            && (currentLayer.FrameY + currentLayer.FrameHeight) > layer.FrameY));
                        ((IDesignPath)currentLayer).ZOrder = prevLayer == null ? 0 : ((IDesignPath)prevLayer).ZOrder + 1;
                        result.Add(currentLayer);
                    }
                }
                // Cached on first call, so ZOrder is assigned only once per node.
                m_Children = result;
            }
            return m_Children;
        }

		/// <summary>
		/// Corner radii default to 0 for node types that do not override them.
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
	}
}
