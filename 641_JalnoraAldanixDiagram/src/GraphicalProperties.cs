/*
 * Holds an element's drawing attributes, such as position, size, z-order, border, fill, colours
 * and visibility, in a named property bag. The entries are declared by
 * GraphicalPropertiesDefinitionCollection. Typed accessors read and write the bag by name, and
 * Center and Bounds are derived from Location and Size. Each value change is passed on to the
 * owning element's document, if there is one.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Diagram
{
	[Serializable]
	public class GraphicalProperties: PropertiesObjectEx
	{
		/// <summary>
		/// Each name must match an entry in GraphicalPropertiesDefinitionCollection. The saved
		/// location and saved size entries have no typed accessor here and are reached by name.
		/// </summary>
		public const string PROP_LOCATION = "Location";
		public const string PROP_SAVED_LOCATION = "SavedLocation";
		public const string PROP_SIZE = "Size";
		public const string PROP_SAVED_SIZE = "SavedSize";
		public const string PROP_Z_ORDER = "ZOrder";
		public const string PROP_BACK_COLOR = "BackColor";
		public const string PROP_BACK_COLOR2 = "BackColor2";
		public const string PROP_FILL_STYLE = "FillStyle";
		public const string PROP_BORDER_STYLE = "BorderStyle";
		public const string PROP_BORDER_WIDTH = "BorderWidth";
		public const string PROP_BORDER_COLOR = "BorderColor";
		public const string PROP_VISIBLE = "Visible";

		/// <summary>
		/// This is set by GraphicalElement when properties are assigned to it or deserialized with
		/// it. Change notifications depend on it.
		/// </summary>
		private GraphicalElement m_OwnerElement;

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicalProperties"/> class.
		/// </summary>
		public GraphicalProperties()
			:
			base(new GraphicalPropertiesDefinitionCollection())
		{
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="T:GraphicalProperties"/> class.
		/// </summary>
		/// <param name="propDefinitionCollection">The prop definition collection.</param>
		public GraphicalProperties(PropDefinitionCollection propDefinitionCollection)
			:
			base(propDefinitionCollection)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicalProperties"/> class.
		/// </summary>
		/// <param name="information">The information.</param>
		/// <param name="context">The context.</param>
		public GraphicalProperties(System.Runtime.Serialization.SerializationInfo information, System.Runtime.Serialization.StreamingContext context)
			:
			base(information, context)
		{
		}

		#region Diagram
		public PointF Location
		{
			get
			{
				return GetPropertyValue<PointF>(PROP_LOCATION);
			}
			set
			{
				SetPropertyValue(PROP_LOCATION, value);
			}
		}

		public SizeF Size
		{
			get
			{
				return GetPropertyValue<SizeF>(PROP_SIZE);
			}
			set
			{
				SetPropertyValue(PROP_SIZE, value);
			}
		}

		public PointF Center
		{
			get
			{
				// The centre is Location plus half of Size. For example, Location (10, 20) with
				// Size (40, 60) gives a centre of (30, 50).
				return new PointF(Location.X + Size.Width / 2, Location.Y + Size.Height / 2);
			}
			set
			{
				// This keeps Size and moves Location. With Size (40, 60), setting the centre to
				// (100, 100) gives Location (80, 70). Set Size first if both change.
				Location = new PointF(value.X - Size.Width / 2, value.Y - Size.Height / 2);
			}
		}

		public RectangleF Bounds
		{
			get
			{
				return new RectangleF(Location, Size);
			}
			set
			{
				// Location is written before Size as two separate changes, so two change
				// notifications fire.
				Location = value.Location;
				Size = value.Size;
			}
		}

		public int ZOrder
		{
			get
			{
				return GetPropertyValue<int>(PROP_Z_ORDER);
			}
			set
			{
				SetPropertyValue(PROP_Z_ORDER, value);
			}
		}

		public DashStyle BorderStyle
		{
			get
			{
				return GetPropertyValue<DashStyle>(PROP_BORDER_STYLE);
			}
			set
			{
				SetPropertyValue(PROP_BORDER_STYLE, value);
			}
		}

		public Color BorderColor
		{
			get
			{
				return GetPropertyValue<Color>(PROP_BORDER_COLOR);
			}
			set
			{
				SetPropertyValue(PROP_BORDER_COLOR, value);
			}
		}

		public int BorderWidth
		{
			get
			{
				return GetPropertyValue<int>(PROP_BORDER_WIDTH);
			}
			set
			{
				SetPropertyValue(PROP_BORDER_WIDTH, value);
			}
		}


		public FillStyle FillStyle
		{
			get
			{
				return GetPropertyValue<FillStyle>(PROP_FILL_STYLE);
			}
			set
			{
				SetPropertyValue(PROP_FILL_STYLE, value);
			}
		}

		public Color BackColor
		{
			get
			{
				return GetPropertyValue<Color>(PROP_BACK_COLOR);
			}
			set
			{
				SetPropertyValue(PROP_BACK_COLOR, value);
			}
		}

		public Color BackColor2
		{
			get
			{
				return GetPropertyValue<Color>(PROP_BACK_COLOR2);
			}
			set
			{
				SetPropertyValue(PROP_BACK_COLOR2, value);
			}
		}


		public bool Visible
		{
			get
			{
				return (bool)GetPropertyValue<bool>(PROP_VISIBLE);
			}
			set
			{
				SetPropertyValue(PROP_VISIBLE, value);
			}
		}
		#endregion

		public GraphicalElement OwnerElement
		{
			get
			{
				return m_OwnerElement;
			}
			internal set
			{
				m_OwnerElement = value;
			}
		}

		#region notifications
		/// <summary>
		/// The base handler runs first, then the change goes to the owner's document with the
		/// element, this object, the name and the old and new values. Nothing is sent when there is
		/// no owner or the owner has no document, for example a port without a node.
		/// </summary>
		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			base.OnPropertyValueChanged(args);

			GraphicalElement element = OwnerElement;
			if (element != null)
			{
				DiagramDocument document = element.Document;
				if (document != null)
				{
					document.FireGraphicalObjectPropertyValueChanged(element, this, args.Name, args.OldValue, args.Value);
				}
			}
		}
		#endregion
	}
}
