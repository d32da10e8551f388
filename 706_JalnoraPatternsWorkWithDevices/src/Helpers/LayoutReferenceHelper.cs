/*
 * Static helpers for editing device layouts, which are trees of PatternInstanceElement nodes. Most
 * lookups climb the Parent chain to the nearest layout, panel, grid or table, and classify nodes
 * by comparing their Type string. The helpers also keep "gridData" children of a panel matched to
 * grid control names, and resolve the data type behind a control. For a control, they can find its
 * counterpart with the same name in the best-matching sibling layout configuration and cache that
 * result per property bag. Other helpers read platform settings and choose the icon and text shown
 * for an element.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.UI.Editor;
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using System.Drawing;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers;
using System.Linq;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Resolvers.Values;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Image = System.Drawing.Image;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	internal static class LayoutReferenceHelper
	{
		/// <summary>
		/// Finds the panel's direct "gridData" child whose name attribute equals controlName.
		/// Returns null for web-layout panels, which keep no grid data.
		/// </summary>
		public static PatternInstanceElement GetGridData(PatternInstanceElement panelElement, string controlName)
		{
			if (WebLayoutHandler.IsWebLayout(panelElement))
				return null;
			return panelElement.SelectSingleElement(string.Format("{0}[@{1} = '{2}']", "gridData", "name", controlName));
		}

		/// <summary>
		/// Climbs to the owning panel, then returns the grid data stored there for this grid's
		/// controlName. It creates that entry if it is missing, so a non-web panel always yields an
		/// element. A grid with no controlName maps to an entry named "".
		/// </summary>
		public static PatternInstanceElement GetGridData(PatternInstanceElement layoutGridItem)
		{
			PatternInstanceElement panelElement = GetPanelElement(layoutGridItem);
			if (panelElement == null || WebLayoutHandler.IsWebLayout(panelElement))
				return null;
			string controlName = layoutGridItem.Attributes.GetPropertyValue<string>("controlName") ?? "";
			PatternInstanceElement gridData = GetGridData(panelElement, controlName);
			if (gridData == null)
			{
				gridData = panelElement.Children.AddNewElement("gridData");
				gridData.Attributes.SilentSetPropertyValue("name", controlName ?? "");
			}
			return gridData;
		}

		/// <summary>
		/// Keeps a panel's grid data attached to a grid when the grid's controlName changes from
		/// previousControlName to controlName. Any entry already stored under the new name is
		/// discarded in favour of the old one.
		/// </summary>
		public static void OnGridRename(PatternInstanceElement layoutGridItem, string previousControlName, string controlName)
		{
			PatternInstanceElement panelElement = GetPanelElement(layoutGridItem);
			if (panelElement == null || WebLayoutHandler.IsWebLayout(panelElement))
				return;

			// There is nothing to move when there was no earlier name or the name did not change.
			// The comparison is case-sensitive.
			if (previousControlName.IsEmpty() || previousControlName.Equals(controlName))
				return;
			PatternInstanceElement gridData = GetGridData(panelElement, controlName);
			PatternInstanceElement gridDataPrevious = GetGridData(panelElement, previousControlName ?? "");
			if (gridDataPrevious != null)
			{
				if (gridData != null)
					panelElement.Children.RemoveElement(gridData);

				PatternInstanceElement newGridData = null;

				// Another grid may still use the old name. In that case the old entry stays for
				// that grid and a copy is renamed. Otherwise the old entry itself is renamed in
				// place.
				if (GetControls(panelElement, "grid", previousControlName).Any())
				{
					newGridData = InstanceEditorClipboard.CopyElement(panelElement, gridDataPrevious);
				}
				else
				{
					newGridData = gridDataPrevious;
				}
				// A copy that fails leaves a fresh, empty entry, so the panel still gets grid data
				// under the new name.
				if (newGridData == null)
					newGridData = panelElement.Children.AddNewElement("gridData");
				
				// An empty new name clears the name attribute instead of storing "".
				if (String.IsNullOrEmpty(controlName))
					newGridData.Attributes.SilentResetProperty("name");
				else
					newGridData.Attributes.SilentSetPropertyValue("name", controlName);
				// If the panel's last child is a different element that already carries the new
				// name, it is removed. This leaves newGridData as the element under that name.
				PatternInstanceElement lastChild = panelElement.Children[panelElement.Children.Count - 1];
				if (lastChild != newGridData)
				{
					if ((lastChild.Attributes.GetPropertyValue<string>("name") ?? "") == (controlName ?? ""))
					{
						panelElement.Children.RemoveElement(lastChild);
					}
				}
			}
		}

		/// <summary>
		/// Narrows a control's data type to the member it actually shows. Example: a variable
		/// Customer of structured type with fieldSpecifier "Address" is resolved through the
		/// expression "&amp;Customer.Address". Grids take the specifier from
		/// "selectionFlagFieldSpecifier". If the type is not structured or a collection, or the
		/// member cannot be resolved, the data type itself is returned.
		/// </summary>
		public static ITypedObject GetBaseOnDataType(PatternInstanceElement controlElement)
		{
			ITypedObject dataType = GetDataType(controlElement);
			if (dataType != null)
			{
				if (dataType.IsCollection || StructureHelper.IsStructuredType(dataType.Type, null))
				{
					string fieldSpecifier = controlElement.Attributes.GetPropertyValueString(controlElement.Type == "LayoutGrid" ?
						"selectionFlagFieldSpecifier" : "fieldSpecifier");
					if (!String.IsNullOrEmpty(fieldSpecifier))
					{
						ParserInfo info = controlElement.GetParserInfoForElement(Jalnora.Architecture.Language.Parser.ParserType.Language);
						fieldSpecifier = "&" + dataType.Name + "." + fieldSpecifier;
						ITypedObject member = SdtItemObjectDefaultResolver.GetMember(info, fieldSpecifier) as ITypedObject;
						if (member != null)
							return member;
					}
				}
			}
			return dataType;
		}

		/// <summary>
		/// Grids are bound through their "selectionFlag" property and all other controls through
		/// "attribute". Returns null when the property is unset.
		/// </summary>
		public static ITypedObject GetDataType(PatternInstanceElement controlElement)
		{
			AttributeVariableReference signalAttribute = null;
			if (controlElement.Type == "LayoutGrid")
				signalAttribute = controlElement.Attributes.GetPropertyValue<AttributeVariableReference>("selectionFlag");
			else
				signalAttribute = controlElement.Attributes.GetPropertyValue<AttributeVariableReference>("attribute");
			if (signalAttribute != null)
				return signalAttribute.TypedObject;
			return null;
		}

		/// <summary>
		/// Tries a model attribute with that name first. If none exists, it drops one leading
		/// '&amp;' and looks for a panel variable with an exactly equal, case-sensitive name.
		/// Example: "&amp;Count" matches variable "Count". An empty name skips the variable search.
		/// </summary>
		public static ITypedObject GetDataTypeFromName(PatternInstanceElement panelElement, string dataName)
		{
			Jalnora.Elderen.Common.Objects.Attribute attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(panelElement.Instance.Model, dataName);
			if (attribute != null)
				return attribute;
			if (dataName.Length > 0)
			{
				if (dataName[0] == '&')
					dataName = dataName.Substring(1);
				foreach (Variable variable in panelElement.GetVariables())
				{
					if (variable.Name == dataName)
						return variable;
				}
			}
			return null;
		}

		/// <summary>
		/// Walks every descendant of the panel's "layout" children and yields lazily. It matches
		/// only on controlName, compared case-insensitively with invariant culture, and any element
		/// type qualifies.
		/// </summary>
		public static IEnumerable<PatternInstanceElement> GetControlsIgnoreCase(PatternInstanceElement panelElement, string controlName)
		{
			foreach (PatternInstanceElement element in panelElement.SelectElements(string.Format("{0}//*", "layout")))
			{
				if (element.Attributes.ContainsPropertyDefinition("controlName"))
				{
					string propertyValue = element.Attributes.GetPropertyValue<string>("controlName");
					if (StringComparer.InvariantCultureIgnoreCase.Compare(controlName, propertyValue) == 0)
						yield return element;
				}
			}
			yield break;
		}

		/// <summary>
		/// Case-sensitive counterpart of GetControlsIgnoreCase that also filters by element type.
		/// It searches everywhere under the panel's "layout" children.
		/// </summary>
		public static IBaseCollection<PatternInstanceElement> GetControls(PatternInstanceElement panelElement, string controlElementType, string controlName)
		{
			return panelElement.SelectElements("layout//" + controlElementType + "[@controlName = '" + controlName + "']");
		}

		/// <summary>
		/// Searches below the given element rather than from a panel, and returns only the first
		/// match or null.
		/// </summary>
		public static PatternInstanceElement GetControl(PatternInstanceElement layoutElement, string controlElementType, string controlName)
		{
			return layoutElement.SelectSingleElement((".//" + controlElementType + "[@controlName = '" + controlName + "']"));
		}

		/// <summary>
		/// Only variables count. A control bound to an attribute, or not bound at all, yields
		/// false.
		/// </summary>
		public static bool IsVariableStructuredOrCollection(PatternInstanceElement layoutItem)
		{
			Variable dataTypeVar = GetDataType(layoutItem) as Variable;
			if (dataTypeVar != null)
			{
				return dataTypeVar.IsCollection || StructureHelper.IsStructuredType(dataTypeVar.Type, null);
			}
			return false;
		}

		/// <summary>
		/// Same as IsVariableStructuredOrCollection but ignores collections. For example, a
		/// collection of a simple type yields false.
		/// </summary>
		public static bool IsVariableStructured(PatternInstanceElement layoutItem)
		{
			Variable dataTypeVar = GetDataType(layoutItem) as Variable;
			if (dataTypeVar != null)
			{
				return StructureHelper.IsStructuredType(dataTypeVar.Type, null);
			}
			return false;
		}

		/// <summary>
		/// The element itself is tested first, so a "Layout" node returns itself. Returns null when
		/// no ancestor is a layout.
		/// </summary>
		public static PatternInstanceElement GetLayoutElement(PatternInstanceElement element)
		{
			while (element != null)
			{
				if (element.Type == "Layout")
				{
					return element;
				}
				element = element.Parent;
			}
			return null;
		}

		/// <summary>
		/// Panels are the "List", "Detail" and "Section" elements (see IsPanelElement). The element
		/// itself is tested first.
		/// </summary>
		public static PatternInstanceElement GetPanelElement(PatternInstanceElement element)
		{
			while (element != null)
			{
				if (IsPanelElement(element))
				{
					return element;
				}
				element = element.Parent;
			}
			return null;
		}

		/// <summary>
		/// Whichever comes first while climbing wins. For a control inside a grid, the grid is
		/// returned rather than the panel.
		/// </summary>
		public static PatternInstanceElement GetGridOrPanelElement(PatternInstanceElement element)
		{
			while (element != null)
			{
				if (element.Type == "LayoutGrid" || IsPanelElement(element))
				{
					return element;
				}
				element = element.Parent;
			}
			return null;
		}

		/// <summary>
		/// Stops at the nearest simple grid or table of either kind (see IsTableElement).
		/// </summary>
		public static PatternInstanceElement GetSimpleGridOrTableElement(PatternInstanceElement element)
		{
			while (element != null)
			{
				if (element.Type == "LayoutSimpleGrid" || IsTableElement(element))
				{
					return element;
				}
				element = element.Parent;
			}
			return null;
		}

		/// <summary>
		/// Reads the platform name from the enclosing layout, falling back to "Any Platform" when
		/// there is no layout or no value. It then returns the matching Platform node from the
		/// pattern settings configuration, or null if none matches.
		/// </summary>
		public static PatternInstanceElement GetPlatformElement(PatternInstanceElement element)
		{
			PatternInstanceElement layoutElement = GetLayoutElement(element);
			string platform = layoutElement?.Attributes?.GetPropertyValue<string>("Platform");
			if (platform == null)
				platform = "Any Platform";
			PatternInstanceElement platformElement = PatternSettings.Get(((element.Instance as PatternInstance).Model), WorkWithDevicesPattern.Definition)
				.PatternPart.SelectSingleElement("/Config/Platforms/Platform[@Name='" + platform + "']");
			return platformElement;
		}

		/// <summary>
		/// Returns the settings node for the "Any Platform" entry directly, without starting from a
		/// layout element.
		/// </summary>
		public static PatternInstanceElement GetAnyPlatformElement(KBModel model)
		{
			PatternInstanceElement platformElement = PatternSettings.Get(model, WorkWithDevicesPattern.Definition)
				.PatternPart.SelectSingleElement("/Config/Platforms/Platform[@Name='Any Platform']");
			return platformElement;
		}

		/// <summary>
		/// Returns every Platform node under /Config/Platforms in the pattern settings, in document
		/// order.
		/// </summary>
		public static IEnumerable<PatternInstanceElement> GetAllPlatformElements(KBModel model)
		{
			return PatternSettings.Get(model, WorkWithDevicesPattern.Definition).PatternPart.SelectElements("/Config/Platforms/Platform");
		}

		/// <summary>
		/// Recognises element types by exact name from a fixed list, which includes the root
		/// "Layout" type itself. Any type not listed returns false.
		/// </summary>
		public static bool IsLayoutElement(PatternInstanceElement element)
		{
			return element.Type == "LayoutActionBar" ||
									element.Type == "LayoutActionGroupBlock" ||
									element.Type == "LayoutActionItem" ||
									element.Type == "LayoutAllContent" ||
									element.Type == "LayoutBaseTableItem" ||
									element.Type == "LayoutContentPlaceHolder" ||
									element.Type == "LayoutComponent" ||
									element.Type == "LayoutErrorViewer" ||
									element.Type == "LayoutEmbeddedPage" ||
									element.Type == "LayoutDataItem" ||
									element.Type == "LayoutGrid" ||
									element.Type == "LayoutGroup" ||
									element.Type == "LayoutHorizontalRule" ||
									element.Type == "LayoutHtml" ||
									element.Type == "LayoutHyperLink" ||
									element.Type == "LayoutImage" ||
									element.Type == "LayoutNamedTable" ||
									element.Type == "LayoutOneContent" ||
									element.Type == "LayoutSearch" ||
									element.Type == "LayoutSection" ||
									element.Type == "LayoutSimpleGrid" ||
									element.Type == "LayoutSimpleGridItem" ||
									element.Type == "LayoutTab" ||
									element.Type == "LayoutTabItem" ||
									element.Type == "LayoutTable" ||
									element.Type == "LayoutTableCell" ||
									element.Type == "LayoutTableRow" ||
									element.Type == "LayoutTextblock" ||
									element.Type == "LayoutUCItem" ||
									element.Type == "LayoutUCWebItem" ||
									element.Type == "Layout";
		}

		public static bool IsPanelElement(PatternInstanceElement element)
		{
			return element.Type == "List" ||
									element.Type == "Detail" ||
									element.Type == "Section";
		}

		public static bool IsTableElement(PatternInstanceElement element)
		{
			return element.Type == "LayoutTable" ||
									element.Type == "LayoutNamedTable";
		}

		public static bool IsUserControlElement(PatternInstanceElement element)
		{
			return element.Type == "LayoutUCWebItem";
		}

		/// <summary>
		/// A canvas is a table of either kind whose tableType is "Absolute". The flex and
		/// smart-table checks below follow the same shape with other tableType values.
		/// </summary>
		public static bool IsCanvasElement(PatternInstanceElement element)
		{
			return IsTableElement(element) &&
				element.Attributes.GetPropertyValue<string>("tableType") == "Absolute";
		}

		public static bool IsFlexElement(PatternInstanceElement element)
		{
			return IsTableElement(element) && element.Attributes.GetPropertyValue<string>("tableType") == "Flex";
		}

		public static bool IsSmartTableElement(PatternInstanceElement element)
		{
			return IsTableElement(element) && element.Attributes.GetPropertyValue<string>("tableType") == "SmartTable";
		}

		/// <summary>
		/// True when the great-grandparent is a flex table. That matches the content → cell → row →
		/// table shape, though the intermediate types are not checked here.
		/// </summary>
		public static bool IsFlexCellContentElement(PatternInstanceElement element)
		{
			return element != null && element.Parent != null && element.Parent.Parent != null && element.Parent.Parent.Parent != null && IsFlexElement(element.Parent.Parent.Parent);
		}

		public static bool IsWebLayoutElement(PatternInstanceElement element)
		{
			return element.Type == "LayoutHtml" && element.Attributes.GetPropertyValue<string>("formType") == "Layout";
		}

		/// <summary>
		/// `&amp;&amp;` binds tighter than `||`. So this is true for a table, or for an element
		/// whose first child is a table. An element with no children is a container only if it is a
		/// table itself.
		/// </summary>
		public static bool IsContainerElement(PatternInstanceElement element)
		{
			return IsTableElement(element) || element.Children.Count > 0 && IsTableElement(element.Children[0]);
		}

		/// <summary>
		/// Requires the exact chain item → LayoutTableCell → LayoutTableRow → canvas table. Any
		/// other nesting yields false.
		/// </summary>
		public static bool InsideCanvas(PatternInstanceElement tableItem)
		{
			if (tableItem != null && tableItem.Parent != null && tableItem.Parent.Type == "LayoutTableCell" &&
					tableItem.Parent.Parent != null && tableItem.Parent.Parent.Type == "LayoutTableRow")
			{
				PatternInstanceElement layout = tableItem.Parent.Parent.Parent;
				if (layout != null && LayoutReferenceHelper.IsTableElement(layout) && LayoutReferenceHelper.IsCanvasElement(layout))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// For an environment model, the environment's target model is used instead. "ANDROID" maps
		/// to "Android" and "IOS" to "Apple". Any other id maps to "Web" only if its definition in
		/// MainPlatformValuesResolver.Platforms is of the web kind; otherwise the result is null.
		/// </summary>
		public static string GetMainPlatformOS(PatternInstanceElement element)
		{
			KBModel model = (element.Instance as PatternInstance).Model;
			if (model.Type == Jalnora.Udm.Framework.ModelType.Environment)
				model = model.Environment.TargetModel;
			if (model != null)
			{
				GxGenerator env = CompileSmartDevicesCommand.GetEnvironment(model);
				if (env != null)
				{
					string mainPlatformTarget = env.Properties.GetPropertyValue<string>("idMainMobilePlatform");
					if (mainPlatformTarget != null)
					{
						if (mainPlatformTarget == "ANDROID")
						{
							return "Android";
						}
						else if (mainPlatformTarget == "IOS")
						{
							return "Apple";
						}
						else
						{
							MainPlatformValuesResolver.PlatformDefinition platform =
								MainPlatformValuesResolver.Platforms.FirstOrDefault(p => p.Id == mainPlatformTarget);
							if (platform != null && platform.Kind == MainPlatformValuesResolver.PlatformDefinition.PlatformKind.WebPlatform)
							{
								return "Web";
							}
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Prepares a lookup of a control's counterpart in the layout's sibling configurations.
		/// Rows and tab items are traced through their parent table or tab, keeping their index in
		/// childIndex. Table cells are traced through their first child, so an empty cell fails.
		/// Fails when the layout is missing from the collected configurations, its configuration is
		/// null, or it is the only one. On success, map holds every other configuration with the
		/// current layout removed.
		/// </summary>
		private static bool GetMap_BaseControlProperties(IPropertyBag properties, out string controlName, out string elementType,
			out int childIndex, out LayoutConfiguration currentConfiguration, out IDictionary<PatternInstanceElement, LayoutConfiguration> map)
		{
			controlName = null;
			elementType = null;
			childIndex = -1;
			currentConfiguration = null;
			map = null;

			PropertyManager propertyManager = properties as PropertyManager;
			if (propertyManager == null)
				return false;
			PatternInstanceElementAttributes attributes = propertyManager.Owner as PatternInstanceElementAttributes;
			if (attributes == null)
				return false;

			elementType = attributes.Element.Type;
			if (elementType == "LayoutTableRow" || elementType == "LayoutTabItem")
			{
				// The index lets GetPropBag_BaseControlProperties pick the row or tab item at the
				// same position in the other layout.
				childIndex = attributes.Element.Parent.Children.IndexOf(attributes.Element);
				attributes = attributes.Element.Parent.Attributes;
			}
			else if (elementType == "LayoutTableCell")
			{
				if (attributes.Element.Children.Count == 0)
					return false;
				attributes = attributes.Element.Children[0].Attributes;
			}

			PatternInstanceElement layoutElement = GetLayoutElement(attributes.Element);
			IDictionary<PatternInstanceElement, LayoutConfiguration> layoutConfigurationMap =
				LayoutConfiguration.CollectLayoutConfigurations(null, layoutElement.Parent);
			if (!layoutConfigurationMap.TryGetValue(layoutElement, out currentConfiguration) ||
				currentConfiguration == null || layoutConfigurationMap.Count == 1)
				return false;

			map = new Dictionary<PatternInstanceElement, LayoutConfiguration>(layoutConfigurationMap);
			map.Remove(layoutElement);
			controlName = attributes.GetPropertyValue<string>("controlName");
			return true;
		}

		/// <summary>
		/// Finds, within another layout, the element whose controlName matches case-insensitively.
		/// It then maps back to the kind of element the caller started from. Rows and tab items
		/// take the child at childIndex if that index is in range. Cells take the matched element's
		/// parent, but only if that parent is a LayoutTableCell. Everything else takes the matched
		/// element.
		/// </summary>
		private static IPropertyBag GetPropBag_BaseControlProperties(PatternInstanceElement layoutElement,
			string controlName, string elementType, int childIndex)
		{
			foreach (PatternInstanceElement element in layoutElement.SelectElements(".//*"))
			{
				if (element.Attributes.ContainsPropertyDefinition("controlName"))
				{
					string propertyValue = element.Attributes.GetPropertyValue<string>("controlName");
					if (StringComparer.InvariantCultureIgnoreCase.Compare(controlName, propertyValue) == 0)
					{
						if (elementType == "LayoutTableRow" || elementType == "LayoutTabItem")
						{
							if (childIndex >= 0 && childIndex < element.Children.Count)
								return element.Children[childIndex].Attributes;
						}
						else if (elementType == "LayoutTableCell")
						{
							if (element.Parent != null && element.Parent.Type == "LayoutTableCell")
								return element.Parent.Attributes;
						}
						else
						{
							return element.Attributes;
						}
						// Only the first name match is considered. If it cannot be mapped, for
						// example the index is out of range, the search ends and null is returned.
						break;
					}
				}
			}
			return null;
		}


		/// <summary>
		/// Returns the properties of the same control in the best-matching other layout
		/// configuration, or null if there is none. The result is kept in ScopedValuesCache under
		/// "BaseControlProperties" for this bag, so later calls skip collecting configurations and
		/// walking the layout.
		/// </summary>
		public static IPropertyBag GetBaseControlProperties(IPropertyBag properties)
		{
			IPropertyBag value;
			if (ScopedValuesCache.TryGetValue(properties, "BaseControlProperties", out value))
				return value;
			string controlName;
			string elementType;
			int childIndex;
			LayoutConfiguration currentConfiguration;
			IDictionary<PatternInstanceElement, LayoutConfiguration> layoutConfigurationMap;
			if (GetMap_BaseControlProperties(properties, out controlName, out elementType,
				out childIndex, out currentConfiguration, out layoutConfigurationMap))
			{
				// Only configurations other than the current one are candidates, because
				// GetMap_BaseControlProperties removed it from the map.
				LayoutConfiguration lc = currentConfiguration.GetBestMatch(layoutConfigurationMap.Values, false, false);
				if (lc != null)
				{
					value = GetPropBag_BaseControlProperties(lc.Element, controlName, elementType, childIndex);
				}
			}
			ScopedValuesCache.SetValue(properties, "BaseControlProperties", value);
			return value;
		}

		/// <summary>
		/// Uses the same preparation as GetBaseControlProperties. For every other configuration
		/// compatible with the current one, it clears the resolvers cache of the counterpart
		/// control's property bag. A change here can affect values resolved there.
		/// </summary>
		public static void InvalidateCache_BaseControlProperties(IPropertyBag properties)
		{
			string controlName;
			string elementType;
			int childIndex;
			LayoutConfiguration currentConfiguration;
			IDictionary<PatternInstanceElement, LayoutConfiguration> layoutConfigurationMap;
			if (!GetMap_BaseControlProperties(properties, out controlName, out elementType,
				out childIndex, out currentConfiguration, out layoutConfigurationMap))
				return;
			foreach (LayoutConfiguration lc in layoutConfigurationMap.Values)
			{
				if (currentConfiguration.IsCompatible(lc))
				{
					IPropertyBag bpb = GetPropBag_BaseControlProperties(lc.Element, controlName, elementType, childIndex);
					if (bpb != null)
						ResolversCache.Instance.InvalidateCache(bpb);
				}
			}
		}

		/// <summary>
		/// Each element type stores its user-control id under a different property. Data items and
		/// simple grid items use "ControlType", UC items use "controlType", and web UC items use
		/// "gxControlType", each as an int. Grids instead store a string that is resolved by name.
		/// Other element types, and definitions reported as missing, give null.
		/// </summary>
		public static ControlDefinition GetUserControlDefinition(PatternInstanceElement elem)
		{
			ControlDefinition baseControlDefinition = null;
			KBModel currentModel = elem.InstancePart.Model;
			if (elem.Type == "LayoutDataItem" || elem.Type == "LayoutSimpleGridItem")
			{
				int ucType = elem.Attributes.GetPropertyValue<int>("ControlType");
				baseControlDefinition = CalroRaServices.UserControlsManager.GetControlInfoById(currentModel, ucType);
			}
			else if (elem.Type == "LayoutUCItem")
			{
				int ucType = elem.Attributes.GetPropertyValue<int>("controlType");
				baseControlDefinition = CalroRaServices.UserControlsManager.GetControlInfoById(currentModel, ucType);
			}
			else if (elem.Type == "LayoutUCWebItem")
			{
				int ucType = elem.Attributes.GetPropertyValue<int>("gxControlType");
				baseControlDefinition = CalroRaServices.UserControlsManager.GetControlInfoById(currentModel, ucType);
			}
			else if (elem.Type == "LayoutGrid")
			{
				StringValue ucType = elem.Attributes.GetPropertyValue<StringValue>("ControlType");
				baseControlDefinition = CalroRaServices.UserControlsManager.GetDefinition(currentModel, ucType.ToString());
			}
			if (baseControlDefinition != null && !(baseControlDefinition is MissingControlDefinition))
				return baseControlDefinition;
			return null;
		}

		/// <summary>
		/// Builds the id by passing Guid.Empty and the concatenation of parent path, Platform,
		/// Orientation and Type to GuidHelper.Create.
		/// </summary>
		public static string GetLayoutGuid(PatternInstanceElement layoutElement)
		{
			string layoutGuid = GuidHelper.Create(Guid.Empty, layoutElement.Parent.Path + layoutElement.Attributes.GetPropertyValue<string>("Platform") +
				layoutElement.Attributes.GetPropertyValue<string>("Orientation") +
				layoutElement.Attributes.GetPropertyValue<string>("Type"), false).ToString();
			return layoutGuid;
		}

		/// <summary>
		/// Concatenates the same four parts in the same order as the overload above. A parent
		/// without a path contributes "".
		/// </summary>
		public static string GetLayoutGuid(LayoutElement layoutElement)
		{
			string layoutGuid = GuidHelper.Create(Guid.Empty, ((layoutElement.Parent as IElementWithPath)?.Path ?? "") +
				layoutElement.Platform +
				layoutElement.Orientation +
				layoutElement.Type, false).ToString();
			return layoutGuid;
		}

		/// <summary>
		/// Picks an icon in a fixed order where the first match wins. User controls with a valid
		/// definition come first, then stencil, canvas, flex, smart table, web layout, and a grid
		/// inside a web layout. Any other element falls back to its specification's icon. An
		/// invalid or unknown user control also falls through to the later checks.
		/// </summary>
		public static Image GetElementImage(PatternInstanceElement element)
		{
			if (element.Type == "LayoutUCWebItem" || element.Type == "LayoutUCItem")
			{
				int controlType;
				if (element.Type == "LayoutUCItem")
					controlType = element.Attributes.GetPropertyValue<int>("controlType");
				else
					controlType = element.Attributes.GetPropertyValue<int>("gxControlType");

				ControlDefinition ucDefinition = CalroRaServices.UserControlsManager.GetControlInfoById(
					element.InstancePart.Model, controlType);
				if (ucDefinition != null)
				{
					if (ucDefinition.ValidControl)
						return GdiHelper.ToBitmap(ucDefinition.GetIcon());
				}
			}

			if (GxmlSerializer.IsStencil(element))
			{
				return GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.Stencil);
			}
			if (LayoutReferenceHelper.IsCanvasElement(element))
			{
				return GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.Canvas);
			}
			if (LayoutReferenceHelper.IsFlexElement(element))
			{
				return GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.Flex);
			}
			if (LayoutReferenceHelper.IsSmartTableElement(element))
			{
				return GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.SmartTable);
			}
			if (LayoutReferenceHelper.IsWebLayoutElement(element))
			{
				return GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.LayoutPart);
			}
			if (element.Type == "LayoutGrid" && WebLayoutHandler.IsWebLayout(element))
			{
				return GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.FreeStyleGrid);
			}
			return GdiHelper.ToBitmap(element.Specification.Icon);
		}

		/// <summary>
		/// Data items and simple grid items bound to a structured type with a fieldSpecifier show
		/// the member path. Example: Customer with "Address" gives "&amp;Customer.Address". Web UC
		/// items show their "ControlName" property. Every other case shows the element's Caption.
		/// </summary>
		public static string GetElementText(PatternInstanceElement element)
		{
			if (element.Type == "LayoutDataItem" || element.Type == "LayoutSimpleGridItem")
			{
				String signalAttribute = element.Type == "LayoutDataItem" ? "attribute" : "attribute";
				AttributeVariableReference att = element.Attributes.GetPropertyValue<AttributeVariableReference>(signalAttribute);
				ITypedObject dataTypeStructure = att == null ? null : att.TypedObject;
				if (dataTypeStructure != null && StructureHelper.IsStructuredType(dataTypeStructure.Type, null))
				{
					string fieldSpecifier = element.Attributes.GetPropertyValueString("fieldSpecifier");
					if (!string.IsNullOrEmpty(fieldSpecifier))
					{
						return string.Format("&{0}.{1}", dataTypeStructure.Name, fieldSpecifier);
					}
				}
			}
			else if (element.Type == "LayoutUCWebItem")
			{
				return element.Attributes.GetPropertyValueString("ControlName");
			}
			return element.Caption;
		}
	}
}
