/*
 * Turns one Work With Devices pattern instance into platform metadata XML by post-processing the
 * element tree as the pattern engine walks it. BeginElement and EndElement bracket every element:
 * BeginElement sets up per-instance, per-panel, per-layout and per-table state, and EndElement
 * rewrites the finished XmlElement. Child elements end before their panel, so grids, data items
 * and action items queue XML nodes and event names in a PanelData record keyed by the panel's
 * path. The panel's own EndElement then uses that record to attach data provider metadata, default
 * actions, event code and variables, and discards it. Errors and warnings go to the shared output
 * service, and Success reports whether any of them made the result unusable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.AST;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.SmartDevices.Common;
using Jalnora.Patterns.WorkWithDevices.Custom;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.Patterns.WorkWithDevices.Parts;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Strings = Jalnora.Elderen.UI.Resources.Strings;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	/// <summary>
	/// Serializer filter for one pattern instance. It keeps mutable state across calls, so one
	/// object handles one traversal. Instance, panel, layout and table state must be set up by
	/// BeginElement before the matching EndElement reads it.
	/// </summary>
	internal class SerializationHelper : SDSerializationHelper, ISerializerFilter, IPatternCustomSerializationIncludeVersion
	{
		
		/// <summary>
		/// Attribute added to non-flex, non-canvas table elements with the summed fixed row heights
		/// from the TableLayout on top of m_TableLayouts.
		/// </summary>
		private const string TABLE_FIXED_WIDTH_SUM_DIP_ATTRIBUTE = "FixedWidthSum";
		private const string TABLE_FIXED_HEIGHT_SUM_DIP_ATTRIBUTE = "FixedHeightSum";
		private const ReferenceType DATAPROVIDER_ATTRIBUTE_REFTYPE = ReferenceType.ProvidedToApplicationObject;
		/// <summary>
		/// Control type name registered in UserControls for every flex table, with platform "All",
		/// so that control shows up in the collected user control mappings.
		/// </summary>
		private const string FLEX_TABLE_CONTROLTYPE = "-FLEX-";

		/// <summary>
		/// Key of a grid's defaultAction reference that asks for the generated default action. A
		/// null reference is treated the same way by AddDefaultAction.
		/// </summary>
		public const string DEFAULT_ACTION_DEFAULT = "<default>";

		/// <summary>
		/// Maps layout elements of the current panel to their layout configurations. Built in
		/// BeginElement for a panel, read by GetElementCount for each Layout, and reset to null
		/// when the panel ends.
		/// </summary>
		private IDictionary<PatternInstanceElement, LayoutConfiguration> m_NeededLayoutMap;
		/// <summary>
		/// Cursor over the leaf configurations of the current Layout. GetElementCount creates it
		/// and each BeginElement of a Layout advances it by one.
		/// </summary>
		private IEnumerator<LayoutConfiguration> m_LayoutConfigurationEnum;
		/// <summary>
		/// Configuration of the Layout being serialized. It is null when there is no map entry or
		/// the enumerator is exhausted. Table row-height defaults and the Layout's XML settings
		/// come from it.
		/// </summary>
		private LayoutConfiguration m_LayoutCurrentConfiguration;
		/// <summary>
		/// Names of the data providers allowed for this instance, loaded when the Instance element
		/// begins. Null until then, and AddDataProvider does nothing while it is null.
		/// </summary>
		private HashSet<string> m_ValidDataProviders;
		/// <summary>
		/// Attributes returned by any data provider of any panel. Filled at each panel end and
		/// saved as references when the Instance ends, unless this is a live preview.
		/// </summary>
		private HashSet<string> m_UsedAttributesInDataProviders;
		/// <summary>
		/// Attributes bound by data items or simple grid items in the current panel. Created at
		/// panel begin only for panels whose Type is not "Edit", checked against the provider
		/// output at panel end, then set to null.
		/// </summary>
		private HashSet<string> m_UsedAttributesInDataItem;

		/// <summary>
		/// Set only by GetPatternSerializeationHelper. When true, event errors are not shown,
		/// subroutines are not validated and attribute references are not saved.
		/// </summary>
		private bool LivePreview;

		/// <summary>
		/// One data provider found for a panel: its spec document, the spec file name, and the
		/// control name of the grid it feeds. GridName is null when the provider belongs to the
		/// panel itself.
		/// </summary>
		class DataProviderInfo
		{
			public XmlDocument Document;
			public string SpecFile;
			public string GridName;
		}

		/// <summary>
		/// Everything children of one panel queue for that panel's EndElement: data providers,
		/// variables in use, controls by lowercased name, events referenced from the layout, grids
		/// awaiting a default action, and grids whose selector may be hidden.
		/// </summary>
		class PanelData
		{
			public Dictionary<string, DataProviderInfo> ExtraData = new Dictionary<string, DataProviderInfo>();
			public HashSet<string> UsedVariables = new HashSet<string>();
			/// <summary>
			/// Lowercased control name mapped to the first XML element with that name. The first
			/// registration wins.
			/// </summary>
			public IDictionary<string, XmlElement> ControlNameSet = new Dictionary<string, XmlElement>();
			/// <summary>
			/// Lowercased event name mapped to every XML element that references it, so casing can
			/// be corrected once the real event name is known.
			/// </summary>
			public IDictionary<string, IList<XmlElement>> UsedEvents = new Dictionary<string, IList<XmlElement>>();
			public IList<XmlElement> GridDefaultActionNeeded = new List<XmlElement>();
			public IList<XmlElement> GridShowSelectorToCheck = new List<XmlElement>();
			/// <summary>
			/// Case-insensitive set of grid names that some action runs "for each selected line"
			/// over.
			/// </summary>
			public HashSet<string> GridShowSelectorUsed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Keyed by the panel element's Path. An entry is created on first use and removed near the
		/// end of that panel's EndElement.
		/// </summary>
		private Dictionary<string, PanelData> m_PanelData = new Dictionary<string, PanelData>();

		/// <summary>
		/// Stack of table layouts. BeginElement pushes one per table element and
		/// AddTableBoundsCalculations pops it at that table's end, so nested tables always read
		/// their own layout through Peek.
		/// </summary>
		private Stack<TableLayout> m_TableLayouts = new Stack<TableLayout>();

		/// <summary>
		/// Starts true. Cleared when a data item attribute is not returned by any data provider, or
		/// when a panel's events fail to load.
		/// </summary>
		private bool m_Success = true;

		/// <summary>
		/// Attributes stripped from each element type at the end of
		/// IncludeNameOfGeneratedDataProvider. Layout and LayoutNamedTable get their id back later
		/// in EndElement from the element's own property value, so only the other types really lose
		/// it.
		/// </summary>
		private static Dictionary<string, List<string>> s_AttributesToRemove =
			new Dictionary<string, List<string>>
			{
				{ "Layout", new List<string> { "id" } },
				{ "LayoutGrid", new List<string> { "id", "dataSelector", "dataSelectorParameters" } },
				{ "LayoutGroup", new List<string> { "id" } },
				{ "LayoutTab", new List<string> { "id" } },
				{ "LayoutTabItem", new List<string> { "id" } },
				{ "LayoutTable", new List<string> { "id" } },
				{ "LayoutNamedTable", new List<string> { "id" } },
				{ "LayoutTableCell", new List<string> { "id" } },
				{ "LayoutTableRow", new List<string> { "id", "rowHeightWeb" } },
				{ "Level", new List<string> { "id" } },
				{ "List", new List<string> { "dataSelector", "dataSelectorParameters", "autoRefreshTime", "variables", "rules", "events", "conditions" } },
				{ "Detail", new List<string> { "dataSelector", "dataSelectorParameters", "autoRefreshTime", "variables", "rules", "events", "conditions" } },
				{ "Section", new List<string> { "dataSelector", "dataSelectorParameters", "autoRefreshTime", "variables", "rules", "events", "conditions" } }
			};

		/// <summary>
		/// The two mapping sets start empty and grow as elements end. Callers read them after the
		/// whole instance is serialized.
		/// </summary>
		internal SerializationHelper(PatternInstance instance, IDictionary<string, object> outputData)
			: base(instance, outputData)
		{
			this.UserControls = new HashSet<UserControlMapping>();
			this.ExternalObjects = new HashSet<ExternalObjectMapping>();
		}

		/// <summary>
		/// Read after serialization. False means an error has already been written to the output.
		/// </summary>
		public override bool Success
		{
			get { return m_Success; }
		}

		/// <summary>
		/// For a Layout that has configurations in the current panel's map, returns the number of
		/// leaf configurations and primes an enumerator over them. BeginElement then takes one
		/// configuration each time that Layout begins. For a LayoutSimpleGrid under the two native
		/// target platform values checked here, it returns 0 and only emits a warning.
		/// </summary>
		public override int GetElementCount(PatternInstanceElement element)
		{
			if (element.Type == "Layout")
			{
				// Cleared first, so a Layout with no map entry gives BeginElement a null
				// configuration instead of one left over from the previous Layout.
				m_LayoutConfigurationEnum = null;
				LayoutConfiguration layoutConfiguration;
				if (m_NeededLayoutMap != null && m_NeededLayoutMap.TryGetValue(element, out layoutConfiguration))
				{
					// The count and the enumerator come from the same sequence. Example: three
					// leaf configurations give a return of 3 and an enumerator that yields three
					// items.
					var configurations = layoutConfiguration.GetLeafConfigurations(true);
					int ret = configurations.Count();
					if (ret > 0)
						m_LayoutConfigurationEnum = configurations.GetEnumerator();
					return ret;
				}
			}
			else if (element.Type == "LayoutSimpleGrid")
			{
				// This control is not suported in the non-web platforms //
				if (GetTargetPlatform() == "android" || GetTargetPlatform() == "apple")
				{
					// The warning is tied to the grid's control name, and the target name in the
					// message comes from the first OS in GetValidTargetPlatformOSs.
					string controlName = element.Attributes.GetPropertyValueString("controlName");
					string errorText = Messages.FormatMTD0005_ControlTypeNotSupported(Strings.TabularGrid, GetTargetName());
					AddWarning("mtd0005", errorText, element, controlName);
					return 0;
				}
			}
			// All other element types, and Layouts without a configuration, use the engine's
			// default count.
			return base.GetElementCount(element);
		}

		public HashSet<UserControlMapping> UserControls { get; private set; }
		public HashSet<ExternalObjectMapping> ExternalObjects { get; private set; }

		/// <summary>
		/// Finds the shared per-panel record for any element by walking up to its panel. Elements
		/// outside a panel get a fresh record that is not stored, so whatever they add to it is
		/// lost.
		/// </summary>
		private PanelData GetPanelData(PatternInstanceElement element)
		{
			PatternInstanceElement panel = LayoutReferenceHelper.GetPanelElement(element);
			if (panel == null)
				return new PanelData();
			
			string panelPath = panel.Path;
			PanelData ret;
			// Created lazily, so the first child of a panel to need data creates the entry that
			// its later siblings and the panel itself share.
			if (!m_PanelData.TryGetValue(panelPath, out ret))
				m_PanelData[panelPath] = ret = new PanelData();
			return ret;
		}

		private Dictionary<string, DataProviderInfo> GetExtraData(PatternInstanceElement element)
		{
			return GetPanelData(element).ExtraData;
		}

		private HashSet<string> GetUsedVariables(PatternInstanceElement element)
		{
			return GetPanelData(element).UsedVariables;
		}

		private IDictionary<string, XmlElement> GetControlNameSet(PatternInstanceElement element)
		{
			return GetPanelData(element).ControlNameSet;
		}

		private IDictionary<string, IList<XmlElement>> GetUsedEvents(PatternInstanceElement element)
		{
			return GetPanelData(element).UsedEvents;
		}

		private IList<XmlElement> GetGridDefaultActionNeeded(PatternInstanceElement element)
		{
			return GetPanelData(element).GridDefaultActionNeeded;
		}
		
		private IList<XmlElement> GetGridShowSelectorToCheck(PatternInstanceElement element)
		{
			return GetPanelData(element).GridShowSelectorToCheck;
		}
		
		private HashSet<string> GetGridShowSelectorUsed(PatternInstanceElement element)
		{
			return GetPanelData(element).GridShowSelectorUsed;
		}
		
		/// <summary>
		/// Removes the entry by the element's own path, so it only matches when called with the
		/// panel element itself, as EndElement does.
		/// </summary>
		private void RemovePanelData(PatternInstanceElement element)
		{
			m_PanelData.Remove(element.Path);
		}

		/// <summary>
		/// The order of the steps matters. Data providers are attached first so their attribute
		/// list exists for the data item check. Default actions and event code are written before
		/// the selector check scans "actions". Variables are listed before the panel record is
		/// dropped. Type-specific rewriting comes last.
		/// </summary>
		public override void EndElement(PatternInstanceElement element, XmlElement xmlElement)
		{
			// Filled by the data provider step with the variables and attributes the panel's
			// providers define, and used below for the missing-attribute check and the variables
			// list.
			HashSet<string> dataProviderAttributes = new HashSet<string>();
			HashSet<string> dataProviderVariables = new HashSet<string>();
			IncludeNameOfGeneratedDataProvider(element, xmlElement, dataProviderVariables, dataProviderAttributes);

			if (LayoutReferenceHelper.IsPanelElement(element))
			{
				HashSet<string> usedVariables = GetUsedVariables(element);
				RulesSerializationHelper.AddRules(element, xmlElement, usedVariables,
					GetExtraData(element).Values.Where(d => d != null).Select(d => d.Document));
				AddExtraParameters(element, xmlElement, usedVariables, GetExtraData(element));
				
				// Every attribute a data item shows must be returned by one of this panel's data
				// providers. Example: a data item bound to CustomerName on a panel whose providers
				// return only CustomerId produces one error and sets Success to false.
				if (m_UsedAttributesInDataItem != null)
				{
					foreach (string att in m_UsedAttributesInDataItem)
					{
						// If this attribute is in a DataItem and it wasn't recovered, then the level or the grid are not shown correctly //
						if (!dataProviderAttributes.Contains(att))
						{
							var layoutPart = WorkWithDevicesPatternPart.GetPart<VirtualLayoutPart>(element);
							string errorText = Resources.Messages.FormatAttributeNotReturnedFromServer(att);
							CommonServices.Output.Add(new OutputError(errorText, MessageLevel.Error, new PatternElementPosition(layoutPart, element)));
							m_Success = false;
						}
					}
					// Reset so the next panel starts clean. Panels of type "Edit" never create the
					// set, so this check is skipped for them.
					m_UsedAttributesInDataItem = null;
				}

				// Collect the attributes returned by the data providers //
				foreach (string att in dataProviderAttributes)
				{
					// Merged into the instance-wide set, which becomes external references when
					// the Instance element ends.
					if (!m_UsedAttributesInDataProviders.Contains(att))
						m_UsedAttributesInDataProviders.Add(att);
				}
			}

			// Grids only queue themselves here. The panel's call then resolves each queued grid to
			// a generated GridSelect action.
			AddDefaultAction(element, xmlElement);

			// Runs before the selector check so that actions written from events are already in
			// the panel's "actions" element when it is scanned.
			WriteActionElementCode(element, xmlElement);
			
			SetNonUsedGridShowSelectorToNo(element, xmlElement);

			// Needs the variables that child elements recorded in the panel record, so it must run
			// before RemovePanelData.
			AddVariablesList(element, xmlElement, dataProviderVariables);

			if (LayoutReferenceHelper.IsPanelElement(element))
				RemovePanelData(element);

			// Ends the table bookkeeping: it pops the table layout pushed in BeginElement, so it
			// must run for every table element.
			InstantiateLayouts(element, xmlElement);
			AddTableBoundsCalculations(element, xmlElement);
			// Registers control names in the panel record. The panel's ControlEvents step reads
			// these names, and every child ends before the panel does.
			NormalizeControlName(element, xmlElement);

			// Normal serialization //
			if (LayoutReferenceHelper.IsPanelElement(element))
				AddElementReferences(element, pd => pd.Name != "events");
			else
				AddElementReferences(element, null);

			// Removes a fixed set of attributes for each of the listed element types.
			RemoveWebLayoutProperties(element.Type, xmlElement);

			FixAccessibleNameControlReference(element, xmlElement);

			// Canvas elements always grow to fit their content.
			if (LayoutReferenceHelper.IsCanvasElement(element))
				xmlElement.SetAttribute("AutoGrow", "True");

			if (element.Type == "LayoutUCItem")
			{
				// User control items only need their control type and custom properties rewritten.
				FixUserControlProperties(element, xmlElement);
			}
			else if (element.Type == "LayoutDataItem" || element.Type == "LayoutSimpleGridItem")
			{
				// The attribute name is normalized against the model and the panel's used
				// variables. Names starting with '&' are variables and are not recorded as
				// attributes that data providers must return.
				ActionSerializationHelper.NormalizeProperty(xmlElement, "attribute", GetModel(element), GetUsedVariables(element));
				FixUserControlProperties(element, xmlElement);

				if (m_UsedAttributesInDataItem != null)
				{
					string att = xmlElement.GetAttribute("attribute");
					if (!string.IsNullOrEmpty(att) && att[0] != '&' && !m_UsedAttributesInDataItem.Contains(att))
						m_UsedAttributesInDataItem.Add(att);
				}
			}
			else if (element.Type == "LayoutGrid")
			{
				ActionSerializationHelper.NormalizeProperty(xmlElement, "collection", GetModel(element), GetUsedVariables(element));
				FixUserControlProperties(element, xmlElement);
				FixGridNamedLayoutDefault(element, xmlElement);
			}
			else if (element.Type == "LayoutSimpleGrid")
			{
				ActionSerializationHelper.NormalizeProperty(xmlElement, "collection", GetModel(element), GetUsedVariables(element));
			}
			else if (element.Type == "LayoutTab")
			{
				// The "Fixed Size" tab behavior is written as "Show More Button". Every other
				// value is left as it is.
				if ("Fixed Size" == xmlElement.GetAttribute("tabsBehavior")) {
					xmlElement.SetAttribute("tabsBehavior", "Show More Button");
				}
			}
			else if (element.Type == "LayoutTabItem")
			{
				// Tab items store class and visibility under item-prefixed names. They are written
				// under the plain names.
				RenameAttribute(xmlElement, "itemClass", "class");
				RenameAttribute(xmlElement, "itemVisible", "visible");
			}
			else if (element.Type == "LayoutOneContent" || element.Type == "LayoutComponent")
			{
				// The raw parameter text is dropped. AddSectionParameters writes the parsed form
				// as "parameters" child elements instead.
				xmlElement.RemoveAttribute("parameters");
				AddSectionParameters(element, xmlElement);
			}
			else if (element.Type == "LayoutNamedTable")
			{
				// A named table gets the flex registration, a default layoutName when none is set,
				// and its id back, since IncludeNameOfGeneratedDataProvider stripped it earlier.
				FixTableLayout(element, xmlElement);
				FixTableNamedLayout(element, xmlElement);
				xmlElement.SetAttribute("id", element.Attributes.GetPropertyValueString("id"));
			}
			else if (element.Type == "LayoutTable")
			{
				FixTableLayout(element, xmlElement);
			}
			else if (element.Type == "LayoutActionBar" || element.Type == "LayoutActionGroup")
			{
				// Remove the element action but keep the sub element actio //
				while (xmlElement.ChildNodes.Count > 0 && xmlElement.ChildNodes[0].Name == "item")
				{
					// Each leading "item" wrapper is unwrapped. An item with exactly one child
					// moves that child to the end of the bar, and an item with zero or several
					// children is simply dropped. Moved nodes go to the end, so once every item is
					// processed the node at index 0 is no longer an "item" and the loop stops.
					XmlElement itemElement = xmlElement.ChildNodes[0] as XmlElement;
					if (itemElement.ChildNodes.Count == 1)
					{
						XmlElement actionElem = itemElement.ChildNodes[0] as XmlElement;
						itemElement.RemoveChild(actionElem);
						// A child that is already an action element moves as it is. Any other
						// child is wrapped in a new "action" element. The item's position and
						// priority are copied onto the moved child in both cases.
						if (actionElem.Name == "action")
							xmlElement.AppendChild(actionElem);
						else
						{
							XmlElement es = xmlElement.OwnerDocument.CreateElement("action");
							xmlElement.AppendChild(es);
							es.AppendChild(actionElem);
						}
						string pos = itemElement.GetAttribute("position");
						actionElem.SetAttribute("position", pos);
						string prioty = itemElement.GetAttribute("priority");
						actionElem.SetAttribute("priority", prioty);

						// Only the custom position keeps the item's horizontal and vertical
						// alignment.
						if (pos == LayoutActionGroupItemPositionTypeConverter.Custom)
						{
							string value = itemElement.GetAttribute("hAlign");
							actionElem.SetAttribute("hAlign", value);
							value = itemElement.GetAttribute("vAlign");
							actionElem.SetAttribute("vAlign", value);
						}
					}
					xmlElement.RemoveChild(xmlElement.ChildNodes[0]);
				}

				// Action groups keep their control type. Action bars are always written with
				// controlType "Bar".
				if (element.Type == "LayoutActionBar")
					xmlElement.SetAttribute("controlType", "Bar");
			}
			else if (element.Type == "LayoutTableCell")
			{
				// Cells without child elements are marked empty.
				if (element.Children.Count == 0)
					xmlElement.SetAttribute("empty", "True");
			}
			else if (element.Type == "Layout")
			{
				// Writes the current leaf configuration's settings. The flag passed is true only
				// when no target platform is set.
				if (m_LayoutCurrentConfiguration != null)
					m_LayoutCurrentConfiguration.SetConfigurationToXml(xmlElement, GetTargetPlatform() == null);
				// The Layout takes its class from its first child's formClass, which fails if the
				// Layout has no children.
				string formClass = element.Children[0].Attributes.GetPropertyValueString("formClass");
				xmlElement.SetAttribute("class", formClass);
				xmlElement.SetAttribute("id", element.Attributes.GetPropertyValueString("id"));
			}
			else if (LayoutReferenceHelper.IsPanelElement(element))
			{
				// Layout state belongs to one panel and is cleared here so the next panel's
				// Layouts do not reuse it.
				m_NeededLayoutMap = null;
				m_LayoutConfigurationEnum = null;
				m_LayoutCurrentConfiguration = null;
			}
			else if (element.Type == "Instance")
			{
				// Reached once, when the whole instance has ended. Each attribute name collected
				// from data providers that resolves in the model becomes a
				// ProvidedToApplicationObject reference of the owner object. Names that do not
				// resolve are skipped.
				if (!LivePreview)
				{
					// Save the references with the attributes used in the interface //
					List<EntityReferenceTo> dependencies = new List<EntityReferenceTo>();
					foreach (string att in m_UsedAttributesInDataProviders)
					{
						Jalnora.Elderen.Common.Objects.Attribute attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(element.Instance.Model, att);
						if (attribute != null)
							dependencies.Add(new EntityReferenceTo(new EntityKey(ObjClass.Attribute, attribute.Id), 1, ReferenceType.ProvidedToApplicationObject));
					}
					if (dependencies.Count > 0)
						KBObjectHelper.SaveExternalReferences(element.Instance.OwnerObject, dependencies, ReferenceType.ProvidedToApplicationObject);
					// Nulled after saving. AddDataProvider and panel ends must not run after this
					// point.
					m_UsedAttributesInDataProviders = null;
				}
			}
		}

		/// <summary>
		/// Removes per-type attributes that the device metadata does not carry, such as cell
		/// control names and classes, tab history management, component web objects and grid orders
		/// web properties.
		/// </summary>
		private void RemoveWebLayoutProperties(string type, XmlElement xmlElement)
		{
			if (type == "LayoutTableCell")
			{
				RemoveAttributes(xmlElement, "cellControlName", "cellClass");
			}
			else if (type == "LayoutTab")
			{
				RemoveAttributes(xmlElement, "historyManagement");
			}
			else if (type == "LayoutComponent")
			{
				RemoveAttributes(xmlElement, "webObject");
			}
			else if (type == "LayoutDataItem")
			{
				RemoveAttributes(xmlElement, "ReturnOnClick", "WebUserControlProperties");
			}
			else if (type == "LayoutActionGroup")
			{
				RemoveAttributes(xmlElement, "class");
			}
			else if (type == "GridData")
			{
				RemoveAttributes(xmlElement, "ordersWebProperty");
			}
		}

		/// <summary>
		/// Resolves an accessible name "Based on Control" into the caption of the referenced
		/// textblock in the same layout, and writes it as a custom name. If no textblock matches,
		/// the setting stays "Based on Control". For any other setting the control reference
		/// attribute is removed.
		/// </summary>
		private void FixAccessibleNameControlReference(PatternInstanceElement element, XmlElement xmlElement)
		{
			if (xmlElement.GetAttribute("accessibleName") == "Based on Control")
			{
				string controlName = xmlElement.GetAttribute("accessibleNameControl");
				PatternInstanceElement control = LayoutReferenceHelper.GetControl(LayoutReferenceHelper.GetLayoutElement(element), "textblock", controlName);
				if (control != null)
				{
					xmlElement.SetAttribute("accessibleName", "Custom");
					xmlElement.SetAttribute("accessibleNameCustom", control.Attributes.GetPropertyValue<string>("caption"));
				}
			}
			else
				xmlElement.RemoveAttribute("accessibleNameControl");
		}


		/// <summary>
		/// For each data provider found in the panel, finds the panel's "data" child whose
		/// DataProvider attribute matches and gives it a "parameters" list. The list starts from
		/// the panel's own parameters and adds one reference parameter per input or extra-parameter
		/// variable of the provider's spec. A name already present is not added twice.
		/// </summary>
		private void AddExtraParameters(PatternInstanceElement element, XmlElement xmlElement, HashSet<string> usedVariables, Dictionary<string, DataProviderInfo> extraData)
		{
			foreach (var entry in extraData)
			{
				if (entry.Value != null)
				{
					string name = entry.Key;
					XmlNode dataProviderNode = xmlElement.SelectSingleNode(string.Format("{0}[@{1}='{2}']",
						"data", "DataProvider", name));
					if (dataProviderNode != null)
					{
						XmlElement xmlParameters = xmlElement.SelectSingleNode("parameters") as XmlElement;
						// The lambda captures the xmlParameters variable itself, not its current
						// value. The reassignment below therefore makes every added parameter go
						// into the clone attached to this provider.
						Action<string> AddParameter = varName =>
						{
							string param = ActionSerializationHelper.NormalizeParameterName(varName, GetModel(element), usedVariables);
							// The check for an existing parameter is by normalized name. Example:
							// an input variable and an extra parameter with the same name produce
							// a single parameter element.
							if (xmlParameters.SelectSingleNode("parameter[@name='" + param + "']") == null)
							{
								XmlElement parameterElement = xmlElement.OwnerDocument.CreateElement("parameter");
								parameterElement.SetAttribute("name", param);
								parameterElement.SetAttribute("accessor", InterfaceMetadataHelper.GetParameterAccessor(RuleDefinition.ParameterAccess.Reference));
								xmlParameters.AppendChild(parameterElement);
							}
						};
						// the element xmlParameters will be appended in several data provider
						// if it is added directly (not a clone) then it will not work well
						// because when it is finally appended it is removed from its
						// original parent, so it will have an original parameters element 
						// for the first data provider and null for the others 
						if (xmlParameters == null)
							xmlParameters = xmlElement.OwnerDocument.CreateElement("parameters");
						else 
							xmlParameters = ((XmlElement) xmlParameters.CloneNode(true));
						// Attached before it is filled. The parameters added by the loops below
						// are already in place under the provider node.
						dataProviderNode.AppendChild(xmlParameters);
						foreach (XmlNode varNameNode in entry.Value.Document.SelectNodes("SdtSpec/Input/Parm/Variable/VarName"))
							AddParameter(varNameNode.InnerText);
						foreach (XmlNode varNameNode in entry.Value.Document.SelectNodes("SdtSpec/ExtraParms/Parm/Variable/VarName"))
							AddParameter(varNameNode.InnerText);
					}
				}
			}
		}

		/// <summary>
		/// Flex tables are flagged by adding the flex control type to UserControls. Other tables
		/// are left alone here.
		/// </summary>
		private void FixTableLayout(PatternInstanceElement element, XmlElement xmlElement)
		{
			if (LayoutReferenceHelper.IsFlexElement(element))
			{
				UserControlMapping map = new UserControlMapping {
					UserControlName = FLEX_TABLE_CONTROLTYPE,
					Platform = "All"
				};
				UserControls.Add(map);
			}
		}

		/// <summary>
		/// Keeps an explicit layoutName. When the attribute is empty, the name is derived from the
		/// element.
		/// </summary>
		private void FixTableNamedLayout(PatternInstanceElement element, XmlElement xmlElement)
		{
			string tableLayoutName = xmlElement.GetAttribute("layoutName");
			if (string.IsNullOrEmpty(tableLayoutName))
			{
				tableLayoutName = PatternTableHelper.GetTableGridLayoutName(element);
				xmlElement.SetAttribute("layoutName", tableLayoutName);
			}
		}

		/// <summary>
		/// Always overwrites defaultTable with the grid's default named table.
		/// </summary>
		private void FixGridNamedLayoutDefault(PatternInstanceElement element, XmlElement xmlElement)
		{
			string tableLayoutName = PatternTableHelper.GetDefaultGridNamedTable(element);
			xmlElement.SetAttribute("defaultTable", tableLayoutName);
		}
		
		/// <summary>
		/// For a panel, builds one variables element from the panel's variables part, limited by
		/// the variables in use and the variables the providers define. Each data provider's spec
		/// then adds its own variables to it.
		/// </summary>
		private void AddVariablesList(PatternInstanceElement element, XmlElement xmlElement, HashSet<string> dataProviderVariables)
		{
			if (LayoutReferenceHelper.IsPanelElement(element))
			{
				var variablesPart = WorkWithDevicesSources.GetVariablesPartForPanel(element);
				var usedVariables = GetUsedVariables(element);
				// result may stay null. In that case AppendVariablesXml can create it through the
				// ref parameter, or nothing is added at all.
				XmlElement result = DataSerializationHelper.GenerateVariablesXml(variablesPart, xmlElement.OwnerDocument, usedVariables, dataProviderVariables);
				foreach (var entry in GetExtraData(element))
				{
					if (entry.Value != null)
					{
						DataProviderSpecFileHelper.AppendVariablesXml(variablesPart, entry.Value.Document, xmlElement.OwnerDocument, entry.Key, usedVariables, dataProviderVariables, ref result);
					}
				}
				if (result != null)
				{
					// The variables go before the first "data" child if there is one, otherwise
					// before the first child, so they come first among the existing content.
					if (xmlElement.HasChildNodes)
					{
						XmlNode data = xmlElement.SelectSingleNode("data");
						xmlElement.InsertBefore(result, data ?? xmlElement.FirstChild);
					}
					else
						xmlElement.AppendChild(result);
				}
			}
		}

		/// <summary>
		/// Writes the control name in normalized case and records the element under the lowercased
		/// name. This lets events written as "control.event" in any casing find their control and
		/// take its exact casing.
		/// </summary>
		private void NormalizeControlName(PatternInstanceElement element, XmlElement xmlElement)
		{
			string controlName = xmlElement.GetAttribute("controlName");
			if (!string.IsNullOrEmpty(controlName))
			{
				xmlElement.SetAttribute("controlName", Format.NormalizeCase(controlName));
				// Map the control names with the xml elements that reference them to change the case of the events //
				var controlNameMap = GetControlNameSet(element);
				controlName = controlName.ToLower();
				if (!controlNameMap.ContainsKey(controlName))
					controlNameMap.Add(controlName, xmlElement);
			}
		}

		/// <summary>
		/// Attributes that are not present are skipped without error.
		/// </summary>
		static private void RemoveAttributes(XmlElement xmlElement, params string[] names)
		{
			foreach (string name in names)
				xmlElement.RemoveAttribute(name);
		}

		/// <summary>
		/// Finishes the table's geometry for the platform. For a table it uses the TableLayout on
		/// top of the stack and pops it, for a row it resolves a "pd" height, and for a cell it
		/// appends the next computed cell bounds.
		/// </summary>
		private void AddTableBoundsCalculations(PatternInstanceElement element, XmlElement xmlElement)
		{
			if (LayoutReferenceHelper.IsTableElement(element))
			{
				if (!LayoutReferenceHelper.IsFlexElement(element))
				{
					// Canvas tables get no fixed sums or column styles. Their cells are instead
					// reordered by z after the "pd" height is resolved.
					bool isCanvas = LayoutReferenceHelper.IsCanvasElement(element);

					if (!isCanvas)
					{
						XmlAttribute att = xmlElement.OwnerDocument.CreateAttribute(TABLE_FIXED_HEIGHT_SUM_DIP_ATTRIBUTE);
						// Invariant culture keeps the decimal separator a dot whatever the machine
						// locale.
						att.Value = m_TableLayouts.Peek().GetFixedHeightSum().ToString(CultureInfo.InvariantCulture);
						xmlElement.Attributes.Append(att);
						att = xmlElement.OwnerDocument.CreateAttribute(TABLE_FIXED_WIDTH_SUM_DIP_ATTRIBUTE);
						att.Value = m_TableLayouts.Peek().GetFixedWidthSum().ToString(CultureInfo.InvariantCulture);
						xmlElement.Attributes.Append(att);
						// Each column style is written as its own element carrying a JSON array
						// marker, so a table with a single column style still comes out as an
						// array.
						foreach (ElementStyle cs in element.Attributes.GetPropertyValue<TableStyleCollection>("columnsStyle").Styles)
						{
							XmlElement item = xmlElement.OwnerDocument.CreateElement("ColumnStyle");
							item.InnerText = ElementStyleCommonConverter.ElementStyleToString(cs);
							item.SetAttribute("Array", "http://james.newtonking.com/projects/json", "true");
							xmlElement.AppendChild(item);
						}
					}

					// A table height of "pd" is replaced by the sum worked out from the row
					// heights and the platform default row heights of the current configuration.
					// Any other height is kept.
					int[] rowHeightPlatformDefaults = m_TableLayouts.Peek().GetRowHeightPlatformDefaults();
					string tableHeight = xmlElement.GetAttribute("height");
					if (tableHeight == "pd")
					{
						tableHeight = ElementStyleConverter.ElementStyleToString(TableHeightResolvers.GetTableHeight(RowStyleResolvers.GetRowHeights(element), rowHeightPlatformDefaults), true);
						xmlElement.SetAttribute("height", tableHeight);
					}
					if (isCanvas)
					{
						AddTableBoundsCalculations_JoinSortCells(xmlElement);
					}
				}

				// Popped for flex tables as well, to match the push that BeginElement makes for
				// every table element.
				m_TableLayouts.Pop();
				RemoveAttributes(xmlElement, "formClass", "rowsStyle", "columnsStyle");
			}
			else if (element.Type == "LayoutTableRow")
			{
				// Remove the rowHeight attribute in the LayoutTableRow element for flex tables.
				if (LayoutReferenceHelper.IsFlexElement(element.Parent))
				{
					xmlElement.RemoveAttribute("rowHeight");
				}
				else
				{
					// Only "pd" is replaced, using the row's index into the platform defaults.
					// Example: defaults [48, 56] and row index 1 give "56dip". An index beyond the
					// array, or no defaults, leaves "pd" as it is.
					if (xmlElement.GetAttribute("rowHeight") == "pd")
					{
						int[] rowHeightnPlatformDefaults = m_TableLayouts.Peek().GetRowHeightPlatformDefaults();
						if (rowHeightnPlatformDefaults != null && element.Index < rowHeightnPlatformDefaults.Length)
							xmlElement.SetAttribute("rowHeight", rowHeightnPlatformDefaults[element.Index].ToString() + "dip");
					}
				}
			}
			else if (element.Type == "LayoutTableCell")
			{
				// The cell's grandparent is its table. Flex table cells keep their position
				// attributes and get no bounds element.
				if (!LayoutReferenceHelper.IsFlexElement(element.Parent.Parent))
				{ // For webFlex this is not neccesary because it has is own XML. 
					System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(CellBounds));
					System.Xml.Serialization.XmlSerializerNamespaces serializerNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
					serializerNamespaces.Add("", "");
					CellBounds cellBounds;
					// Each cell takes the next bounds from its table's layout, so cells must end
					// in the same order in which the layout lists its bounds.
					if (m_TableLayouts.Peek().MoveNext(out cellBounds))
					{
						System.IO.MemoryStream memStream = new System.IO.MemoryStream();
						serializer.Serialize(memStream, cellBounds, serializerNamespaces);
						memStream.Seek(0, System.IO.SeekOrigin.Begin);
						XmlDocument cellBoundsXml = new XmlDocument();
						cellBoundsXml.Load(memStream);
						// The serialized document starts with an XML declaration, so the next
						// sibling is the CellBounds element itself.
						xmlElement.AppendChild(xmlElement.OwnerDocument.ImportNode(cellBoundsXml.FirstChild.NextSibling, true));
					}
					// The absolute and user position attributes are dropped once their computed
					// bounds are in place. They are removed even when no bounds were available.
					RemoveAttributes(xmlElement, "zOrder", "absX", "absRX", "absY", "absRY", "absWidth", "absRWidth", "absHeight", "absRHeight", "userLeft", "userRight", "userTop", "userBottom", "userWidth", "userHeight");
				}
			}
		}

		/// <summary>
		/// Flattens a canvas table. Cells with more than one child node lose their span attributes
		/// and are collected, then sorted by the z value of their CellBounds and placed in one new
		/// row. The recorded rows are then removed. Example: cells with z 3 and 1 end up in the new
		/// row in the order 1, 3.
		/// </summary>
		private void AddTableBoundsCalculations_JoinSortCells(XmlElement xmlElement)
		{
			List<XmlElement> rows = new List<XmlElement>();
			List<XmlElement> cellWithSpan = new List<XmlElement>();
			foreach (XmlElement rowElement in xmlElement.ChildNodes)
			{
				if (rowElement.Name == "row")
				{
					rows.Add(rowElement);
					foreach (XmlElement cellElement in rowElement.ChildNodes)
					{
						if (cellElement.ChildNodes.Count > 1)
						{
							cellWithSpan.Add(cellElement);
							rows.Remove(cellElement);
							RemoveAttributes(cellElement, "colSpan", "rowSpan");
						}
					}
				}
			}

			// int.Parse reads the z attribute of the bounds appended to the cell, so every
			// collected cell must already carry one.
			var ordereCells =
						from XmlElement cell in (cellWithSpan)
						select cell into xmlEle
						orderby int.Parse(xmlEle.SelectSingleNode("CellBounds/@z").Value)
						select xmlEle
						;
			// Appending each cell to the new row moves it out of its old row, which is why the old
			// rows can then be removed whole.
			XmlElement extraRow = xmlElement.OwnerDocument.CreateElement("row");
			foreach (XmlNode cellElement in ordereCells)
			{
				extraRow.AppendChild(cellElement);
			}

			foreach (XmlElement rowElement in rows)
			{
				xmlElement.RemoveChild(rowElement);
			}

			xmlElement.AppendChild(extraRow);
		}

		/// <summary>
		/// Parses the section's parameter text with the language engine and writes one "parameter"
		/// element per parsed argument, with its normalized value. Text that does not validate, and
		/// any exception, leave the element without parameters.
		/// </summary>
		private void AddSectionParameters(PatternInstanceElement element, XmlElement xmlElement)
		{
			ObjectParametersType objectParameters = element.Attributes.GetPropertyValue<ObjectParametersType>("parameters");
			if ((objectParameters != null) && !string.IsNullOrEmpty(objectParameters.Data))
			{
				try
				{
					Jalnora.Architecture.Language.Parser.IParserEngine2 engine = Jalnora.Elderen.Common.Services.CalroRaServices.Language.CreateEngine() as Jalnora.Architecture.Language.Parser.IParserEngine2;
					var parserInfo = WorkWithDevicesSources.GetParserInfoForElement(element, objectParameters.ParserType);
					// Validation runs first so that the tree is built only from text the parser
					// accepts.
					if (engine.Validate(parserInfo, objectParameters.Data))
					{
						XmlNode parametersXmlNode = xmlElement.OwnerDocument.CreateElement("parameters");
						var actionParserInfo = WorkWithDevicesSources.GetParserInfoForElement(element, ParserType.EventLevel);
						WriteActionContext context = new WriteActionContext(true, parserInfo, GetUsedVariables(element), GetTargetPlatform());
						var variablesPart = WorkWithDevicesSources.GetVariablesPartForElement(element);
						AbstractNode parsedParameters = ASTNodeFactory.Create(engine.Structure, element.InstancePart, variablesPart, parserInfo);
						// A list of arguments produces one parameter per child node. Anything else
						// is treated as a single argument.
						ObjectBaseCollectionNode parsedCollection = parsedParameters as ObjectBaseCollectionNode;
						if (parsedCollection != null)
						{
							foreach (AbstractNode paramNode in parsedCollection.Children)
								AddOneSectionParameter(xmlElement.OwnerDocument, parametersXmlNode, context, paramNode);
						}
						else
						{
							AddOneSectionParameter(xmlElement.OwnerDocument, parametersXmlNode, context, parsedParameters);
						}
						// Added only when at least one parameter was produced.
						if (parametersXmlNode.ChildNodes.Count > 0)
							xmlElement.AppendChild(parametersXmlNode);
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Appends one parameter element whose value is the parameter's text, normalized in the
		/// given context.
		/// </summary>
		private static void AddOneSectionParameter(XmlDocument xmlDocument, XmlNode parametersXmlNode, WriteActionContext context, AbstractNode paramNode)
		{
			string param = ActionSerializationHelper.GetNormalizedParameter(paramNode, context);
			XmlElement parameterElement = xmlDocument.CreateElement("parameter");
			parametersXmlNode.AppendChild(parameterElement);
			parameterElement.SetAttribute("value", param);
		}


		/// <summary>
		/// Visits the panel's layout children and reads their orientation, platform and type
		/// attributes. The panel's XML is not changed here.
		/// </summary>
		private static void InstantiateLayouts(PatternInstanceElement element, XmlElement xmlElement)
		{
			if (LayoutReferenceHelper.IsPanelElement(element))
			{
				foreach (XmlElement layoutNode in xmlElement.ChildNodes)
				{
					if (layoutNode.Name == "layout")
					{
						string orientation = layoutNode.GetAttribute("Orientation");
						string platform = layoutNode.GetAttribute("Platform");
						string type = layoutNode.GetAttribute("Type");
					}
				}
			}
		}

		// default action support
		private void AddDefaultAction(PatternInstanceElement element, XmlElement xmlElement)
		{
			// Grids whose default action is unset or set to the default key are queued. The
			// panel's call then resolves each queued grid. The shared createdActions dictionary
			// ensures that grids pointing to the same object and level reuse one generated action.
			if (element.Type == "LayoutGrid" || element.Type == "LayoutSimpleGrid")
			{
				GxEventReference defaultAction = element.Attributes.GetPropertyValue<GxEventReference>("defaultAction");
				// defaultActionObject is removed from every grid, whether or not it was queued.
				if ((defaultAction == null) || (defaultAction.Key == DEFAULT_ACTION_DEFAULT))
					GetGridDefaultActionNeeded(element).Add(xmlElement);
				xmlElement.RemoveAttribute("defaultActionObject");
			}
			else if (LayoutReferenceHelper.IsPanelElement(element))
			{
				// Dictionary: Key: object name and level Value: action name
				IDictionary<string, string> createdActions = new Dictionary<string, string>();
				foreach (XmlElement gridXmlElement in GetGridDefaultActionNeeded(element))
					AddDefaultAction(element, xmlElement, gridXmlElement, createdActions, GetUsedVariables(element));
			}
		}
		
		/// <summary>
		/// Grids are queued at their end. At the panel's end, every grid not named as
		/// ForEachLineGrid by a "selected" action, or by one of its components, gets
		/// showSelector="No". Matching ignores case.
		/// </summary>
		private void SetNonUsedGridShowSelectorToNo(PatternInstanceElement element, XmlElement xmlElement)
		{
			if (element.Type == "LayoutGrid")
			{
				GetGridShowSelectorToCheck(element).Add(xmlElement);
			}
			else if (LayoutReferenceHelper.IsPanelElement(element))
			{
				// Only top-level actions and their direct components are scanned, and they already
				// include the actions written from events.
				foreach (XmlElement actionElement in xmlElement.SelectNodes("actions/action"))
				{
					AddGridShowSelectorUsed(element, actionElement);
					foreach (XmlElement componentElement in actionElement.SelectNodes("components/action"))
					{
						AddGridShowSelectorUsed(element, componentElement);
					}
				}
				
				foreach (XmlElement gridElement in GetGridShowSelectorToCheck(element))
				{
					if (!GetGridShowSelectorUsed(element).Contains(gridElement.GetAttribute("controlName")))
					{
						gridElement.SetAttribute("showSelector", "No");
					}
				}
			}
		}
		
		/// <summary>
		/// Records the grid of an action that runs for each selected line of that grid. Actions of
		/// other kinds are ignored.
		/// </summary>
		private void AddGridShowSelectorUsed(PatternInstanceElement element, XmlElement xmlElement)
		{
			string forEachLineType = xmlElement.GetAttribute("ForEachLineType");
			if (!String.IsNullOrEmpty(forEachLineType) && forEachLineType == "selected")
			{
				string gridName = xmlElement.GetAttribute("ForEachLineGrid");
				if (!String.IsNullOrEmpty(gridName))
				{
					HashSet<string> gridShowSelectorUsed = GetGridShowSelectorUsed(element);
					if (!gridShowSelectorUsed.Contains(gridName))
					{
						gridShowSelectorUsed.Add(gridName);
					}
				}
			}
		}

		// Data Provider //
		private void IncludeNameOfGeneratedDataProvider(PatternInstanceElement element, XmlElement xmlElement, HashSet<string> definedVariables, HashSet<string> definedAttributes)
		{
			// For a panel, registers its data provider and replaces the grid data nodes with the
			// metadata of each provider. A provider tied to a grid takes over that grid's orders,
			// break-by, search and advanced filter. The original data node is removed at the end.
			// Grids without a collection only register their data provider, and the Instance gets
			// its business component name.
			if (LayoutReferenceHelper.IsPanelElement(element))
			{
				AddDataProvider(element, xmlElement);

				// This structure is used to search faster the grids by name //
				IDictionary<string, XmlElement> gridMap = new Dictionary<string, XmlElement>();
				// Only the first gridData with a given name is kept in the map. Every gridData
				// node is then removed from the panel, so a grid without a matching provider loses
				// its data.
				foreach (XmlElement gridXml in xmlElement.SelectNodes("gridData"))
				{
					string gridName = gridXml.GetAttribute("name");
					if (!gridMap.ContainsKey(gridName))
						gridMap.Add(gridName, gridXml);
				}

				// remove all the grid data from the panel element and move them to the data providers //
				foreach (XmlNode gridXml in gridMap.Values)
					xmlElement.RemoveChild(gridXml);

				// Caching for wide screens only is allowed for panels other than "List", and only
				// when the instance belongs to an existing object.
				bool allowCacheForWideOnly = false;
				if (element.Type != "List")
				{
					PatternInstance patternInstance = element.Instance as PatternInstance;
					allowCacheForWideOnly = (patternInstance != null) && (patternInstance.KBObject != null);
				}

				HashSet<string> usedVariables = GetUsedVariables(element);
				var variablesPart = WorkWithDevicesSources.GetVariablesPartForPanel(element);
				// Looked up before the provider elements are inserted, so it is the original data
				// node. It is removed once every provider has been placed before it.
				var dataElementParent = xmlElement.SelectSingleNode("data");
				foreach (var entry in GetExtraData(element))
				{
					if (entry.Value != null)
					{
						// Also fills definedVariables and definedAttributes, which EndElement
						// checks the data items against.
						XmlElement result = DataProviderSpecFileHelper.GenerateMetadataXml(variablesPart, entry.Value.Document, xmlElement.OwnerDocument, entry.Key, allowCacheForWideOnly, definedVariables, definedAttributes);
						if (result != null)
						{
							XmlElement gridXmlElement = null;
							bool hasGrid = entry.Value.GridName != null;
							// Removing the grid from the map once it is matched means a second
							// provider naming the same grid gets no grid settings.
							if (hasGrid && gridMap.TryGetValue(entry.Value.GridName, out gridXmlElement))
							{
								// remove from map because we are going to process it //
								gridMap.Remove(entry.Value.GridName);

								// Variable references inside orders are normalized and added to
								// the panel's used variables, so they appear later in the
								// variables list.
								XmlNode ordersElement = gridXmlElement.SelectSingleNode("orders");
								if (ordersElement != null)
								{
									gridXmlElement.RemoveChild(ordersElement);
									result.AppendChild(ordersElement);
									foreach (XmlNode orderElement in ordersElement.ChildNodes)
									{
										IncludeNameOfGeneratedDataProvider_AddUsedVariable((XmlElement)orderElement, "groupByUpTo", usedVariables);
										IncludeNameOfGeneratedDataProvider_AddUsedVariable((XmlElement)orderElement, "descriptionAttribute", usedVariables);
										IncludeNameOfGeneratedDataProvider_AddUsedVariable_List(orderElement.ChildNodes, "attribute", usedVariables);
									}
								}
								
								// An empty break-by element stays on the grid. Only a break-by
								// with entries is moved.
								XmlNode breakElement = gridXmlElement.SelectSingleNode("breakBy");
								if (breakElement != null && breakElement.ChildNodes.Count > 0)
								{
									gridXmlElement.RemoveChild(breakElement);
									result.AppendChild(breakElement);
									IncludeNameOfGeneratedDataProvider_AddUsedVariable((XmlElement)breakElement, "descriptionAttribute", usedVariables);
									IncludeNameOfGeneratedDataProvider_AddUsedVariable_List(breakElement.ChildNodes, "attribute", usedVariables);
								}

								XmlNode searchElement = gridXmlElement.SelectSingleNode("search");
								if (searchElement != null)
									gridXmlElement.RemoveChild(searchElement);
								XmlNode advancedElement = gridXmlElement.SelectSingleNode("advanced");
								if (advancedElement != null)
									gridXmlElement.RemoveChild(advancedElement);
								// Search and advanced settings are put under a new "filter"
								// element. An empty advanced element is replaced by a fresh empty
								// one before it is added.
								if (searchElement != null || advancedElement != null)
								{
									XmlElement filterElement = gridXmlElement.OwnerDocument.CreateElement("filter");
									result.AppendChild(filterElement);
									if (searchElement != null)
									{
										filterElement.AppendChild(searchElement);
										IncludeNameOfGeneratedDataProvider_AddUsedVariable_List(searchElement.ChildNodes, "attribute", usedVariables);
									}
									if (advancedElement != null)
									{
										if(advancedElement.ChildNodes.Count == 0)
											advancedElement = gridXmlElement.OwnerDocument.CreateElement("advanced");
										filterElement.AppendChild(advancedElement);
										IncludeNameOfGeneratedDataProvider_AddUsedVariable_List(advancedElement.ChildNodes, "attribute", usedVariables);
									}
								}
							}
							// Taken from the grid for grid providers, from the object's properties
							// for panels of SD panel objects, and from the element otherwise. A
							// grid provider whose grid was not found gets null.
							string autoRefreshTime;
							if (hasGrid)
							{
								autoRefreshTime = gridXmlElement != null ? gridXmlElement.GetAttribute("autoRefreshTime") : null;
							}
							else if (WorkWithDevicesPatternPart.IsSDPanel(element))
							{
								PropertiesObject properties = GetPropertiesObject(element.Instance);
								autoRefreshTime = properties != null ? properties.GetPropertyValue<int>("autoRefreshTime").ToString() : null;
							}
							else
							{
								autoRefreshTime = element.Attributes.GetPropertyValue<int>("autoRefreshTime").ToString();
							}
							// Empty and "0" mean no automatic refresh and are not written.
							// Example: a grid with 30 gets autoRefreshTime="30".
							if (!string.IsNullOrEmpty(autoRefreshTime) && autoRefreshTime != "0")
								result.SetAttribute("autoRefreshTime", autoRefreshTime);
							// The lapse is copied only when the check-for-new-data mode is "after
							// lapse".
							IncludePropertyFromObject(element.Instance, result, "CacheEnabled", false);
							if ("CacheCheckForNewDataAfterLapse".Equals(GetPropertyFromObject(element.Instance, "CacheCheckForNewData")))
								IncludePropertyFromObject(element.Instance, result, "CacheCheckForNewDataLapse", false);

							// add the grid node before the data one, so in the serializer it is written first for V2 (deserializer does not care)
							// because for V3 the grid data should be before the advanced data //
							if (xmlElement.HasChildNodes)
								xmlElement.InsertBefore(result, dataElementParent ?? xmlElement.FirstChild);
							else
								xmlElement.AppendChild(result);
						}
					}
				}

				// The caption of an SD panel object is copied with translation into the language
				// in use.
				if (WorkWithDevicesPatternPart.IsSDPanel(element))
					IncludePropertyFromObject(element.Instance, xmlElement, "caption", true);
				if (dataElementParent != null)
					xmlElement.RemoveChild(dataElementParent);
			}
			else if (element.Type == "LayoutGrid" || element.Type == "LayoutSimpleGrid")
			{
				// if the grid uses a collection then a new data provider should not be added because the platform will not use it so it will create a warning //
				if (string.IsNullOrEmpty(element.Attributes.GetPropertyValueString("collection")))
					AddDataProvider(element, xmlElement);
			}
			else if (element.Type == "Instance")
			{
				// The business component is set to the qualified name of the owner object when one
				// exists. Otherwise an empty attribute is removed.
				PatternInstance patternInstance = element.Instance as PatternInstance;
				if (patternInstance != null && patternInstance.KBObject != null)
					xmlElement.SetAttribute("businessComponent", KBObjectHelper.QualifiedNameForJson(patternInstance.KBObject));
				else if (xmlElement.GetAttribute("businessComponent") == "")
					xmlElement.RemoveAttribute("businessComponent");
			}

			// Runs for every element type, after the type-specific handling above.
			List<string> attributesToRemove;
			if (s_AttributesToRemove.TryGetValue(element.Type, out attributesToRemove))
			{
				foreach (string attributeToRemove in attributesToRemove)
					xmlElement.RemoveAttribute(attributeToRemove);
			}
		}

		/// <summary>
		/// Applies the variable normalization to the named attribute of each element in the list.
		/// </summary>
		private void IncludeNameOfGeneratedDataProvider_AddUsedVariable_List(XmlNodeList xmlNodeList, string propName, HashSet<string> usedVariables)
		{
			foreach (XmlElement orderElement in xmlNodeList)
				IncludeNameOfGeneratedDataProvider_AddUsedVariable(orderElement, propName, usedVariables);
		}

		/// <summary>
		/// Only values that start with '&amp;' are variables. The name is normalized, added to the
		/// used set, and written back with the '&amp;' prefix.
		/// </summary>
		private void IncludeNameOfGeneratedDataProvider_AddUsedVariable(XmlElement attElem, string propName, HashSet<string> usedVariables)
		{
			string att = attElem.GetAttribute(propName);
			if (!string.IsNullOrEmpty(att) && att[0] == '&')
			{
				string var = ActionSerializationHelper.NormalizeVariableName(att.Substring(1));
				if (!usedVariables.Contains(var))
					usedVariables.Add(var);
				attElem.SetAttribute(propName, "&" + var);
			}
		}

		/// <summary>
		/// Returns null when the instance has no properties object.
		/// </summary>
		private object GetPropertyFromObject(PatternBase instance, string propName)
		{
			PropertiesObject properties = GetPropertiesObject(instance);
			return properties == null ? null : properties.GetPropertyValue(propName);
		}

		/// <summary>
		/// Copies a property of the instance's properties object as text. Null and empty values are
		/// skipped. When translate is set, the value is replaced by its translation into the
		/// language in use.
		/// </summary>
		private void IncludePropertyFromObject(PatternBase instance, XmlElement xmlElement, string propertyName, bool translate)
		{
			// get the properties of the element //
			PropertiesObject properties = GetPropertiesObject(instance);
			if (properties != null)
			{
				object readerValue = properties.GetPropertyValue(propertyName);
				if (readerValue != null)
				{
					string value = properties.ConvertPropertyValueToString<KMString>(propertyName, readerValue);
					if (!string.IsNullOrEmpty(value))
					{
						if (translate)
							value = TranslationCache.GetTranslationFor(instance.KB, m_LanguageId, value, true);
						xmlElement.SetAttribute(propertyName, value);
					}
				}
			}
		}

		/// <summary>
		/// Copies the value to the new name and removes the old attribute. A missing attribute
		/// becomes an empty new one.
		/// </summary>
		static private void RenameAttribute(XmlElement xmlElement, string oldName, string newName)
		{
			string value = xmlElement.GetAttribute(oldName);
			if (value != null)
			{
				xmlElement.SetAttribute(newName, value);
				xmlElement.RemoveAttribute(oldName);
			}
		}

		/// <summary>
		/// Gives a grid a default action that opens the Detail of the level its data comes from.
		/// Without a DataProvider attribute the grid is left alone. When no caller or detail is
		/// found, defaultAction is removed.
		/// </summary>
		private void AddDefaultAction(PatternInstanceElement panelElement, XmlElement panelXmlElement, XmlElement gridXmlElement, IDictionary<string, string> createdActions, HashSet<string> usedVariables)
		{
			string dataProviderName = gridXmlElement.GetAttribute("DataProvider");
			if (string.IsNullOrEmpty(dataProviderName))
				return;
			PatternBase wwdObj;
			string levelName;
			// Both checks must pass: a target object and level must be found, and that level must
			// have a detail.
			if (AddDefaultAction_SearchWhoToCall(panelElement, panelXmlElement, dataProviderName, out wwdObj, out levelName) && AddDefaultAction_CheckIfDetailExists(wwdObj, levelName))
			{
				string defaultActionName;
				string qualifiedActionName = wwdObj.Name + "." + levelName;
				// The key combines object name and level. Example: two grids on Customer.Customer
				// share one generated action.
				if (!createdActions.TryGetValue(qualifiedActionName, out defaultActionName))
				{
					defaultActionName = AddDefaultAction_CreateNewAction(panelXmlElement, wwdObj, levelName, usedVariables);
					createdActions.Add(qualifiedActionName, defaultActionName);
				}
				gridXmlElement.SetAttribute("defaultAction", defaultActionName);
			}
			else
				gridXmlElement.RemoveAttribute("defaultAction");
		}

		/// <summary>
		/// List panels call their own instance at the level named by their parent. Other panels
		/// follow the matching data node's business component to its transaction's Work With
		/// Devices object, and use that node's level attribute.
		/// </summary>
		private static bool AddDefaultAction_SearchWhoToCall(PatternInstanceElement panelElement, XmlElement panelXmlElement, string dataProvider, out PatternBase wwdObj, out string levelName)
		{
			if (panelElement.Type == "List")
			{
				wwdObj = panelElement.Instance;
				levelName = panelElement.Parent.Attributes.GetPropertyValue<string>("name");
				return true;
			}
			else
			{
				XmlElement dpXml = panelXmlElement.SelectSingleNode(string.Format("{0}[@{1} = '{2}']", "data", "DataProvider", dataProvider)) as XmlElement;
				if (dpXml != null)
				{
					string trnName = dpXml.GetAttribute("bc");
					if (!string.IsNullOrEmpty(trnName))
					{
						Transaction trn = Transaction.ResolveName(panelElement.Instance.Module, trnName);
						if (trn != null)
						{
							wwdObj = PatternInstance.Get(trn, ObjClass.WorkWithDevices);
							levelName = dpXml.GetAttribute("level");
							return (wwdObj != null && levelName != null);
						}
					}
				}
			}
			wwdObj = null;
			levelName = null;
			return false;
		}

		/// <summary>
		/// Objects that are not multi-source sources are never considered to have a detail.
		/// </summary>
		private static bool AddDefaultAction_CheckIfDetailExists(PatternBase wwdObj, string levelName)
		{
			IMultiSourceObject multiSourceObject = wwdObj as IMultiSourceObject;
			if (multiSourceObject == null)
				return false;
			return multiSourceObject.IsValidIdentifier(levelName, "detail");
		}

		/// <summary>
		/// Appends a new action to the panel's "actions" element, creating it if needed. The action
		/// calls the object's Detail for the level in view mode and passes the normalized
		/// parameters of the first signature.
		/// </summary>
		private string AddDefaultAction_CreateNewAction(XmlElement panelXmlElement, PatternBase wwdObj, string levelName, HashSet<string> usedVariables)
		{
			XmlElement actionsXml = panelXmlElement.SelectSingleNode("actions") as XmlElement;
			if (actionsXml == null)
			{
				actionsXml = panelXmlElement.OwnerDocument.CreateElement("actions");
				panelXmlElement.AppendChild(actionsXml);
			}

			// Calculate the action name //
			HashSet<string> existingActionNames = new HashSet<string>();
			foreach (object child in actionsXml.ChildNodes)
			{
				string name = ((XmlElement)child).GetAttribute("name");
				if (!string.IsNullOrEmpty(name) && !existingActionNames.Contains(name))
					existingActionNames.Add(name);
			}
			// The first free name wins. Example: with GridSelect and GridSelect1 taken, the loop
			// tries GridSelect, then GridSelect1, and returns GridSelect2.
			int i = 1;
			const string baseActionName = "GridSelect";
			string actionName = baseActionName;
			while (existingActionNames.Contains(actionName))
				actionName = String.Format("{0}{1}", baseActionName, i++);

			XmlElement actionXml = panelXmlElement.OwnerDocument.CreateElement("action");
			actionsXml.AppendChild(actionXml);
			actionXml.SetAttribute("name", actionName);
			// The call target is the object class name, a dash, and the object's qualified name.
			actionXml.SetAttribute("call", ObjClass.WorkWithDevices.ToString() + "-" + KBObjectHelper.QualifiedNameForJson(wwdObj));
			actionXml.SetAttribute("instanceComponent", String.Format("{0}.{1}", levelName, "Detail"));
			actionXml.SetAttribute("bcMode", "View");

			// Generate the code to pass parmisn //
			IMultiSourceObject source = wwdObj as IMultiSourceObject;
			if (source != null)
			{
				foreach (Signature signature in source.GetSignatures((object)new string[] { levelName, "detail" }))
				{
					RuleDefinition ruleDefinition = signature.Data;
					XmlElement parametersXml = panelXmlElement.OwnerDocument.CreateElement("parameters");
					foreach (RuleDefinition.ParameterDefinition parameterDefinition in ruleDefinition.GetParameters())
					{
						XmlElement parameterXml = panelXmlElement.OwnerDocument.CreateElement("parameter");
						string value = ActionSerializationHelper.NormalizeParameterName(parameterDefinition.Name, GetModel(wwdObj), usedVariables);
						parameterXml.SetAttribute("value", value);
						parametersXml.AppendChild(parameterXml);
					}
					actionXml.AppendChild(parametersXml);
					// Only the first signature of the level's detail is used.
					break;
				}
			}
			return actionName;
		}

		/// <summary>
		/// True when the control type is a user control that accepts a data provider or attributes
		/// as its source, and the element's DataSourceFrom chooses one of the two.
		/// </summary>
		private bool IsUserControlWithService(KBModel model, PatternInstanceElementAttributes properties)
		{
			int controlType = properties.GetPropertyValue<int>("ControlType");
			if (CalroRaServices.UserControlsManager.IsUserControlType(model, controlType))
			{
				ControlDefinition controlDefinition = CalroRaServices.UserControlsManager.GetControlInfoById(model, controlType);
				if (((controlDefinition.DataSourceAllowed & UserControlDefinition.DataSourceType.DataProvider) == UserControlDefinition.DataSourceType.DataProvider) ||
					((controlDefinition.DataSourceAllowed & UserControlDefinition.DataSourceType.Attributes) == UserControlDefinition.DataSourceType.Attributes))
				{
					string dataSourceFrom = properties.GetPropertyValue<string>("DataSourceFrom");
					if ((dataSourceFrom == "Attributes") || (dataSourceFrom == "DataProvider"))
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Builds a warning located at the control, through the owner's first VirtualLayoutPart
		/// when it has one, and sends it to the output.
		/// </summary>
		private static void AddWarning(string errorCode, string text, PatternInstanceElement element, string controlName)
		{
			var layoutPart = element.Instance.OwnerObject.Parts.OfType<VirtualLayoutPart>().FirstOrDefault();
			IPosition position;
			if (layoutPart != null)
				position = new LayoutControlPositionPattern(layoutPart, element, controlName);
			else
				position = new LayoutControlPositionPattern(element, controlName);
			CommonServices.Output.Add(new OutputError(errorCode, text, MessageLevel.Warning, position));
		}

		/// <summary>
		/// Sets the control type name of user controls and warns for deprecated controls. It
		/// expands the custom properties text into a "CustomProperties" child and wires up data
		/// item services. Grids and user controls are also recorded in UserControls for the panel's
		/// platform.
		/// </summary>
		private void FixUserControlProperties(PatternInstanceElement element, XmlElement xmlElement)
		{
			bool deprecated = false;
			ControlDefinition definition = null;

			// An int value is a control type id. A StringValue is a control name. Any other value
			// leaves the definition null.
			object val = element.Attributes.GetPropertyValue("controlType");
			if (val is int)
			{
				// Int value indicates it is an user control //
				if (CalroRaServices.UserControlsManager.IsUserControlType(element.Instance.Model, (int)val))
				{
					definition = CalroRaServices.UserControlsManager.GetControlInfoById(element.Instance.Model, (int)val);
					string controlTypeName = definition.Name;
					xmlElement.SetAttribute("controlType", controlTypeName);
					element.Attributes.SilentSetPropertyValue("IsUserControl", true);
				}
			}
			else if(val is StringValue)
			{
				// The legacy grid counts as deprecated even without a definition, and its
				// ControlType attribute is emptied.
				if("SDLegacyGrid".Equals(val.ToString())) {
					deprecated = true;
					xmlElement.SetAttribute("ControlType", string.Empty);
				}

				else
					definition = CalroRaServices.UserControlsManager.GetDefinition(element.Instance.Model, val.ToString());
			}

			if ((definition != null && definition.IsDeprecated) || deprecated)
			{
				string controlName = element.Attributes.GetPropertyValueString("controlName");
				string errorText = Messages.FormatMTD0001_Deprecated(deprecated ? "Legacy Grid" : definition.Description, controlName);
				AddWarning("mtd0001", errorText, element, controlName);
			}

			XmlElement customPropsElement = null;
			// The custom properties arrive as XML text inside an attribute. They are parsed and
			// written as attributes of a new child element, and the original attribute is removed.
			string customPropsText = xmlElement.GetAttribute("PATTERN_ELEMENT_CUSTOM_PROPERTIES");
			if (!string.IsNullOrEmpty(customPropsText))
			{
				xmlElement.RemoveAttribute("PATTERN_ELEMENT_CUSTOM_PROPERTIES");
				XmlDocument customPropsDoc = new XmlDocument();
				customPropsDoc.LoadXml(customPropsText);
				customPropsElement = xmlElement.OwnerDocument.CreateElement("CustomProperties");
				xmlElement.AppendChild(customPropsElement);
				foreach (XmlNode property in customPropsDoc.SelectNodes("Properties/Property"))
				{
					string name = property.SelectSingleNode("Name").InnerText;
					// Inherited properties are skipped.
					if (WorkWithCustomProperties.INHERITED_PROPERTIES.Contains(name))
						continue;
					
					// A property definition can exclude the property from metadata by setting
					// SerializeToMetadata to "false" in any case, or give it another metadata
					// name.
					PropDefinition propDef = element.Attributes.GetPropertyDefinition(name);
					string serializeToMetadata;
					if (propDef != null && propDef.HasFlag("SerializeToMetadata", out serializeToMetadata))
						if (string.Compare(serializeToMetadata, "false", true) == 0)
							continue;
					
					string serializeMetadataName;
					if (propDef != null && propDef.HasFlag("SerializeMetadataName", out serializeMetadataName))
						name = serializeMetadataName;
					
					// Names are made into identifiers. Values that are empty after conversion are
					// not written.
					XmlAttribute xmlAttribute = xmlElement.OwnerDocument.CreateAttribute(Format.MakeIdentifier(name));
					xmlAttribute.Value = this.ConvertCustomPropertyValue(name, property.SelectSingleNode("Value").InnerText);
					if (!string.IsNullOrEmpty(xmlAttribute.Value))
						customPropsElement.Attributes.Append(xmlAttribute);
				}
				if (element.Type == "LayoutDataItem")
				{
					AddUsedEvent(element, customPropsElement, "idEnterEvent", "idEnterEvent", true);
					int controlType = element.Attributes.GetPropertyValue<int>("ControlType");
					// Control type ids 4 and 7, id 2 when it applies a data provider source, and
					// user controls with a service all get the control's service name.
					if (controlType == 4 ||
						controlType == 7 ||
						(controlType == 2 &&
							element.Attributes.GetPropertyDescriptor("DataSourceFrom").IsApplicable &&
							element.Attributes.GetPropertyValue<string>("DataSourceFrom") == "DataProvider") ||
						IsUserControlWithService(element.Instance.Model, element.Attributes))
					{
						customPropsElement.SetAttribute("service", ObjectNames.ControlServices(LayoutReferenceHelper.GetPanelElement(element), ServiceAttributeName(element)));
					}
					// The services come from the spec of the data provider of the item's grid or
					// panel. No spec, or no Services node, skips the service inputs.
					XmlElement services = DataProviderSpecFileHelper.GetDataXml(GetModel(element), ObjectNames.DataProvider(LayoutReferenceHelper.GetGridOrPanelElement(element)))?.SelectSingleNode("SdtSpec/Services") as XmlElement;
					if (services != null)
					{
						SetServiceInputs(element, customPropsElement, services, "Dynload", null);
						SetServiceInputs(element, customPropsElement, services, "Suggest", "_sg");
						SetServiceInputs(element, customPropsElement, services, "Hidecode", "_hc");

						// the exportation and the code generator assume the hide code rev attributes to be present, so add it here //
						string hideCodeStore = customPropsElement.GetAttribute("service_hc");
						// A hide code service also gets the reverse service name, which is the
						// service name plus "_rev", and the same inputs.
						if (!string.IsNullOrEmpty(hideCodeStore))
						{
							customPropsElement.SetAttribute("service_hc_rev", hideCodeStore + "_rev");
							hideCodeStore = customPropsElement.GetAttribute("service_hcInputs");
							if (hideCodeStore != null)
								customPropsElement.SetAttribute("service_hc_revInputs", hideCodeStore);
						}
					}
				}
			}

			// Every grid, and every element marked as a user control, is recorded with its control
			// type name and the panel's Platform property, or "All" when that is empty.
			if (element.Type == "LayoutGrid" || element.Attributes.GetPropertyValue<bool>("IsUserControl")) 
			{
				string platform = ((PropertiesObject)LayoutReferenceHelper.GetPanelElement(element).Attributes).GetPropertyValueString("Platform");
				string userControlName = string.Empty;
				object controlTypeValue = ((PropertiesObject)element.Attributes).GetPropertyValue("ControlType");
				StringValue stringValue = controlTypeValue as StringValue;
				if (stringValue != null) {
					userControlName = stringValue.ToString();
				} else if (controlTypeValue is int) {
					int controlTypeId = (int)controlTypeValue;
					ControlDefinition controlDefinition = CalroRaServices.UserControlsManager.GetControlInfoById(element.Instance.Model, controlTypeId);
					if (controlDefinition != null) {
						userControlName = controlDefinition.Name;
						if (customPropsElement != null) {
							customPropsElement.SetAttribute("ControlType", userControlName);
						}
					}
				}
				if (!string.IsNullOrEmpty(userControlName)) {
					if (platform == null || platform.Length == 0) {
						platform = "All";
					}
					UserControlMapping map = new UserControlMapping {
						UserControlName = userControlName,
						Platform = platform
					};
					UserControls.Add(map);
				}
			}
		}

		/// <summary>
		/// Finds the first service of the given kind bound to this control, matched
		/// case-insensitively on the variable or attribute name. It sets the suffixed service name,
		/// when a suffix is given, and the comma-joined inputs.
		/// </summary>
		private static void SetServiceInputs(PatternInstanceElement element, XmlElement customProps, XmlElement servicesElem, string xmlName, string sufix)
		{
			// Lowercased once so that each service's control name can be compared without regard
			// to case.
			string controlName = ((PropertiesObject)element.Attributes).GetPropertyValueString("controlName").ToLower();
			foreach (XmlNode serviceElem in servicesElem.SelectNodes(xmlName))
			{
				XmlNode variable = serviceElem.SelectSingleNode("Control/Variable/VarName | Control/Attribute/AttriName");
				if (variable != null && variable.InnerText.ToLower() == controlName)
				{
					// With a null suffix the store is just "service". Its name is not set here,
					// only its inputs.
					string store = "service" + (sufix ?? string.Empty);
					if (sufix != null)
						customProps.SetAttribute(store, ObjectNames.ControlServices(LayoutReferenceHelper.GetPanelElement(element), ServiceAttributeName(element)) + sufix);

					List<string> inputs = new List<string>();
					foreach (XmlNode input in serviceElem.SelectNodes("Inputs/Variable"))
						inputs.Add(input.SelectSingleNode("VarName").InnerText);
					foreach (XmlNode input in serviceElem.SelectNodes("Inputs/Attribute"))
						inputs.Add(input.SelectSingleNode("AttriName").InnerText);

					// Variable inputs come before attribute inputs. Example: inputs CountryId and
					// CityId give "CountryId,CityId".
					if (inputs.Count > 0)
						customProps.SetAttribute(store + "Inputs", string.Join(",", inputs.ToArray()));
					break;
				}
			}
		}

		/// <summary>
		/// Attribute-bound items use the attribute name. Variable-bound items use their control
		/// name without '&amp;', normalized as a variable name.
		/// </summary>
		private static string ServiceAttributeName(PatternInstanceElement element)
		{
			string attributeName = element.Attributes.GetPropertyValueString("attribute");
			if (!attributeName.StartsWith("&"))
				return attributeName;
			else
			{
				string controlName = element.Attributes.GetPropertyValueString("controlName");
				if (controlName.StartsWith("&"))
					controlName = controlName.Substring(1);
				return ActionSerializationHelper.NormalizeVariableName(controlName);
			}
		}

		/// <summary>
		/// Converts properties whose name contains "color" into hex. Example: R=255, G=0, B=0 with
		/// alpha 128 gives "#FF000080", and fully opaque gives "#FF0000". Values that do not parse
		/// and non-color properties are returned unchanged.
		/// </summary>
		private string ConvertCustomPropertyValue(string name, string val)
		{
			if (string.IsNullOrEmpty(val))
				return val;

			try
			{
				if (name.ToLower().Contains("color"))
				{
					Color color = (Color)new ColorConverter().ConvertFromString(val);
					if (color.A != 255)
						return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", color.R, color.G, color.B, color.A);
					else
						return string.Format("#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
				}
			}
			catch { }

			return val;
		}

		/// <summary>
		/// Registers the element's generated data provider when it is in the instance's valid list.
		/// The spec is loaded once per panel, and a missing spec is cached as null so it is not
		/// looked up again. The element gets a DataProvider attribute, and the name is added to the
		/// set shared through the output data.
		/// </summary>
		private void AddDataProvider(PatternInstanceElement element, XmlElement xmlElement)
		{
			if (m_ValidDataProviders == null)
				return;

			string dataProvider = ObjectNames.DataProvider(element);
			if(!m_ValidDataProviders.Contains(dataProvider))
				return;

			DataProviderInfo dataInfo;
			Dictionary<string, DataProviderInfo> extraData = GetExtraData(element);
			if (!extraData.TryGetValue(dataProvider, out dataInfo))
			{
				string file;
				XmlDocument doc = DataProviderSpecFileHelper.GetDataXml(GetModel(element), dataProvider, out file);
				// Grids record their control name so the panel can later move that grid's orders
				// and filters into the provider's metadata.
				extraData[dataProvider] = dataInfo = doc != null ? new DataProviderInfo { Document = doc, SpecFile = file } : null;
				if (dataInfo != null && (element.Type == "LayoutGrid" || element.Type == "LayoutSimpleGrid"))
					dataInfo.GridName = element.Attributes.GetPropertyValue<string>("controlName");
			}

			if (dataInfo != null)
			{
				xmlElement.SetAttribute("DataProvider", dataProvider);
				object obj;
				HashSet<string> markedDataProviders;
				// The "DataProvider" entry of the output data is created on first use and shared
				// by all elements.
				if (!m_OutputData.TryGetValue("DataProvider", out obj))
				{
					markedDataProviders = new HashSet<string>();
					m_OutputData["DataProvider"] = markedDataProviders;
				}
				else
					markedDataProviders = (HashSet<string>)obj;
				markedDataProviders.Add(dataProvider);
			}
		}

		/// <summary>
		/// Action items and grids only register the events they reference. A panel with event code
		/// writes dynamic properties and then three groups of actions. Used events come first and
		/// are removed from the parsed events, then the remaining events, then every subroutine.
		/// </summary>
		private void WriteActionElementCode(PatternInstanceElement element, XmlElement xmlElement)
		{
			if (element.Type == "LayoutActionItem")
			{
				AddUsedEvent(element, xmlElement, "onClickEvent", "actionElement", false);
			}
			else if (element.Type == "LayoutGrid" || element.Type == "LayoutSimpleGrid")
			{
				AddUsedEvent(element, xmlElement, "defaultAction", "defaultAction", false);
			}
			else if (LayoutReferenceHelper.IsPanelElement(element))
			{
				string eventsText = element.Attributes.GetPropertyValueString("events");

				if (!string.IsNullOrEmpty(eventsText))
				{
					WriteDynamicProperties(element, eventsText, xmlElement);

					// Load the events parsed with their custom code //
					object eventsData = LoadEventsData(element, eventsText, !LivePreview, !LivePreview);
					// Text that fails to parse marks the whole serialization as failed, and none
					// of the panel's actions are written.
					if (eventsData == null)
					{
						m_Success = false;
						return;
					}

					// create the root element if there is at least one action/subroutine/control event //
					XmlElement actionsListElement = xmlElement.SelectSingleNode("actions") as XmlElement;
					if (actionsListElement == null)
					{
						actionsListElement = xmlElement.OwnerDocument.CreateElement("actions");
						xmlElement.AppendChild(actionsListElement);
					}

					// Write the events referenced from the layout //
					WriteActionElementCode_UsedEvents(element, eventsData, actionsListElement);

					// Write the code for all the events left, the reason is that events can be specified in the View section (custom APIs can be used too) //
					WriteActionElementCode_ControlEvents(element, eventsData, actionsListElement);

					// Write the code for all the subroutines //
					WriteActionElementCode_UsedSubroutines(element, eventsData, actionsListElement);
				}
			}
		}

		/// <summary>
		/// Writes the dynamic property assignments found in the event text into the panel XML,
		/// parsed against the panel's variables.
		/// </summary>
		private void WriteDynamicProperties(PatternInstanceElement panelElement, string eventsText, XmlElement xmlElement)
		{
			ParserInfo parserInfo = WorkWithDevicesSources.GetParserInfoForElement(panelElement, ParserType.DynamicProperties);
			var variablesPart = WorkWithDevicesSources.GetVariablesPartForPanel(panelElement);
			ActionSerializationHelper.WriteDynamicProperties(parserInfo, panelElement.InstancePart, variablesPart, eventsText, xmlElement);
		}

		/// <summary>
		/// Writes each subroutine as a "Subroutine" action with its declared casing, its parameters
		/// and its code.
		/// </summary>
		private void WriteActionElementCode_UsedSubroutines(PatternInstanceElement element, object eventsData, XmlElement actionsListElement)
		{
			foreach (string eventName in ActionSerializationHelper.GetSubroutineNames(eventsData))
			{
				ActionSerializationHelper.ActionList actionList = ActionSerializationHelper.GetSubroutineActionList(eventsData, eventName, new OutputMessages(), GetTargetPlatform());
				string casedEventName = ActionSerializationHelper.GetCaseSensitiveEventName(eventsData, eventName);
				XmlElement eventElement = WriteActionElementXml(actionsListElement, casedEventName, "Subroutine");
				ParserInfo paramParser = new ParserInfo(element.Instance, ParserType.EventLevel);
				ActionSerializationHelper.WriteEventParameters(eventElement, eventsData, casedEventName, new WriteActionContext(false, paramParser, GetUsedVariables(element), GetTargetPlatform()));

				if (actionList != null)
					WriteActionCodeToXml(element, eventElement, actionList);
			}
		}

		/// <summary>
		/// For every event the layout references, writes an "Action" when it has code or is used by
		/// action items. Removing it from the parsed events keeps the later control-events pass
		/// from writing it again.
		/// </summary>
		private void WriteActionElementCode_UsedEvents(PatternInstanceElement element, object eventsData, XmlElement actionsListElement)
		{
			foreach (KeyValuePair<string, IList<XmlElement>> pair in this.GetUsedEvents(element))
			{
				string eventName = pair.Key;
				ActionSerializationHelper.ActionList actionList = ActionSerializationHelper.GetActionList(eventsData, eventName, new OutputMessages(), GetTargetPlatform());
				string casedEventName = ActionSerializationHelper.GetCaseSensitiveEventName(eventsData, eventName);
				ActionSerializationHelper.RemoveEvent(eventsData, eventName);
				// Only action item elements take their display properties from the action. Grids
				// and custom properties only reference it by name.
				List<XmlElement> actionItemList = new List<XmlElement>(pair.Value.Where(e => e.Name == "action"));
				if (actionList != null || actionItemList.Count > 0)
				{
					XmlElement actionElem = this.WriteActionElementXml(actionsListElement, casedEventName, "Action");
					if (actionList != null)
						WriteActionCodeToXml(element, actionElem, actionList);
					// References were stored lowercased. They are rewritten with the declared
					// casing.
					if (eventName != casedEventName)
						this.FixActionNameCase(pair.Value, casedEventName);
					if (actionItemList.Count > 0)
						this.WriteActionPropertiesToXml(actionElem, actionItemList);
				}
			}
		}

		/// <summary>
		/// Writes every remaining event that is a control event, ClientStart or Back. Other events
		/// are written only for a main object. Control events have their control and event names
		/// recased from the panel's controls. A prefix that is not a known control marks the event
		/// as an external object event.
		/// </summary>
		private void WriteActionElementCode_ControlEvents(PatternInstanceElement element, object eventsData, XmlElement actionsListElement)
		{
			bool isMain = GetPropertiesObject(element.Instance).GetPropertyValue<bool>("IsMain");
			IDictionary<string, XmlElement> controlNameSet = GetControlNameSet(element);
			foreach (string eventName in ActionSerializationHelper.GetEventNames(eventsData))
			{
				bool writeEvent = isMain;
				string casedEventName = ActionSerializationHelper.GetCaseSensitiveEventName(eventsData, eventName);
				string type = "Action";
				int sep = eventName.IndexOf('.');
				// A dot after at least one character marks "control.event". A leading dot does not
				// count.
				if (sep > 0)
				{
					writeEvent = true;
					XmlElement xmlElem;
					// Example: if control MyGrid lists an event OnTap, an event written
					// "mygrid.ontap" becomes "MyGrid.OnTap". Without a match in the event list the
					// event name keeps its original casing.
					if (controlNameSet.TryGetValue(eventName.Substring(0, sep).ToLower(), out xmlElem))
					{
						string controlName = xmlElem.GetAttribute("controlName");
						if (string.IsNullOrEmpty(controlName))
							controlName = eventName.Substring(0, sep);
						string availableName = eventName.Substring(sep + 1);

						IEnumerable<string> eventsToMatch = null;
						int controlTypeId;
						// A numeric ControlType means a user control, and its own events are
						// matched. Otherwise, or when the definition is missing, the common events
						// are used.
						if (Int32.TryParse(xmlElem.GetAttribute("ControlType"), out controlTypeId))
						{
							ControlDefinition definition = CalroRaServices.UserControlsManager.GetControlInfoById(element.Instance.Model, controlTypeId);
							if (!(definition is MissingControlDefinition))
								eventsToMatch = definition.Events;
						}

						string availableNameLower = availableName.ToLower();
						foreach (string ev in eventsToMatch ??  SDControlFactory.CommonEvents)
						{
							if (availableNameLower.Equals(ev.ToLower()))
							{
								availableName = ev;
								break;
							}
						}
						casedEventName = controlName + '.' + availableName;
					}
					else
						type = "ExternalObject";
				}
				else if (eventName.ToLower() == "clientstart" || eventName.ToLower() == "back")
				{
					// work with navigation //
					writeEvent = true;
				}

				if (writeEvent)
				{
					ActionSerializationHelper.ActionList actionList = ActionSerializationHelper.GetActionList(eventsData, eventName, new OutputMessages(), GetTargetPlatform());
					XmlElement actionElem = this.WriteActionElementXml(actionsListElement, casedEventName, type);
					ParserInfo paramParser = new ParserInfo(element.Instance, ParserType.EventLevel);
					ActionSerializationHelper.WriteEventParameters(actionElem, eventsData, eventName, new WriteActionContext(false, paramParser, GetUsedVariables(element), GetTargetPlatform()));
					if (actionList != null)
						WriteActionCodeToXml(element, actionElem, actionList);
				}
			}
		}

		/// <summary>
		/// Creates a named, typed "action" element and appends it to the actions list.
		/// </summary>
		private XmlElement WriteActionElementXml(XmlElement actionsListElement, string eventName, string actionType)
		{
			XmlElement actionElem = actionsListElement.OwnerDocument.CreateElement("action");
			actionElem.SetAttribute("name", eventName);
			actionElem.SetAttribute("actionType", actionType);
			actionsListElement.AppendChild(actionElem);
			return actionElem;
		}

		/// <summary>
		/// Writes the statements of an action. With the SD generator the first statement goes on
		/// the root element and later ones into "components/action". Other generators put every
		/// statement under "components". Example: three statements give the root plus two
		/// components with the SD generator, and three components otherwise.
		/// </summary>
		private void WriteActionCodeToXml(PatternInstanceElement element, XmlElement rootActionElement, ActionSerializationHelper.ActionList actionList)
		{
			bool isSdGenerator = ActionSerializationHelper.GetGeneratorType(GetTargetPlatform()) == "sd_generator";
			rootActionElement.SetAttribute("mode", actionList.IsComposite ? "composite" : "normal");
			XmlElement actionItemElement = null;
			XmlElement actionItemCompoundComponentElement = null;
			foreach (IAction action in actionList.Actions)
			{
				if (isSdGenerator)
				{
					if (actionItemElement == null)
						actionItemElement = rootActionElement;
					else
					{
						if (actionItemCompoundComponentElement == null)
						{
							actionItemCompoundComponentElement = rootActionElement.OwnerDocument.CreateElement("components");
							actionItemElement.AppendChild(actionItemCompoundComponentElement);
						}
						actionItemElement = rootActionElement.OwnerDocument.CreateElement("action");
						actionItemCompoundComponentElement.AppendChild(actionItemElement);
					}
				}
				else
				{
					if (actionItemElement == null)
					{
						actionItemElement = rootActionElement;
						if (actionItemCompoundComponentElement == null)
						{
							actionItemCompoundComponentElement = rootActionElement.OwnerDocument.CreateElement("components");
							actionItemElement.AppendChild(actionItemCompoundComponentElement);
						}
					}
					actionItemElement = rootActionElement.OwnerDocument.CreateElement("action");
					actionItemCompoundComponentElement.AppendChild(actionItemElement);
				}

				ParserInfo parser = WorkWithDevicesSources.GetParserInfoForElement(element, ParserType.EventLevel);
				action.WriteActionProperties(actionItemElement, new WriteActionContext(true, parser, GetUsedVariables(element), GetTargetPlatform()));

				// An update or delete on this same object, outside a List panel, is marked
				// selfEdit when the element's level is a valid detail level and the parameter
				// names match.
				if (action is IWWDAction && ((IWWDAction)action).IsUpdateOrDelete() &&
					((IWWDAction)action).KBObject == element.Instance &&
					LayoutReferenceHelper.GetPanelElement(element).Type != "List")
				{
					string levelName = GetLevelName(element);
					if (null!=levelName && ((IWWDAction)action).ValidDetailLevel(levelName) && ((IWWDAction)action).MatchParamNameValue())
					{
						actionItemElement.SetAttribute("selfEdit", "true");
					}
				}
			}

			// An action without statements is marked with the statement name "empty" for the SD
			// generator.
			if (actionList.Actions.Count == 0 && isSdGenerator)
			{
				rootActionElement.SetAttribute("statementName", "empty");
			}

			// After the statements, their object references are recorded and their external object
			// mappings are collected.
			base.AddActionsReferences(actionList.Actions);
			foreach (IAction action in actionList.Actions)
			{
				foreach(ExternalObjectMapping extObjMap in action.GetExternalObjectReferences())
				{
					ExternalObjects.Add(extObjMap);
				}
			}
		}

		/// <summary>
		/// Puts the declared casing back into each element that referenced the event: action items,
		/// grid default actions, and custom enter events that match regardless of case.
		/// </summary>
		private void FixActionNameCase(IList<XmlElement> usedElements, string caseSensitiveEventName)
		{
			foreach (XmlElement usedElem in usedElements)
			{
				if (usedElem.Name == "action")
					usedElem.SetAttribute("actionElement", caseSensitiveEventName);
				else if (usedElem.Name == "grid" || usedElem.Name == "simplegrid")
					usedElem.SetAttribute("defaultAction", caseSensitiveEventName);
				else if (usedElem.Name == "CustomProperties")
				{
					string att = Format.MakeIdentifier("idEnterEvent");
					string val = usedElem.GetAttribute(att);
					if (val != null && string.Compare(val, caseSensitiveEventName, true) == 0)
						usedElem.SetAttribute(att, caseSensitiveEventName);
				}
			}
		}

		/// <summary>
		/// Moves shared display properties from the action items to the action. With a single item
		/// its values move over, empty ones included. With several, the most frequent value moves
		/// and is removed only from the items that have it. Example: captions Save, Save, Store
		/// give the action "Save", and the third item keeps "Store".
		/// </summary>
		private void WriteActionPropertiesToXml(XmlElement rootActionElement, IList<XmlElement> actionItemList)
		{
			foreach (string prop in new string[]{ "caption", "ControlType",
				"class", "visible", "enabled",
			    "image", "disabledImage", "imagePosition"})
			{
				if (actionItemList.Count == 1)
				{
					XmlElement child = actionItemList[0];
					string value = child.GetAttribute(prop);
					rootActionElement.SetAttribute(prop, value);
					child.RemoveAttribute(prop);
				}
				else
				{
					// Missing attributes count as the empty string, so an unset property can be
					// the most frequent value.
					var coincidences = new Dictionary<string, int>();
					foreach (XmlElement child in actionItemList)
					{
						string val = child.GetAttribute(prop);
						int cur;
						coincidences.TryGetValue(val, out cur);
						coincidences[val] = cur + 1;
					}
					int max = 0;
					string val2 = null;
					foreach (var pair in coincidences)
					{
						// On a tie, the value first found with the top count during enumeration
						// wins.
						if (pair.Value > max)
						{
							max = pair.Value;
							val2 = pair.Key;
						}
					}
					rootActionElement.SetAttribute(prop, val2);
					foreach (XmlElement child in actionItemList)
						if (child.GetAttribute(prop) == val2)
							child.RemoveAttribute(prop);
				}
			}
		}

		private void AddUsedEvent(PatternInstanceElement element, XmlElement xmlElement, string patternPropertyName, string metadataPropertyName, bool sendNone)
		{
			string val = xmlElement.GetAttribute(patternPropertyName);
			// When the two names differ, the pattern attribute is always removed, even when no
			// reference follows.
			if (patternPropertyName != metadataPropertyName)
				xmlElement.RemoveAttribute(patternPropertyName);

			GxEventReference evRef = element.Attributes.GetPropertyValue<GxEventReference>(patternPropertyName);
			if (evRef != null)
			{
				if (string.IsNullOrEmpty(evRef.Key))
				{
					if (sendNone)
						xmlElement.SetAttribute(metadataPropertyName, "<none>");
					else if (patternPropertyName == metadataPropertyName)
						xmlElement.RemoveAttribute(metadataPropertyName);
				}
				else if (evRef.Key[0] != '<')
				{
					// verify if the ref is an event or a control //
					IDictionary<string, IList<XmlElement>> used = GetUsedEvents(element);
					// Quotes are removed and the key is lowercased and trimmed, so references that
					// differ only in case or spacing meet in one entry.
					val = ActionSerializationHelper.RemoveQuotes(evRef.Key).ToLower().Trim();
					IList<XmlElement> elements;
					if (!used.TryGetValue(val, out elements))
						used[val] = elements = new List<XmlElement>();
					elements.Add(xmlElement);
					xmlElement.SetAttribute(metadataPropertyName, val);
				}
				else
				{
					// Is not possible to use a custom name in the idenert event APIs //
					if (patternPropertyName != metadataPropertyName)
						xmlElement.SetAttribute(metadataPropertyName, val);
				}

			}
			else if (patternPropertyName == metadataPropertyName)
				xmlElement.RemoveAttribute(metadataPropertyName);
		}

		/// <summary>
		/// Parses a panel's event text against its variables, data grid names and accessible-name
		/// controls. Returns null when parsing fails, which callers treat as failure.
		/// </summary>
		public static object LoadEventsData(PatternInstanceElement panelElement, string eventsText, bool showErrors, bool validateSubroutines)
		{
			ParserInfo parser = WorkWithDevicesSources.GetParserInfoForElement(panelElement, ParserType.DynamicProperties);
			var variablesPart = WorkWithDevicesSources.GetVariablesPartForPanel(panelElement);
			return ActionSerializationHelper.LoadEventsData(parser, panelElement.InstancePart, variablesPart, eventsText, GetDataGridNames(panelElement), GetAccessibleControlMap(panelElement), showErrors, validateSubroutines);
		}

		/// <summary>
		/// Reports whether the panel's events can become actions. Empty text passes. Text that
		/// fails to parse fails without messages. Conversion messages are added to output with
		/// positions inside the events part, and any error makes the result false.
		/// </summary>
		static public bool ValidateEventsCanBeConvertedToActions(PatternInstanceElement panelElement, OutputMessages output)
		{
			var element = panelElement;
			string eventsText = element.Attributes.GetPropertyValue<string>("events");

			if (string.IsNullOrEmpty(eventsText))
			{
				return true;
			}

			// Load the events parsed with their custom code //
			object eventsData = LoadEventsData(element, eventsText, false, true);

			if (eventsData == null)
			{
				return false;
			}

			OutputMessages tmpOut = new OutputMessages();

			ActionSerializationHelper.ValidateEventsCanBeConvertedToActions(eventsData, tmpOut);
			var part = WorkWithDevicesPatternPart.GetPart<VirtualEventsPart>(element);
			output.AddRange(tmpOut.Select((m) =>
			{
				PatternElementValidatePosition position = new PatternElementValidatePosition(part, element, "events", (m as OutputError)?.Position);
				return new OutputError(m.Text, m.Level, position);
			}));

			if (tmpOut.HasErrors)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Distinct grid and simple grid control names in the panel's layouts. Returns null rather
		/// than an empty list when there are none.
		/// </summary>
		private static IList<string> GetDataGridNames(PatternInstanceElement panelElement)
		{
			IList<string> gridNames = new List<string>();
			foreach (PatternInstanceElement gridElement in panelElement.SelectElements("layout//grid|layout//simplegrid"))
			{
				string gridName = gridElement.Attributes.GetPropertyValue<string>("controlName");
				if (!gridNames.Contains(gridName))
					gridNames.Add(gridName);
			}
			return gridNames.Count == 0 ? null : gridNames;
		}

		/// <summary>
		/// Maps each referenced control name to the controls whose accessible name is based on it.
		/// Example: two items pointing at the textblock Title give Title mapped to both names.
		/// </summary>
		private static IDictionary<string, IList<string>> GetAccessibleControlMap(PatternInstanceElement panelElement)
		{
			IDictionary<string, IList<string>> map = new Dictionary<string, IList<string>>();
			foreach (PatternInstanceElement element in panelElement.SelectElements("layout//*[@accessibleName = 'Based on Control']"))
			{
				string controlName = element.Attributes.GetPropertyValue<string>("accessibleNameControl");
				IList<string> accessibleName;
				if (!map.TryGetValue(controlName, out accessibleName))
				{
					accessibleName = new List<string>();
					map[controlName] = accessibleName;
				}
				accessibleName.Add(element.Attributes.GetPropertyValue<string>("controlName"));
			}
			return map;
		}

		/// <summary>
		/// Returns the name of the nearest enclosing Level, or null if there is none.
		/// </summary>
		public static string GetLevelName(PatternInstanceElement element)
		{
			while (element != null)
			{
				if (element.Type == "Level")
					return element.Attributes.GetPropertyValue<string>("name");
				element = element.Parent;
			}
			return null;
		}

		/// <summary>
		/// Sets up state that EndElement later reads. An Instance clears the scoped cache and loads
		/// the valid providers. A panel builds its layout map and attribute set. A Layout takes its
		/// next configuration and gets an actionBar. A table pushes its layout.
		/// </summary>
		public override void BeginElement(PatternInstanceElement element, XmlElement xmlElement)
		{
			if (element.Type == "Instance")
			{
				ScopedValuesCache.Clear();
				// load the list of the data providers that are valid for this instance
				m_ValidDataProviders = DataProviderSpecFileHelper.GetValidList(GetModel(element), element.Instance);
				m_UsedAttributesInDataProviders = new HashSet<string>();
			}
			else if (LayoutReferenceHelper.IsPanelElement(element))
			{
				// Null when the panel has no layout configurations, and then every Layout of the
				// panel is serialized without one.
				m_NeededLayoutMap = GetNeededLayoutMap(element);
				if (element.Attributes.GetPropertyValue<string>("Type") != "Edit")
				{
					m_UsedAttributesInDataItem = new HashSet<string>();
				}
			}
			else if (element.Type == "Layout")
			{
				// Takes one configuration per Layout begin. After the last one, or without an
				// enumerator, the configuration is null.
				if (m_LayoutConfigurationEnum != null && m_LayoutConfigurationEnum.MoveNext())
					m_LayoutCurrentConfiguration = m_LayoutConfigurationEnum.Current;
				else
					m_LayoutCurrentConfiguration = null;

				// A missing action bar is added to the element tree itself before its children are
				// serialized.
				if (element.SelectSingleElement("actionBar") == null)
					element.Children.AddNewElement("actionBar");
			}
			else if (LayoutReferenceHelper.IsTableElement(element))
			{
				// The platform defaults depend on the current configuration, so tables must begin
				// after their Layout.
				int[] rowHeightPlatformDefaults = GetRowHeightPlatformDefaults(element);
				m_TableLayouts.Push(TableLayoutHelper.GetLayout(element, rowHeightPlatformDefaults));
			}
		}

		/// <summary>
		/// Walks up the parents until one is a Layout.
		/// </summary>
		private static PatternInstanceElement FindParentLayout(PatternInstanceElement element)
		{
			if (element.Parent.Type == "Layout")
				return element.Parent as PatternInstanceElement;
			else
				return FindParentLayout(element.Parent);
		}

		/// <summary>
		/// Returns no defaults without a current configuration or for the Any Platform
		/// configuration. Otherwise it returns the configuration's per-row defaults for the table.
		/// </summary>
		private int[] GetRowHeightPlatformDefaults(PatternInstanceElement tableElement)
		{
			if (m_LayoutCurrentConfiguration == null)
				return null;

			if (m_LayoutCurrentConfiguration.PlatformOS == "Any Platform")
				return null;

			return m_LayoutCurrentConfiguration.GetRowHeightPlatformDefaults(tableElement);
		}

		/// <summary>
		/// Collects the panel's layout configurations, splits those with "pd" heights into platform
		/// variants, and marks the ones needed for the target platforms. The marks are set on the
		/// configuration objects held in the returned map.
		/// </summary>
		private IDictionary<PatternInstanceElement, LayoutConfiguration> GetNeededLayoutMap(PatternInstanceElement panelElement)
		{
			IDictionary<PatternInstanceElement, LayoutConfiguration> map = LayoutConfiguration.CollectLayoutConfigurations(null, panelElement);
			if(map.Count == 0)
				return null;

			PatternInstanceElement platformsDefinitions = PatternSettings.Get(panelElement.Instance.Model, WorkWithDevicesPattern.Definition).PatternPart.SelectSingleElement("/Config/Platforms");

			bool onlyView = (panelElement.Type == "List") || WorkWithDevicesPatternPart.IsSDPanel(panelElement);
			List<LayoutConfiguration> configurations = this.SplitPlatformDefaultConfigurations(map.Values, platformsDefinitions);
			this.MarkNeededConfigurations(configurations, onlyView, platformsDefinitions);
			return map;
		}

		/// <summary>
		/// For each target OS, configurations written for that OS under a root of that OS are
		/// needed. A generic one among them (no version, no bounds, any orientation) whose mode is
		/// not View clears the need for a default view, and one whose mode is not Edit clears the
		/// need for a default edit. Any Platform configurations then fill the remaining need.
		/// </summary>
		private void MarkNeededConfigurations(List<LayoutConfiguration> configurations, bool onlyView, PatternInstanceElement platformsDefinitions)
		{
			foreach (string platformOS in this.GetValidTargetPlatformOSs())
			{
				bool neededDefaultView = true;
				bool neededDefaultEdit = true;
				foreach (LayoutConfiguration conf in configurations)
					if (conf.PlatformOS == platformOS && conf.Root.PlatformOS == platformOS)
					{
						conf.Needed = true;
						if (string.IsNullOrEmpty(conf.PlatformVersion) && string.IsNullOrEmpty(conf.PlatformBoundsName) && conf.Orientation == "Any Orientation")
						{
							if (conf.Mode != "View")
								neededDefaultView = false;
							if (conf.Mode != "Edit")
								neededDefaultEdit = false;
						}
					}

				if (neededDefaultView || neededDefaultEdit)
					foreach (LayoutConfiguration conf in configurations)
					{
						if (conf.PlatformOS == "Any Platform" ||
							conf.PlatformOS == platformOS && conf.Root.PlatformOS == "Any Platform")
						{
							// Example: if the only generic Android configuration has mode View, a
							// default edit is no longer needed but a default view still is. An Any
							// Platform configuration with mode Edit is then marked needed.
							if (conf.Mode != "View" && neededDefaultView || conf.Mode != "Edit" && neededDefaultEdit)
								conf.Needed = true;
						}
					}
			}
		}

		/// <summary>
		/// Splits only configurations whose layout uses "pd" heights, taking into account any
		/// platform overrides passed in the output data. Then it returns all leaf configurations.
		/// </summary>
		private List<LayoutConfiguration> SplitPlatformDefaultConfigurations(IEnumerable<LayoutConfiguration> map, PatternInstanceElement platformsDefinitions)
		{
			List<LayoutConfiguration> configurations = new List<LayoutConfiguration>();
			foreach (LayoutConfiguration configuration in map)
			{
				if (this.HasRowHeightPlatformDefault(configuration.Element))
				{
					object platformOverrides;
					m_OutputData.TryGetValue("PlatformOverrides", out platformOverrides);
					configuration.SplitForRowHeightPlatformDefault(platformsDefinitions, platformOverrides as SmartDevicesPlatformOverrides);
				}
				configurations.AddRange(configuration.GetLeafConfigurations(false));
			}

			return configurations;
		}

		private IEnumerable<string> GetValidTargetOrientations()
		{
			yield return "Landscape";
			yield return "Portrait";
		}

		/// <summary>
		/// View always. Edit only when onlyView is false.
		/// </summary>
		private IEnumerable<string> GetValidTargetModes(bool onlyView)
		{
			yield return "View";
			if (!onlyView)
				yield return "Edit";
		}

		/// <summary>
		/// Distinct versions declared for the OS in the platform definitions, in the order they
		/// appear.
		/// </summary>
		private IEnumerable<string> GetValidTargetPlatformVersions(string platformOS, PatternInstanceElement platformsDefinitions)
		{
			List<string> versions = new List<string>();
			foreach (PatternInstanceElement platform in platformsDefinitions.Children)
			{
				if (platform.Attributes.GetPropertyValue<string>("OS") == platformOS)
				{
					string version = platform.Attributes.GetPropertyValue<string>("Version");
					if (!versions.Contains(version))
						versions.Add(version);
				}
			}
			return versions;
		}

		/// <summary>
		/// Distinct bounds declared for the OS in the platform definitions, in the order they
		/// appear.
		/// </summary>
		private IEnumerable<Rectangle> GetValidTargetPlatformBounds(string platformOS, PatternInstanceElement platformsDefinitions)
		{
			List<Rectangle> bounds = new List<Rectangle>();
			foreach (PatternInstanceElement platform in platformsDefinitions.Children)
			{
				if (platform.Attributes.GetPropertyValue<string>("OS") == platformOS)
				{
					Rectangle rec = LayoutConfiguration.ReadPlatformBounds(platform.Attributes);
					if (!bounds.Contains(rec))
						bounds.Add(rec);
				}
			}
			return bounds;
		}

		/// <summary>
		/// Maps the target platform value to the OS names used by the layout configurations. Both
		/// "web" and "Angular" map to Web, and a null or unknown target yields all four OS names.
		/// </summary>
		private IEnumerable<string> GetValidTargetPlatformOSs()
		{
			switch (GetTargetPlatform())
			{
				case "windows":
					yield return "Windows";
					break;
				case "android":
					yield return "Android";
					break;
				case "apple":
					yield return "Apple";
					break;
				case "web":
				case "Angular":
					yield return "Web";
					break;
				default:
					yield return "Android";
					yield return "Apple";
					yield return "Windows";
					yield return "Web";
					break;
			}
		}

		/// <summary>
		/// With no specific target this is "Android", the first name in the default list.
		/// </summary>
		private string GetTargetName()
		{
			return GetValidTargetPlatformOSs().First();
		}

		/// <summary>
		/// True when any row height or table height under the layout is "pd".
		/// </summary>
		private bool HasRowHeightPlatformDefault(PatternInstanceElement layoutElement)
		{
			return 
				layoutElement.SelectElements(string.Format(".//{0}[@{1}='{2}']", "row", "rowHeight", "pd")).Any() ||
				layoutElement.SelectElements(string.Format(".//{0}[@{1}='{2}']", "table", "height", "pd")).Any();
		}

		/// <summary>
		/// Serializes the instance to JSON with a live preview helper. The model and value caches
		/// live only for this call.
		/// </summary>
		public static string GetMetadataLivePreview(PatternInstance instance, string platform)
		{
			using (new ScopedModelObjectCache())
			{
				using (new ScopedValuesCache())
				{
					return Jalnora.Packages.Patterns.Engine.InstanceToJson.ToJson(instance, GetPatternSerializeationHelper(instance, platform));
				}
			}
		}

		/// <summary>
		/// Live preview helper: the output data carries only the target platform and the target
		/// model, and LivePreview is set.
		/// </summary>
		public static IPatternCustomSerialization GetPatternSerializeationHelper(PatternInstance instance, string platform)
		{
			KBModel model = instance.KB.DesignModel.Environment.TargetModel;
			Dictionary<string, object> outputData = new Dictionary<string, object>();
			outputData["TargetPlatform"] = platform;
			outputData["KBModel"] = model;
			return new SerializationHelper(instance, outputData) { LivePreview = true };
		}


		/// <summary>
		/// Keeps a property unless its descriptor has a non-empty Platform flag that differs from
		/// the target. Example: a property flagged "android" is skipped when the target is "web",
		/// and also when no target is set.
		/// </summary>
		public bool ShouldSerialize(System.ComponentModel.PropertyDescriptor pd, IPropertyBag bag)
		{
			PropertyManager.PropertySpecDescriptor descriptor = pd as PropertyManager.PropertySpecDescriptor;

			string platform;
			return (descriptor == null || !descriptor.HasFlag("Platform", out platform)
				|| string.IsNullOrEmpty(platform) || platform.Equals(GetTargetPlatform()));
		}
		
		/// <summary>
		/// The version is left out of the serialized output.
		/// </summary>
		public bool IncludeVersion 
		{
		    get { return false; }
		}
	}
}
