/*
 * Describes one page of a tab control read from JSON, carrying its caption, images, flags and a
 * content table. Process runs the base step and then processes the table. When the incoming
 * context is an HTML panel context, the table gets a fresh context keeping only the page.
 * ControlName is derived from ItemControlName and cannot be set.
 */
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.WWSD
{
	[JsonObject]
	public class TabPageDefinition : HtmlObject, IControl
	{
		public string ControlName
		{
			get
			{
				string itemControlName = ItemControlName;
				// Null or empty is returned unchanged, so IsNull is true only when ItemControlName
				// is null.
				if (string.IsNullOrEmpty(itemControlName))
					return itemControlName;
				// For example, "SETTINGS" and "settings" both become "Settings".
				return char.ToUpper(itemControlName[0]) + itemControlName.Substring(1).ToLower();
			}
			// Assignments are discarded, so the getter always derives the name from
			// ItemControlName.
			set
			{
			}
		}
		[JsonProperty(PropertyName = "@itemControlName")]
		public string ItemControlName
		{
			get;
			set;
		}
		[JsonProperty(PropertyName = "@selClass")]
		public string SelClass
		{
			get;
			set;
		}
		[JsonProperty(PropertyName = "@caption")]
		public string Caption
		{
			get;
			set;
		}
		[JsonProperty(PropertyName = "@itemEnabled")]
		public bool ItemEnabled
		{
			get;
			set;
		}
		[JsonProperty(PropertyName = "@image")]
		public string Image
		{
			get;
			set;
		}
		[JsonProperty(PropertyName = "@unselectedImage")]
		public string UnselectedImage
		{
			get;
			set;
		}
		[JsonProperty(PropertyName = "@imagePosition")]
		public string ImagePosition
		{
			get;
			set;
		}
		[JsonProperty(PropertyName = "@class")]
		public string Class
		{
			get;
			set;
		}
		[JsonProperty(PropertyName = "@visible")]
		public bool Visible
		{
			get;
			set;
		}
		[JsonProperty(PropertyName = "table")]
		public TableDefinition Table
		{
			get;
			set;
		}
		public override ILayoutObject Process(IPanelModelContext context)
		{
			base.Process(context);
			IPanelModelContext panelModelCtx;
#pragma warning disable 618
			HtmlPanelModelContext htmlPanelModelCtx = context as HtmlPanelModelContext;
#pragma warning restore 618
			if (htmlPanelModelCtx != null)
			{
				// The new context keeps the page but passes null for the other two arguments, so
				// the table does not see the rest of the outer panel context.
				panelModelCtx = new HtmlPanelModelContext(htmlPanelModelCtx.Page, null, null);
			}
			else
				panelModelCtx = context;
			Table = Table.Process<TableDefinition>(panelModelCtx);
			// Returns this page rather than the base result.
			return this;
		}

		public bool IsNull
		{
			get { return ControlName == null; }
		}

		public bool IsVisible
		{
			get { return Visible; }
		}

		public TabPageDefinition()
		{
			ItemEnabled = false;
			Visible = false;
			// Keeps Table non-null when the JSON omits the "table" key.
			Table = new TableDefinition();
		}
	}
}
