/*
 * Holds the settings of a panel with two child collections, layouts and grid data, and maps them
 * to and from a tree of pattern instance elements. Each scalar setting carries a flag that is true
 * until a setter runs or LoadFrom copies the element's default state, and SaveTo writes only
 * settings whose flag is false and whose value is not null. Children added to either collection
 * get this panel as Parent through ItemAdded handlers, which is how they reach the instance and
 * its model. LoadFrom rebuilds the collections from child elements named "layout" and "gridData",
 * SaveTo writes them back under the same names in collection order, and GetElement follows a path
 * of typed, indexed segments down into those children.
 */
namespace Jalnora.Patterns.WorkWithDevices
{
	using System;
	using System.Collections.Generic;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Packages.Patterns.Objects;

	public class PanelElement : IWorkWithDevicesInstanceElement
	{
		/// <summary>
		/// Name of the source element; "&lt;Unknown&gt;" until LoadFrom copies it, and also what
		/// ToString returns.
		/// </summary>
		protected string m_ElementName;
		/// <summary>
		/// Extension values by name, written as attributes by SaveTo before the regular settings.
		/// </summary>
		protected IDictionary<string, Object> m_XProperties;

		internal string ThemeBaseCssLibrary { get; set; }
		#region Variables

		// Caption
		private String m_Caption;
		private bool m_IsCaptionDefault;
		// Variables
		private VariablesType m_Variables;
		private bool m_IsVariablesDefault;
		// DataSelector
		private DataSelector m_DataSelector;
		private KBObjectReference m_DataSelectorReference;
		private bool m_IsDataSelectorDefault;
		// DataSelectorParameters
		private String m_DataSelectorParameters;
		private bool m_IsDataSelectorParametersDefault;
		// AutoRefreshTime
		private int m_AutoRefreshTime;
		private bool m_IsAutoRefreshTimeDefault;
		// Events
		private String m_Events;
		private bool m_IsEventsDefault;
		// Rules
		private String m_Rules;
		private bool m_IsRulesDefault;
		// Conditions
		private String m_Conditions;
		private bool m_IsConditionsDefault;
		// ShowAds
		private bool m_ShowAds;
		private bool m_IsShowAdsDefault;
		// AdsPosition
		private String m_AdsPosition;
		private bool m_IsAdsPositionDefault;
		// Share
		private String m_Share;
		private bool m_IsShareDefault;
		// PanelType
		private String m_PanelType;
		private bool m_IsPanelTypeDefault;
		// Layouts
		private Jalnora.Common.Collections.BaseCollection<LayoutElement> m_Layouts;
		// GridDatas
		private Jalnora.Common.Collections.BaseCollection<GridDataElement> m_GridDatas;

		#endregion

		#region Constructor

		public PanelElement()
		{
			Initialize();
		}

		/// <summary>
		/// Creates new collections on every call, so LoadFrom, which calls this first, replaces the
		/// children instead of appending to those already loaded. It also discards extension values
		/// and returns every flag to true.
		/// </summary>
		public virtual void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, Object>();

			// Caption
			m_Caption = "";
			m_IsCaptionDefault = true;
			// Variables
			m_Variables = null;
			m_IsVariablesDefault = true;
			// DataSelector
			m_DataSelector = null;
			m_DataSelectorReference = null;
			m_IsDataSelectorDefault = true;
			// DataSelectorParameters
			m_DataSelectorParameters = "";
			m_IsDataSelectorParametersDefault = true;
			// AutoRefreshTime
			m_AutoRefreshTime = 0;
			m_IsAutoRefreshTimeDefault = true;
			// Events
			m_Events = "";
			m_IsEventsDefault = true;
			// Rules
			m_Rules = "";
			m_IsRulesDefault = true;
			// Conditions
			m_Conditions = "";
			m_IsConditionsDefault = true;
			// ShowAds
			m_ShowAds = true;
			m_IsShowAdsDefault = true;
			// AdsPosition
			m_AdsPosition = "Bottom";
			m_IsAdsPositionDefault = true;
			// Share
			m_Share = "";
			m_IsShareDefault = true;
			// PanelType
			m_PanelType = "SD";
			m_IsPanelTypeDefault = true;
			// Layouts
			m_Layouts = new Jalnora.Common.Collections.BaseCollection<LayoutElement>();
			// The handler is attached to each new collection so every layout added later, whether
			// by AddLayout, LoadFrom, Clone or a direct Add on Layouts, gets this panel as Parent.
			m_Layouts.ItemAdded += new EventHandler<Jalnora.Common.Collections.CollectionItemEventArgs<LayoutElement>>(Layouts_ItemAdded);
			// GridDatas
			m_GridDatas = new Jalnora.Common.Collections.BaseCollection<GridDataElement>();
			m_GridDatas.ItemAdded += new EventHandler<Jalnora.Common.Collections.CollectionItemEventArgs<GridDataElement>>(GridDatas_ItemAdded);
		}
		#endregion

		#region Parent
		/// <summary>
		/// Resolved through the parent chain, so reading it with Parent unset fails with a null
		/// reference.
		/// </summary>
		public WorkWithDevicesInstance Instance
		{
			get { return Parent.Instance; }
		}

		public IWorkWithDevicesInstanceElement Parent
		{
			get { return m_Parent; }
			internal set
			{
				m_Parent = value;
			}
		}

		/// <summary>
		/// The explicit interface implementation exposes the parent read-only; only the owning
		/// element sets it through the internal setter.
		/// </summary>
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
		{
			get { return this.Parent; }
		}

		#endregion

		#region Element Name

		// This property is required for Editor framework.
		internal string ElementName
		{
			get { return m_ElementName; }
		}

		#endregion

		#region Extended properties

		// These members are used internally by Pattern Works (i.e. design-time support).

		public void SetPropertyValue(String name, Object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(String name, out Object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		#endregion
		#region Caption

		public String Caption
		{
			get { return m_Caption; }
			set
			{
				m_Caption = value;
				m_IsCaptionDefault = false;
			}
		}

		#endregion

		#region Variables

		public VariablesType Variables
		{
			get { return m_Variables; }
			set
			{
				m_Variables = value;
				m_IsVariablesDefault = false;
			}
		}

		#endregion

		#region DataSelector

		public DataSelector DataSelector
		{
		  get
		  {
			// The data selector is looked up through the instance model only when the cache is
			// empty and a reference exists, so Parent must be set; a null result leaves the cache
			// empty for a retry on the next read.
			if (m_DataSelector == null && m_DataSelectorReference != null)
			{
			  m_DataSelector = (DataSelector)m_DataSelectorReference.GetKBObject(this.Instance.Model);
			}
			return m_DataSelector;
		  }
		  set
		  {
			m_DataSelector = value;
			// Keeps the reference in step with the object; assigning null clears both and still
			// marks the setting non-default, and SaveTo then skips it because the value is null.
			m_DataSelectorReference = (m_DataSelector != null) ? new KBObjectReference(value) : null;
			m_IsDataSelectorDefault = false;
		  }
		}

		public String DataSelectorName
		{
		  get
		  {
			// Reads DataSelector, so this can trigger the lazy lookup.
			if (DataSelector != null)
			  return DataSelector.Name;
			else
			  return null;
		  }
		}

		#endregion
		#region DataSelectorParameters

		public String DataSelectorParameters
		{
			get { return m_DataSelectorParameters; }
			set 
			{ 
				m_DataSelectorParameters = value;
				m_IsDataSelectorParametersDefault = false; 
			}
		}

		#endregion

		#region AutoRefreshTime

		/// <summary>
		/// No range is checked; since an int is never null, SaveTo writes it whenever the flag is
		/// false, zero included.
		/// </summary>
		public int AutoRefreshTime
		{
			get { return m_AutoRefreshTime; }
			set 
			{ 
				m_AutoRefreshTime = value;
				m_IsAutoRefreshTimeDefault = false; 
			}
		}

		#endregion

		#region Events

		public String Events
		{
			get { return m_Events; }
			set 
			{ 
				m_Events = value;
				m_IsEventsDefault = false; 
			}
		}

		#endregion

		#region Rules

		public String Rules
		{
			get { return m_Rules; }
			set 
			{ 
				m_Rules = value;
				m_IsRulesDefault = false; 
			}
		}

		#endregion

		#region Conditions

		public String Conditions
		{
			get { return m_Conditions; }
			set 
			{ 
				m_Conditions = value;
				m_IsConditionsDefault = false; 
			}
		}

		#endregion

		#region ShowAds

		public bool ShowAds
		{
			get { return m_ShowAds; }
			set 
			{ 
				m_ShowAds = value;
				m_IsShowAdsDefault = false; 
			}
		}

		#endregion

		#region AdsPosition

		public String AdsPosition
		{
			get { return m_AdsPosition; }
			set 
			{ 
				m_AdsPosition = value;
				m_IsAdsPositionDefault = false; 
			}
		}

		#endregion

		#region Share

		public String Share
		{
			get { return m_Share; }
			set 
			{ 
				m_Share = value;
				m_IsShareDefault = false; 
			}
		}

		#endregion
		#region PanelType

		public String PanelType
		{
			get { return m_PanelType; }
			set 
			{ 
				m_PanelType = value;
				m_IsPanelTypeDefault = false; 
			}
		}

		#endregion
		#region Layouts

		public Jalnora.Common.Collections.IBaseCollection<LayoutElement> Layouts
		{
			get { return m_Layouts; }
		}

		#endregion
		#region GridDatas

		public Jalnora.Common.Collections.IBaseCollection<GridDataElement> GridDatas
		{
			get { return m_GridDatas; }
		}

		#endregion

		#region Collection Layouts Helper Methods

		/// <summary>
		/// The new layout is added through the collection, so the ItemAdded handler sets its Parent
		/// before it is returned.
		/// </summary>
		public LayoutElement AddLayout()
		{
			LayoutElement element = new LayoutElement();
			m_Layouts.Add(element);
			return element;
		}

		public LayoutElement AddLayout(String id)
		{
			LayoutElement element = new LayoutElement(id);
			m_Layouts.Add(element);
			return element;
		}

		/// <summary>
		/// Matches layouts by comparing each Id with id using ==.
		/// </summary>
		public LayoutElement FindLayout(String id)
		{
			return this.Layouts.Find(
					delegate(LayoutElement layoutElement)
					{
						return layoutElement.Id == id;
					});
		}

		/// <summary>
		/// Runs for each layout the collection reports as added and makes this panel its Parent, so
		/// the layout can reach Instance.
		/// </summary>
		private void Layouts_ItemAdded(Object sender, Jalnora.Common.Collections.CollectionItemEventArgs<LayoutElement> e)
		{
			e.Data.Parent = this;
		}

		#endregion
		#region Collection GridDatas Helper Methods

		public GridDataElement AddGridData()
		{
			GridDataElement element = new GridDataElement();
			m_GridDatas.Add(element);
			return element;
		}

		public GridDataElement AddGridData(String name)
		{
			GridDataElement element = new GridDataElement(name);
			m_GridDatas.Add(element);
			return element;
		}

		/// <summary>
		/// Matches grid data elements by comparing each Name with name using ==.
		/// </summary>
		public GridDataElement FindGridData(String name)
		{
			return this.GridDatas.Find(
					delegate(GridDataElement gridDataElement)
					{
						return gridDataElement.Name == name;
					});
		}

		/// <summary>
		/// Runs for each grid data element the collection reports as added and makes this panel its
		/// Parent.
		/// </summary>
		private void GridDatas_ItemAdded(Object sender, Jalnora.Common.Collections.CollectionItemEventArgs<GridDataElement> e)
		{
			e.Data.Parent = this;
		}

		#endregion

		#region Serialization

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}
		private IWorkWithDevicesInstanceElement m_Parent;
		private string m_InternalPath;

		#region LoadFrom
		/// <summary>
		/// Overridable; unlike the image element it does not check the element's type before
		/// loading.
		/// </summary>
		internal virtual void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;	// normally will be added automatically, but this should do just-in-time added.
			if (element == null)
				throw new ArgumentNullException("element");


			// Initialize all values to the undefined state.
			this.Initialize();

			m_ElementName = element.Name;
			// Caption
			m_Caption = element.Attributes.GetPropertyValue<String>("caption");
			m_IsCaptionDefault = element.Attributes.IsPropertyDefault("caption");
			// Variables
			m_Variables = element.Attributes.GetPropertyValue<VariablesType>("variables");
			m_IsVariablesDefault = element.Attributes.IsPropertyDefault("variables");
			// DataSelector
			m_DataSelectorReference = element.Attributes.GetPropertyValue<KBObjectReference>("dataSelectorReference");
			m_IsDataSelectorDefault = element.Attributes.IsPropertyDefault("dataSelector");
			// DataSelectorParameters
			m_DataSelectorParameters = element.Attributes.GetPropertyValue<String>("dataSelectorParameters");
			m_IsDataSelectorParametersDefault = element.Attributes.IsPropertyDefault("dataSelectorParameters");
			// AutoRefreshTime
			m_AutoRefreshTime = element.Attributes.GetPropertyValue<int>("autoRefreshTime");
			m_IsAutoRefreshTimeDefault = element.Attributes.IsPropertyDefault("autoRefreshTime");
			// Events
			m_Events = element.Attributes.GetPropertyValue<String>("events");
			m_IsEventsDefault = element.Attributes.IsPropertyDefault("events");
			// Rules
			m_Rules = element.Attributes.GetPropertyValue<String>("rules");
			m_IsRulesDefault = element.Attributes.IsPropertyDefault("rules");
			// Conditions
			m_Conditions = element.Attributes.GetPropertyValue<String>("conditions");
			m_IsConditionsDefault = element.Attributes.IsPropertyDefault("conditions");
			// ShowAds
			m_ShowAds = element.Attributes.GetPropertyValue<bool>("showAds");
			m_IsShowAdsDefault = element.Attributes.IsPropertyDefault("showAds");
			// AdsPosition
			m_AdsPosition = element.Attributes.GetPropertyValue<String>("adsPosition");
			m_IsAdsPositionDefault = element.Attributes.IsPropertyDefault("adsPosition");
			// Share
			m_Share = element.Attributes.GetPropertyValue<String>("share");
			m_IsShareDefault = element.Attributes.IsPropertyDefault("share");
			// PanelType
			m_PanelType = element.Attributes.GetPropertyValue<String>("PanelType");
			m_IsPanelTypeDefault = element.Attributes.IsPropertyDefault("PanelType");

			// Import children
			foreach (PatternInstanceElement child in element.Children)
			{
				// Children are dispatched by Name, and names other than "layout" and "gridData"
				// are ignored. Each child is loaded before it is added, so its Parent is still
				// unset while its own LoadFrom runs and is set by the ItemAdded handler only
				// afterwards.
				switch (child.Name)
				{
					case "layout":
						LayoutElement elemlayout = new LayoutElement();
						elemlayout.LoadFrom(child);
						this.Layouts.Add(elemlayout);
						break;

					case "gridData":
						GridDataElement elemgridData = new GridDataElement();
						elemgridData.LoadFrom(child);
						this.GridDatas.Add(elemgridData);
						break;

				}
			}
		}

		#endregion

		#region SaveTo
		internal virtual void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			
			element.Initialize();

			// This allows to avoid firing of events
			// when performing deserialization,
			// and thus avoid problems when object
			// model is not fully deserialized yet.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// We support extensions here for this type.
			foreach (var pair in this.m_XProperties)
			{
				// Extension values are passed as non-default, so every entry is written unless its
				// value is null.
				SaveAttribute(element, pair.Key, pair.Value, false);
			}
			// Caption
			SaveAttribute(element, "caption", this.m_Caption, this.m_IsCaptionDefault);
			// Variables
			SaveAttribute(element, "variables", this.m_Variables, this.m_IsVariablesDefault);
			// DataSelector
			SaveAttribute(element, "dataSelectorReference", this.m_DataSelectorReference, this.m_IsDataSelectorDefault);
			// DataSelectorParameters
			SaveAttribute(element, "dataSelectorParameters", this.m_DataSelectorParameters, this.m_IsDataSelectorParametersDefault);
			// AutoRefreshTime
			SaveAttribute(element, "autoRefreshTime", this.m_AutoRefreshTime, this.m_IsAutoRefreshTimeDefault);
			// Events
			SaveAttribute(element, "events", this.m_Events, this.m_IsEventsDefault);
			// Rules
			SaveAttribute(element, "rules", this.m_Rules, this.m_IsRulesDefault);
			// Conditions
			SaveAttribute(element, "conditions", this.m_Conditions, this.m_IsConditionsDefault);
			// ShowAds
			SaveAttribute(element, "showAds", this.m_ShowAds, this.m_IsShowAdsDefault);
			// AdsPosition
			SaveAttribute(element, "adsPosition", this.m_AdsPosition, this.m_IsAdsPositionDefault);
			// Share
			SaveAttribute(element, "share", this.m_Share, this.m_IsShareDefault);
			// PanelType
			SaveAttribute(element, "PanelType", this.m_PanelType, this.m_IsPanelTypeDefault);

			// Collection Layouts
			if (this.m_Layouts != null)
			{
				// Layouts are written in collection order, and that position is the index
				// GetElement later uses to find them.
				foreach (LayoutElement child in this.Layouts)
				{
					// The new child element is named "layout", the name LoadFrom matches when
					// reading it back.
					PatternInstanceElement elemlayout = element.Children.AddNewElement("layout");
					child.SaveTo(elemlayout);
				}
			}
			// Collection GridDatas
			if (this.m_GridDatas != null)
			{
				foreach (GridDataElement child in this.GridDatas)
				{
					PatternInstanceElement elemgridData = element.Children.AddNewElement("gridData");
					child.SaveTo(elemgridData);
				}
			}

			// Records the path of the element just written so later saves can refer to it.
			this.InternalPath = element.InternalPath;	// this will be used by PanelElement next time it is called to SaveTo (like while saving).

			// Clears the marker set before writing, after all attributes and children have been
			// written.
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes only when the value is non-default and not null. Example: a new panel has ShowAds
		/// true with its flag true and is skipped; after ShowAds is set to false the flag is false
		/// and "showAds" is written.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && (attValue != null))
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		#endregion
		#endregion
		#region Cloning

		/// <summary>
		/// Scalars are copied through the setters, so all of them become non-default in the clone;
		/// children are cloned one by one and added through the clone's collections, whose handlers
		/// make the clone their Parent. Reading DataSelector here may resolve the reference, which
		/// needs Parent set on this panel.
		/// </summary>
		public PanelElement Clone()
		{
			PanelElement clone = new PanelElement();
			clone.Caption = Caption;
			clone.Variables = Variables;
			clone.DataSelector = DataSelector;
			clone.DataSelectorParameters = DataSelectorParameters;
			clone.AutoRefreshTime = AutoRefreshTime;
			clone.Events = Events;
			clone.Rules = Rules;
			clone.Conditions = Conditions;
			clone.ShowAds = ShowAds;
			clone.AdsPosition = AdsPosition;
			clone.Share = Share;
			clone.PanelType = PanelType;
			foreach (LayoutElement layoutsItem in this.Layouts)
			{
				clone.Layouts.Add(layoutsItem.Clone());
			}
			foreach (GridDataElement gridDatasItem in this.GridDatas)
			{
				clone.GridDatas.Add(gridDatasItem.Clone());
			}

			return clone;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		#endregion
		#region GetElement
		/// <summary>
		/// Consumes the first path segment by removing it from the caller's list, then passes the
		/// rest of the path to the selected child. An unknown type throws, while a known type with
		/// an index outside the collection returns null. Example: with two layouts, index 1 goes to
		/// Layouts[1] and index 2 fails the Count check, so null is returned.
		/// </summary>
		internal virtual object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string childType;
			int childOrder;
			WorkWithDevicesInstance.ParseChildPath(path[0], out childType, out childOrder);
			path.RemoveAt(0);

			switch (childType)
			{
				case "layout":
					if (this.Layouts != null && childOrder >= 0 && childOrder < this.Layouts.Count)
					{
						return this.Layouts[childOrder].GetElement(path);
					}
					break;

				case "gridData":
					if (this.GridDatas != null && childOrder >= 0 && childOrder < this.GridDatas.Count)
					{
						return this.GridDatas[childOrder].GetElement(path);
					}
					break;

				default:
					throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childType, this.GetType()));
			}

			return null;
		}
		#endregion

		#region ToString

		public override string ToString()
		{
			// Returns the element name, which is "<Unknown>" until the panel has been loaded.
			return ElementName;
		}

		#endregion

		#region Related Configurations

		/// <summary>
		/// Accepted AdsPosition values; Initialize starts the setting at Bottom.
		/// </summary>
		public static class AdsPositionValue
		{
			public const string Top = "Top";
			public const string Bottom = "Bottom";
		}

		/// <summary>
		/// Accepted PanelType values; Initialize starts the setting at SD.
		/// </summary>
		public static class PanelTypeValue
		{
			public const string SD = "SD";
			public const string Web = "Web";
		}

		#endregion

	}
}
