/*
 * Abstract base for storyboard elements read and written with XmlSerializer. Each typed value is
 * marked XmlIgnore and paired with a string attribute property that converts to and from the XML
 * form. That property returns null for default values, so the serializer leaves those attributes
 * out. Alignment is resolved in two steps: an explicit value wins, and otherwise a virtual default
 * hook decides, which subclasses can override. Child items and connections live in lists that are
 * created on first add, and AllowsSubItems and AllowsConnections are overridden by subclasses to
 * permit them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using Jalnora.Common.Helpers;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public abstract partial class Item
	{
		public enum HorizontalAlignmentType
		{
			Default,
			Left,
			Center,
			Right
		}

		public enum VerticalAlignmentType
		{
			Default,
			Top,
			Center,
			Bottom
		}

		[XmlIgnore]
		public ObjectId Id { get; set; }

		[XmlAttribute("id")]
		public string ItemId
		{
			get { return Id.ToString(); }
			set { Id = new ObjectId(value); }
		}

		/// <summary>
		/// The element name inside the items array maps to the concrete subclass, e.g. a "group"
		/// element becomes a GroupItem.
		/// </summary>
		[XmlArray("items"), XmlArrayItem("button", typeof(ButtonItem)), XmlArrayItem("group", typeof(GroupItem)), XmlArrayItem("table", typeof(TableItem)),
			XmlArrayItem("imageView", typeof(ImageItem)), XmlArrayItem("switch", typeof(SwitchItem)), XmlArrayItem("label", typeof(LabelItem)),
			XmlArrayItem("tableRow", typeof(TableRowItem))]
		public List<Item> SubItems { get; set; }

		[XmlArray("connections"), XmlArrayItem("action", typeof(ActionConnection)), XmlArrayItem("outlet", typeof(OutletConnection)), XmlArrayItem("segue", typeof(SegueConnection))]
		public List<Connection> Connections { get; set; }

		[XmlAttribute("userLabel")]
		public string UserLabel { get; set; }

		[XmlIgnore]
		public double Alpha { get; set; }

		[XmlAttribute("alpha")]
		public string AlphaString
		{
			get
			{
				// Alpha of 1 or more, or below 0, writes no attribute. For example, 0.5 writes
				// "0.5" and 1 writes nothing.
				return Alpha >= 1 || Alpha < 0 ? null : Alpha.ToString(CultureInfo.InvariantCulture);
			}
			set
			{
				double alpha;
				// Missing or unparsable text is treated as fully opaque, and so is any parsed
				// value outside 0 to 1.
				if (string.IsNullOrEmpty(value) || !double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out alpha))
					alpha = 1;
				else if (alpha < 0 || alpha > 1)
					alpha = 1;

				Alpha = alpha;
			}
		}

		[XmlIgnore]
		public bool Hidden { get; set; }

		[XmlAttribute("hidden")]
		public string HiddenString
		{
			get { return Hidden ? "YES" : null; }
			// Only the exact text "YES" sets Hidden. Values like "yes" or "NO" give false.
			set { Hidden = value != null && value.Equals("YES"); }
		}

		[XmlIgnore]
		public HorizontalAlignmentType HorizontalAlignment { get; set; }

		[XmlIgnore]
		public HorizontalAlignmentType ResolvedHorizontalAlignment
		{
			get
			{
				HorizontalAlignmentType align = HorizontalAlignment;
				// Default is only a placeholder here. It is replaced by the virtual hook, which
				// returns Left in this base class.
				return align == HorizontalAlignmentType.Default ? ResolveHorizontalAlignmentDefault() : align;
			}
		}

		[XmlAttribute("alignment")]
		public string HorizontalAlignmentString
		{
			// The getter writes the resolved value, so a base item left at Default writes "left".
			// The attribute is omitted only when the hook also returns Default. In the setter,
			// null resets to Default and unrecognized text keeps the current value.
			get { var align = ResolvedHorizontalAlignment; return align != HorizontalAlignmentType.Default ? align.ToString().ToLower() : null; }
			set
			{
				if (value == null)
				{
					HorizontalAlignment = HorizontalAlignmentType.Default;
					return;
				}

				HorizontalAlignmentType align;
				if (Enum.TryParse(value, true, out align))
					HorizontalAlignment = align;
			}
		}

		protected virtual HorizontalAlignmentType ResolveHorizontalAlignmentDefault() => HorizontalAlignmentType.Left;

		[XmlIgnore]
		public VerticalAlignmentType VerticalAlignment { get; set; }

		[XmlIgnore]
		public VerticalAlignmentType ResolvedVerticalAlignment
		{
			get
			{
				VerticalAlignmentType align = VerticalAlignment;
				return align == VerticalAlignmentType.Default ? ResolveVerticalAlignmentDefault() : align;
			}
		}

		[XmlAttribute("verticalAlignment")]
		public string VerticalAlignmentString
		{
			get { var align = ResolvedVerticalAlignment; return align != VerticalAlignmentType.Default ? align.ToString().ToLower() : null; }
			set
			{
				if (value == null)
				{
					VerticalAlignment = VerticalAlignmentType.Default;
					return;
				}

				VerticalAlignmentType align;
				if (Enum.TryParse(value, true, out align))
					VerticalAlignment = align;
			}
		}

		/// <summary>
		/// The base vertical default stays Default, so verticalAlignment is omitted unless it is
		/// set or a subclass overrides this hook.
		/// </summary>
		protected virtual VerticalAlignmentType ResolveVerticalAlignmentDefault() => VerticalAlignmentType.Default;

		[XmlIgnore]
		public double Width { get; set; }

		[XmlIgnore]
		public bool ZeroAsNullWidthString { get; set; }

		[XmlAttribute("width")]
		public virtual string WidthString
		{
			get
			{
				// A negative width is omitted. Zero is omitted or written as "0" depending on
				// ZeroAsNullWidthString. Values strictly between 1 and 2 are written as 2, e.g.
				// 1.5 becomes "2", while 0.5 and 3 are written unchanged.
				if (Width < 0)
					return null;

				if (Width == 0)
					return ZeroAsNullWidthString ? null : "0";

				return (Width > 1 && Width < 2 ? 2 : Width).ToString(CultureInfo.InvariantCulture);
			}
			set
			{
				// A missing attribute reads as 0, which ties into the zero-as-null handling.
				// Unparsable text leaves Width unchanged.
				if (value == null)
				{
					Width = 0;
					return;
				}

				double width;
				if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out width))
					Width = width;
			}
		}

		[XmlIgnore]
		public double WidthAdjustment { get; set; }

		[XmlAttribute("widthAdjustment")]
		public string WidthAdjustmentString
		{
			// A zero adjustment writes no attribute, and a missing attribute reads back as zero.
			get { return WidthAdjustment != 0 ? WidthAdjustment.ToString(CultureInfo.InvariantCulture) : null; }
			set
			{
				if (value == null)
				{
					WidthAdjustment = 0;
					return;
				}

				double widthAdjustment;
				if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out widthAdjustment))
					WidthAdjustment = widthAdjustment;
			}
		}

		[XmlIgnore]
		public double Height { get; set; }

		[XmlIgnore]
		public bool ZeroAsNullHeightString { get; set; }

		[XmlAttribute("height")]
		public virtual string HeightString
		{
			get
			{
				// The same rules as for width apply, e.g. 1.2 is written as "2".
				if (Height < 0)
					return null;

				if (Height == 0)
					return ZeroAsNullHeightString ? null : "0";

				return (Height > 1 && Height < 2 ? 2 : Height).ToString(CultureInfo.InvariantCulture);
			}
			set
			{
				if (value == null)
				{
					Height = 0;
					return;
				}

				double height;
				if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out height))
					Height = height;
			}
		}

		[XmlIgnore]
		public double HeightAdjustment { get; set; }

		[XmlAttribute("heightAdjustment")]
		public string HeightAdjustmentString
		{
			get { return HeightAdjustment != 0 ? HeightAdjustment.ToString(CultureInfo.InvariantCulture) : null; }
			set
			{
				if (value == null)
				{
					HeightAdjustment = 0;
					return;
				}

				double heightAdjustment;
				if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out heightAdjustment))
					HeightAdjustment = heightAdjustment;
			}
		}

		public Item(ObjectId id)
		{
			Id = id;
			// Both flags start true, so zero sizes write no attribute. Alpha of 1 also writes no
			// alpha attribute.
			ZeroAsNullWidthString = true;
			ZeroAsNullHeightString = true;
			Alpha = 1;
		}

		public void AddSubItem(Item item)
		{
			// The check runs before the list is created, so a rejected add leaves SubItems
			// untouched.
			if (!AllowsSubItems)
				throw new Exception("This item type does not support children items.");

			if (SubItems == null)
				SubItems = new List<Item>();

			SubItems.Add(item);
		}

		public void AddConnection(Connection connection)
		{
			if (!AllowsConnections)
				throw new Exception("This item type does not support connections.");

			if (Connections == null)
				Connections = new List<Connection>();

			Connections.Add(connection);
		}

		public virtual bool AllowsSubItems => false;

		/// <summary>
		/// This is false whenever the subclass disallows children, even if the list holds entries.
		/// </summary>
		public bool HasSubItems => AllowsSubItems && SubItems != null && SubItems.Count > 0;

		public virtual bool AllowsConnections => false;

		/// <summary>
		/// This mirrors HasSubItems: disallowed connections report false regardless of the list's
		/// contents.
		/// </summary>
		public bool HasConnections => AllowsConnections && Connections != null && Connections.Count > 0;
	}
}
