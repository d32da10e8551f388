/*
 * Describes a tab control read from JSON, where attribute keys carry an "@" prefix and the pages
 * sit under "item". Process runs the base processing and then attaches events built from the panel
 * model. GetChildren exposes the pages so callers can walk them as generic layout objects.
 */
using System.Collections.Generic;
using SolneTo.SmartDevices.Win8.Helpers;
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.WWSD
{
	[JsonObject]
	public class TabDefinition : HtmlContainerObject, IControl
	{
		public List<ControlEvent> Events
		{
			get;
			private set;
		}
		public override ILayoutObject Process(IPanelModelContext context)
		{
			// The cast throws InvalidCastException if the base returns a non-null object of
			// another type. A null result skips event processing and is returned unchanged.
			TabDefinition tab = (TabDefinition)base.Process(context);
			if (tab != null)
			{
				tab.Events = SolneTo.SmartDevices.Win8.Helpers.CommonControlHelper.ProcessEvents(context.PanelModel, tab);
			}
			return tab;
		}
		public override IEnumerable<ILayoutObject> GetChildren()
		{
			// Yields the pages in list order. If Item has been set to null, iterating the result
			// throws NullReferenceException.
			foreach(TabPageDefinition tp in this.Item)
				yield return tp;
		}

		public override string CssDefaultClass
		{
			get
			{
				return ControlConstants.Tab;
			}
		}

		public bool IsNull
		{
			// A tab counts as null only when no control name was set. An empty string still counts
			// as present.
			get { return ControlName == null; }
		}

		public bool IsVisible
		{
			get { return Visible; }
		}

		[JsonProperty(PropertyName = "@controlName")]
		public string ControlName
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

		[JsonProperty(PropertyName = "@enabled")]
		public bool Enabled
		{
			get;
			set;
		}
		[JsonProperty(PropertyName = "@tabsBehavior")]
		public string TabsBehavior
		{
			get;
			set;
		}

		[JsonProperty(PropertyName = "@moreButtonSelectedImage")]
		public string MoreButtonSelectedImage
		{
			get;
			set;
		}

		[JsonProperty(PropertyName = "@moreButtonUnselectedImage")]
		public string MoreButtonUnselectedImage
		{
			get;
			set;
		}

		[JsonProperty(PropertyName = "@scrollLeftIndicator")]
		public string ScrollLeftIndicator
		{
			get;
			set;
		}

		[JsonProperty(PropertyName = "@scrollRightIndicator")]
		public string ScrollRightIndicator
		{
			get;
			set;
		}
		[JsonProperty(PropertyName = "item")]
		[JsonConverter(typeof(CollectionNormalizer<TabPageDefinition>))]
		public List<TabPageDefinition> Item
		{
			get;
			set;
		}

		public TabDefinition()
		{
			// These defaults stay when the JSON omits the keys: the tab is hidden, disabled and
			// has no pages.
			Visible = false;
			Enabled = false;
			Item = new List<TabPageDefinition>();
		}
	}
}
