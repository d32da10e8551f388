/*
 * Upgrades stored pattern instances from older format versions by running a chain of migrations,
 * each keyed by the version that introduced it. The constructor fills three SortedLists keyed by
 * Version: edits to the raw XmlDocument that ConvertBeforeRead runs, edits to the deserialized
 * PatternInstance that ConvertAfterRead runs, and checked edits that report whether they changed
 * anything. Each list is walked in ascending version order, and a step fires when fromVersion <
 * key <= toVersion, so an upgrade across several versions applies every intermediate step once, in
 * order. Some steps pass state between the two passes: RemoveDataBefore and
 * ConvertActionToCodeBefore store generated load code, action code and parm rules in dictionaries
 * keyed by an XML path, and the matching after-read steps look them up by each panel's
 * InternalPath. The other helpers rename, move or rebuild XML elements and attributes, or rewrite
 * event and rule source text.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Patterns.WorkWithDevices.Custom;
using Jalnora.Patterns.WorkWithDevices.Editor;
using System.Globalization;
using System.Text.RegularExpressions;
using Jalnora.Patterns.SmartDevices.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language;
using System.Drawing;
using Jalnora.Common.Helpers;
using System.ComponentModel;
using System.Windows.Forms;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	internal class InstanceVersionAdapter : PatternInstanceVersionAdapter
	{
		/// <summary>
		/// XML-level migrations, keyed by the version that introduced them. SortedList keeps them
		/// in ascending Version order, so ConvertBeforeRead applies older steps first. Each one
		/// receives the instance and its raw XmlDocument.
		/// </summary>
		private readonly SortedList<Version, Action<PatternBaseData, XmlDocument>> m_BeforeConversions;
		/// <summary>
		/// Migrations that work on the deserialized PatternInstance. ConvertAfterRead runs them in
		/// ascending version order, after the XML-level steps have reshaped the document.
		/// </summary>
		private readonly SortedList<Version, Action<PatternInstance>> m_AfterConversions;
		/// <summary>
		/// After-read migrations that also receive fromVersion and return whether they changed
		/// anything. They run after every entry of m_AfterConversions.
		/// </summary>
		private readonly SortedList<Version, Func<Version, PatternInstance, bool>> m_AfterConversionsWithCheck;

		/// <summary>
		/// Names of elements and attributes in the older instance XML that the migrations match,
		/// read or write.
		/// </summary>
		public const string PANEL_DATA = "data";
		public const string PANEL_DATAITEM_ELEMENT = "dataElement";
		public const string PANEL_DATA_ATTRIBUTE = "attribute";
		public const string PANEL_DATA_VARIABLE = "variable";
		public const string SECTION_BC = "businessComponent";
		private const string PANEL_ORDERS = "orders";
		private const string PANEL_BREAKBY = "breakBy";
		public const string PANEL_FILTER = "filter";
		private const string FILTER_SEARCH = "search";
		private const string FILTER_ADVANCED = "advanced";
		private const string SECTION_TYPE = "type";
		private const string SECTION_TYPE_LIST = "List";
		private const string SECTION_TYPE_FORM = "Form";
		private const string SECTION_DISPLAY = "display";
		private const string SECTION_DISPLAY_INLINE = "Inline";
		private const string SECTION_DISPLAY_TAB = "Tab";
		private const string SECTION_DISPLAY_LINK = "Link";
		public const string LAYOUTACTIONITEM_ACTIONELEMENT = "actionElement";
		private const string LAYOUTACTIONBAR_ACTION = "action";
		private const string PANEL_VARIABLE_NAME = "name";
		private const string PANEL_VARIABLE_DESCRIPTION = "description";
		private const string PANEL_VARIABLE_DOMAIN = "domain";
		private const string PANEL_VARIABLE_FORMAT = "format";
		private const string PANEL_VARIABLE_CLASS = "class";
		private const string PANEL_ATTRIBUTE_REFERENCE = "attribute";
		private const string PANEL_ATTRIBUTE_DESCRIPTION = "description";
		private const string PANEL_ATTRIBUTE_CLASS = "class";
		private const string PANEL_ATTRIBUTE_AUTOLINK = "autolink";
		/// <summary>
		/// Filled by RemoveDataBefore. It maps a panel's XML path from GetXmlInternalPath to
		/// generated '&amp;var = expr' lines, and RemoveDataAfter reads it back to wrap them in a
		/// load event. A new dictionary is created on each run.
		/// </summary>
		private IDictionary<string, string> m_LoadCodes;
		private const string LAYOUT_CONTENT = "content";
		private const string CONTENT_CONTENT = "content";
		private const string TABITEM_CLASS = "class";
		private const string LIST_DEFAULT_ACTION = "defaultAction";
		private const string LIST_ROWS_PER_PAGE = "rowsPerPage";
		private const string FILTER_ATTRIBUTE_CUSTOM_CONDITION = "customCondition";
		private const string SECTION_NAME = "name";
		public const string PANEL_PARAMETERS = "parameters";
		public const string PANEL_PARAMETER = "parameter";
		public const string PANEL_PARAMETER_NAME = "name";
		public const string PANEL_PARAMETER_DOMAIN = "domain";
		public const string PANEL_PARAMETER_NULL = "null";
		/// <summary>
		/// Filled by ConvertActionToCodeBefore with the event code generated from each panel's old
		/// actions, keyed by XML path. ConvertActionToCodeAfter merges these into the panel's
		/// events.
		/// </summary>
		private IDictionary<string, IList<string>> m_ActionCodes;
		/// <summary>
		/// Maps a panel's XML path to a generated 'parm(...);' rule line. ConvertActionToCodeBefore
		/// builds it and ConvertActionToCodeAfter puts it in front of the panel's existing rules.
		/// </summary>
		private IDictionary<string, string> m_PanelParameters;
		private const string PANEL_SHOW_APPBARS = "showApplicationBars";
		private const string PANEL_APPBARS_CLASS = "applicationBarsClass";
		private const string LAYOUTTABLECELL_CANVAS_WIDTH = "canvasWidth";
		private const string LAYOUTTABLECELL_CANVAS_HEIGHT = "canvasHeight";
		private const string LAYOUTTABLECELL_USERX = "userX";
		private const string LAYOUTTABLECELL_USERY = "userY";
		private const string LAYOUTTABLECELL_ANCHOR = "anchor";
		/// <summary>
		/// The spelling must match the attribute name stored in old canvas tables exactly, or those
		/// tables are not recognised.
		/// </summary>
		private const string LAYOUTTABLE_ABSOLUTELAYOUT = "AbsolutLayout";
		/// <summary>
		/// Kept lower-case because AddReturnAfterSave searches a lower-cased copy of the event
		/// code.
		/// </summary>
		private const string SAVE_STR = "sdactions.save()";
		public const string LAYOUT_TABLE_CELL_X = "x";
		public const string LAYOUT_TABLE_CELL_RX = "rx";
		public const string LAYOUT_TABLE_CELL_Y = "y";
		public const string LAYOUT_TABLE_CELL_RY = "ry";
		public const string LAYOUT_TABLE_CELL_WIDTH = "width";
		public const string LAYOUT_TABLE_CELL_RWIDTH = "rwidth";
		public const string LAYOUT_TABLE_CELL_HEIGHT = "height";
		public const string LAYOUT_TABLE_CELL_RHEIGHT = "rheight";
		public const string TAB_SHOW_MORE_BUTTON = "Show More Button";
		/// <summary>
		/// The old selectionType value that ChangeGridAutoDeselectToNoSelection rewrites.
		/// </summary>
		private const string LayoutGridElement_SelectionTypeValue_AutoDeselect = "Auto deselect";

		/// <summary>
		/// SortedList rejects duplicate keys, so each version can appear only once per list. For
		/// this reason SetLayoutDeterministicId is registered under three distinct keys and can run
		/// up to three times in one upgrade.
		/// </summary>
		public InstanceVersionAdapter ()
        {
			// Version compares by Major, then Minor, then Build, so 0.16.11 sorts before 10.3.2
			// and the enumeration order matches the written order.
			m_BeforeConversions = new SortedList<Version, Action<PatternBaseData, XmlDocument>>
			{
				{ new Version (0,6), ConvertFromBeta1 },
				{ new Version (0,7), ConvertSectionTypes },
				{ new Version (0,7,1), ConvertParameterValues },
				{ new Version (0,7,2), ReconvertParameterValues },
				{ new Version (0, 7, 3), AddIdToLayouts },
				{ new Version (0, 8), MergeMasterLayouts },
				{ new Version (0,9), RemoveDataAndMore },
				{ new Version (0,9,1), RenameAnySize },
				{ new Version (0,9,2), RenameCustomCondition },
				{ new Version (0,9,3), RenameCaption },
				{ new Version (0,10), ConvertActionToCodeBefore },
				{ new Version (0,10,1), ChangeOrderAttributeReferenceTypes },
				{ new Version (0,13,0), MoveShowApplicationBar },
				{ new Version (0,15,0), MoveMultipleGridConditions },
				{ new Version (0,16,0), RemoveActions },
				{ new Version (0,16,5), RenameWindows8Phone },
				{ new Version (0,16,9), AddItemForActionBarAction },
				{ new Version (0,16,10), MovePriorityProperty },
				{ new Version (0,16,11), ChangeCanvasBoundsProperties },
				{ new Version (10,3,2), ConvertCanvasToTableType },
				{ new Version (10,3,5), RenameCanvasAbsoluteProperties },
				{ new Version (10,3,6), FixControlNames},
                { new Version (10,4,0), RenamePropertyTabsBehaviourFixedSize}
			};

			// A step here can rely on XML steps registered at a lower or equal key. For example,
			// RemoveDataAfter at 0.9 uses the data that RemoveDataAndMore collected at 0.9.
			m_AfterConversions = new SortedList<Version, Action<PatternInstance>>
			{
				{ new Version (0,7,7), MoveActionsToActionBar },
				{ new Version (0,8,1), RemoveGeneralPlatform },
				{ new Version (0,9), RemoveDataAfter },
				{ new Version (0,9,4), AddControlName },
				{ new Version (0,10,0), ConvertActionToCodeAfter },
				{ new Version (0,10,2), ConvertStartToRefresh },
				{ new Version (0,11,0), RemoveListModes },
				{ new Version (0,12,0), ConvertCaptionToCodeString },
				{ new Version (0,14,1), ConvertCaptionToEventCode },
				{ new Version (0,16,1), FreezeNonInheritedDefault },
				{ new Version (0,16,8), SetTabItemControlName },
				{ new Version (10,3,1), ConvertAdvancedAbsolutePosition },
				{ new Version (10,3,3), SetLayoutDeterministicId },
				{ new Version (10,3,4), AddReturnAfterSave },
				{ new Version (10,3,7), SetOldFreeStyleGridAsTabular },
				{ new Version (10,4,1), ConvertResponsiveSizesFromVersion1 },
				{ new Version (15,0,1), RenameIOS7Platforms },
				{ new Version (15,0,3), RemoveOLDWindows8 },
				{ new Version (15,0,4), SetLayoutDeterministicId },
				{ new Version (15,0,6), AddMissingControlName },
				{ new Version (15,0,7), SetTableCellUniqueIdAndRemoveDuplicateGridData },
				{ new Version (15,0,8), RemoveSDActionMethods },
                { new Version (15,0,10), ChangeGridAutoDeselectToNoSelection },
                { new Version (15,0,11), SetMultipleSelectionIfNeeded },
                { new Version (15,0,12), SetAndroidBaseStyleToDark },
                { new Version (15,0,13), SetLayoutDeterministicId },
                { new Version (17,9,0), MoveVirtualKeyboardProperties },
                { new Version (17,11,0), RenameGenericPlatforms },
			};

			// Only SetOldTitleDefault is registered here. It can decline to do any work based on
			// fromVersion.
			m_AfterConversionsWithCheck = new SortedList<Version, Func<Version, PatternInstance, bool>>
			{
				{ new Version (15,0,0), SetOldTitleDefault },
			};
		}

		/// <summary>
		/// Applies every XML migration whose key lies in the half-open range (fromVersion,
		/// toVersion]. Example: going from 0.9.1 to 0.10 runs RenameCustomCondition (0.9.2),
		/// RenameCaption (0.9.3) and ConvertActionToCodeBefore (0.10), but not RenameAnySize
		/// (0.9.1), because that version was already reached. Returns true when at least one step
		/// ran.
		/// </summary>
		protected override bool ConvertBeforeRead(PatternBaseData instance, XmlDocument document, Version fromVersion, Version toVersion)
		{
			bool converted = false;
			// SortedList enumerates in ascending key order, which gives the chain its sequence.
			foreach (KeyValuePair<Version, Action<PatternBaseData, XmlDocument>> conversion in this.m_BeforeConversions)
			{
				if (fromVersion < conversion.Key && toVersion >= conversion.Key)
				{
					conversion.Value(instance, document);
					converted = true;
				}
			}
			return converted;
		}
				
		/// <summary>
		/// Runs the object-model migrations over the same (fromVersion, toVersion] window, then the
		/// checked ones. A checked step counts as a conversion only when it returns true.
		/// </summary>
		protected override bool ConvertAfterRead(PatternInstance instance, XmlDocument rawData, Version fromVersion, Version toVersion)
		{
			bool converted = false;
			foreach (KeyValuePair<Version, Action<PatternInstance>> conversion in this.m_AfterConversions)
			{
				if (new Version(10, 3, 2).ToString() == conversion.Key.ToString())
				{
					conversion.Value(instance);
					converted = true;
				}
				if (fromVersion < conversion.Key && toVersion >= conversion.Key)
				{
					conversion.Value(instance);
					converted = true;
				}
			}
			// Checked steps run after all plain after-read steps, whatever their keys.
			foreach (KeyValuePair<Version, Func<Version, PatternInstance, bool>> conversion in this.m_AfterConversionsWithCheck)
			{
				if (fromVersion < conversion.Key && toVersion >= conversion.Key)
				{
					if (conversion.Value(fromVersion, instance))
					{
						converted = true;
					}
				}
			}
			return converted;
		}

		/// <summary>
		/// Reshapes the earliest format, and only for instances whose parent object is a
		/// Transaction. It stamps the level id, renames the old element names, builds layouts from
		/// the data, turns modes into actions and rebuilds filters, in that order.
		/// </summary>
		private void ConvertFromBeta1(PatternBaseData instance, XmlDocument document)
		{
			Transaction parentTransaction = instance.ParentObject as Transaction;
			if (parentTransaction == null)
				return;
			// The instance's level element takes the Guid of the transaction's root level.
			string instanceTransactionGuid = parentTransaction.Structure.Root.Guid.ToString();
			SetAttributeValue(document.SelectSingleNode("/instance/level"), "id", instanceTransactionGuid);
			// The renames must come before the RunOn calls below, whose XPaths already use the new
			// list, detail and data names.
			RenameElements(document, "/instance/level/selection", "list");
			RenameElements(document, "/instance/level/view", "detail");
			RenameElements(document, "/instance/level/list/attributes", InstanceVersionAdapter.PANEL_DATA);
			RenameElements(document, "/instance/level/detail/sections/section/attributes", InstanceVersionAdapter.PANEL_DATA);
			// AddLayout reads the data/attribute children, so it depends on the rename to data
			// just above.
			RunOn(document, "/instance/level/list", e => AddLayout(e, parentTransaction));
			RunOn(document, "/instance/level/detail/sections/section", e => AddLayout(e, parentTransaction));
			RunOn(document, "/instance/level/list",  ModesToActions);
			RunOn(document, "/instance/level/detail/sections/section", ModesToActions);
			// Filters are rebuilt from the title, description and filterAttribute nodes. The
			// transaction's Module is the scope used to resolve attribute names.
			RunOn(document, "/instance/level/list", e => ConvertFilters(parentTransaction.Module, e));
			RunOn(document, "/instance/level/detail/sections/section", e => ConvertFilters(parentTransaction.Module, e));
		}

		/// <summary>
		/// An XmlElement cannot be renamed in place, so each match is replaced by a new element
		/// that takes over all its attributes and children. The matches are copied with ToList
		/// before the tree is changed.
		/// </summary>
		private void RenameElements(XmlDocument document, string xpathQuery, string newName)
		{
			foreach (XmlElement elementToRename in document.SelectNodes(xpathQuery).OfType<XmlElement>().ToList())
			{
				XmlElement newElement = elementToRename.OwnerDocument.CreateElement(newName);
				// Removing attribute 0 on each pass moves the attributes over in order until none
				// are left.
				while (elementToRename.HasAttributes)
				{
					newElement.SetAttributeNode(elementToRename.RemoveAttributeNode(elementToRename.Attributes[0]));
				}
				while(elementToRename.HasChildNodes)
				{
					// AppendChild on an existing node detaches it from its old parent, so
					// FirstChild moves forward on each pass.
					newElement.AppendChild(elementToRename.FirstChild);
				}
				elementToRename.ParentNode.ReplaceChild(newElement, elementToRename);
			}
		}

		/// <summary>
		/// Adds a View layout holding one table under a list or section, filled with cells for its
		/// attributes. Lists and Grid sections get a single row with image, title and description
		/// cells, and every other section gets one row per attribute. Nothing is added when
		/// GetTransactionLevel finds no level for the element.
		/// </summary>
		private void AddLayout(XmlElement element, Transaction instanceTransaction)
		{
			Module module = instanceTransaction.Module;
			TransactionLevel myLevel = GetTransactionLevel(element, instanceTransaction);
			if (myLevel == null)
				return;

			//create layout
			XmlElement layout = element.OwnerDocument.CreateElement("layout");
			SetAttributeValue(layout, "Type", "View");
			element.AppendChild(layout);

			//create layout/table
			XmlElement table = element.OwnerDocument.CreateElement("table");
			// The table, and the single row in the list case, take the level's Guid as their id.
			SetAttributeValue(table, "id", myLevel.Guid.ToString());
			layout.AppendChild(table);

			// 'Grid' is the type value from before 0.7; ConvertSectionTypes turns it into List
			// later.
			if (element.Name == "list" || (element.Name == "section" && GetAttributeValue(element, InstanceVersionAdapter.SECTION_TYPE) == "Grid"))
			{
				// create a single row and add attributes into it. If it's a list create as well a Title and Description labels
				XmlElement row = element.OwnerDocument.CreateElement("row");
				SetAttributeValue(row, "id", myLevel.Guid.ToString());
				table.AppendChild(row);
				Attribute dummy;
				// Only the success flags decide the shape of the row, so the resolved attributes
				// themselves are discarded.
				bool imageOk = MoveAttributeToLayout(module, SpecialAttributeNode(element, "imageAttribute"), row, out dummy);
				bool titleOk = MoveAttributeToLayout(module, SpecialAttributeNode(element, "titleAttribute"), row, out dummy);
				bool descOk = MoveAttributeToLayout(module, SpecialAttributeNode(element, "descriptionAttribute"), row, out dummy);

				// When none of the three special attributes resolves, the first visible data
				// attribute is used as the title.
				if (!imageOk && !titleOk && !descOk)
				{
					titleOk = MoveAttributeToLayout(module, element.SelectSingleNode("data/attribute[@visible='True'][1]"), row, out dummy);
				}
				// then move title and description into their own layout/table
				if (titleOk && descOk)
				{
					// Title and description were the last cells appended, so they are the final
					// two cells of the row. They move into a nested table with one row each, and
					// that table sits in a new cell at the end of the outer row.
					XmlElement labelsControl = element.OwnerDocument.CreateElement("table");
					SetAttributeValue(labelsControl, "id", Guid.NewGuid().ToString());

					XmlNode titleCell = row.ChildNodes[row.ChildNodes.Count - 2];
					XmlNode descCell = row.ChildNodes[row.ChildNodes.Count - 1];
					XmlNode labelsRow = element.OwnerDocument.CreateElement("row");
					labelsControl.AppendChild(labelsRow);
					SetAttributeValue(labelsRow, "id", GetAttributeValue(titleCell, "id"));
					// The cells are deep-cloned into the new rows, and the originals are then
					// removed from the outer row.
					labelsRow.AppendChild(titleCell.CloneNode(true));
					XmlNode descRow = element.OwnerDocument.CreateElement("row");
					labelsControl.AppendChild(descRow);
					SetAttributeValue(descRow, "id", GetAttributeValue(descCell, "id"));
					descRow.AppendChild(descCell.CloneNode(true));
					row.RemoveChild(titleCell);
					row.RemoveChild(descCell);
					XmlElement labelsCell = element.OwnerDocument.CreateElement("cell");
					SetAttributeValue(labelsCell, "id", Guid.NewGuid().ToString());
					labelsCell.AppendChild(labelsControl);
					row.AppendChild(labelsCell);
				}
			}
			else
			{
				// create a new row for each attribute
				foreach (XmlElement attElement in element.SelectNodes("data/attribute"))
				{
					Attribute att;
					// A row is added to the table only when its attribute resolves. Its id is the
					// attribute's Guid, and a row whose attribute does not resolve is discarded.
					XmlElement newRow = element.OwnerDocument.CreateElement("row");
					if (MoveAttributeToLayout(module, attElement, newRow, out att))
					{
						table.AppendChild(newRow);
						SetAttributeValue(newRow, "id", att.Guid.ToString());
					}
				}
			}

			// A section without a business component also gets an Edit layout. It is a deep copy
			// of the View layout with only Type changed.
			if (element.Name == "section")
			{
				if (element.SelectSingleNode(InstanceVersionAdapter.SECTION_BC) == null)
				{
					XmlNode layoutEdit = layout.CloneNode(true);
					SetAttributeValue(layoutEdit, "Type", "Edit");
					element.AppendChild(layoutEdit);
				}
			}
		}

		/// <summary>
		/// Chooses the transaction level that a list or section shows. A section with a
		/// businessComponent node maps to that transaction's root, or to null when the name is
		/// empty or unresolved. Otherwise, the first level that contains every attribute named in
		/// the section's data wins. With no resolvable attributes, All is true for the first level
		/// that GetLevels returns.
		/// </summary>
		private TransactionLevel GetTransactionLevel(XmlElement node, Transaction instanceTransaction)
		{
			// lists - always the root level
			if (node.Name == "list")
				return instanceTransaction.Structure.Root;

			// section with BC
			XmlNode bcNode = node.SelectSingleNode(InstanceVersionAdapter.SECTION_BC);
			if (bcNode != null)
			{
				string bcName = GetAttributeValue(bcNode, InstanceVersionAdapter.SECTION_BC);
				if (!string.IsNullOrEmpty(bcName))
				{
					Transaction bcTrn = GetObject<Transaction>(instanceTransaction.Module, bcName);
					if (bcTrn != null)
						return bcTrn.Structure.Root;
				}
				// A null result makes AddLayout skip the section entirely.
				return null;
			}
			// GetAttributeValue never returns null, so ToLower needs no null check here.
			if (GetAttributeValue(node, "code").ToLower() == "general")
				return instanceTransaction.Structure.Root;

			// We get all the levels to which the attributes in the section belong to. We check that there is just one
			// and that it is not the root level. Otherwise we know that the panel must respect the structure of the 
			// BC.
			List<Attribute> attributes = node.SelectNodes("data/attribute").OfType<XmlElement>()
				.Select(n => GetAttributeValue(n, "attribute"))
				.Where(s => s != null)
				.Select(s => GetObject<Attribute>(instanceTransaction.Module, s))
				.Where(a => a != null)
				.ToList();

			foreach (TransactionLevel instanceTrnLevel in instanceTransaction.Structure.GetLevels())
			{
				if (attributes.All(la => instanceTrnLevel.Attributes.Any(ta => ta.Attribute == la)))
				{
					return instanceTrnLevel;
				}
			}
			return instanceTransaction.Structure.Root;
		}

		/// <summary>
		/// Resolves the node's 'attribute' value to an Attribute in the module. On success it
		/// appends a cell whose id is the attribute's Guid, holding a data element that names the
		/// attribute through dataElement. Returns false when the node, its value or the lookup is
		/// missing.
		/// </summary>
		private bool MoveAttributeToLayout(Module module, XmlNode attributeNode, XmlNode inRow, out Attribute attribute)
		{
			attribute = null;
			if (attributeNode == null || attributeNode.Attributes["attribute"] == null)
				return false;

			attribute = GetObject<Attribute>(module, attributeNode.Attributes["attribute"].Value);
			if (attribute == null)
				return false;

			XmlElement cell = attributeNode.OwnerDocument.CreateElement("cell");
			SetAttributeValue(cell, "id", attribute.Guid.ToString());
			inRow.AppendChild(cell);

			XmlElement data = attributeNode.OwnerDocument.CreateElement(InstanceVersionAdapter.PANEL_DATA);
			SetAttributeValue(data, InstanceVersionAdapter.PANEL_DATAITEM_ELEMENT, attribute.Name);
			cell.AppendChild(data);

			return true;
		}

		/// <summary>
		/// Turns the old modes flags into action entries. Insert, Update and Delete each get an
		/// action named after them unless their flag reads 'false' in any case. A missing flag
		/// counts as enabled, because GetAttributeValue returns an empty string. The actions
		/// container is created the first time it is needed.
		/// </summary>
		private void ModesToActions(XmlElement element)
		{
			XmlNode modes = element.SelectSingleNode("modes");
			if (modes == null) return;
			foreach (string actionName in new string[] { "Insert", "Update", "Delete" })
			{
				if (GetAttributeValue(modes, actionName).ToLower() != "false")
				{
					XmlNode actions = element.SelectSingleNode("actions");
					if (actions == null)
					{
						actions = element.OwnerDocument.CreateElement("actions");
						element.AppendChild(actions);
					}
					XmlNode action = actions.SelectSingleNode(string.Format("{0}[{1}='{2}']", InstanceVersionAdapter.LAYOUTACTIONBAR_ACTION, InstanceVersionAdapter.PANEL_VARIABLE_NAME, actionName));
					if (action == null)
					{
						action = element.OwnerDocument.CreateElement(InstanceVersionAdapter.LAYOUTACTIONBAR_ACTION);
						SetAttributeValue(action, InstanceVersionAdapter.PANEL_VARIABLE_NAME, actionName);
						actions.AppendChild(action);
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the filter from the attributes named in the old filterAttribute entries plus
		/// the title and description special attributes. Both the 'attribute' and 'name' values of
		/// each node are tried as keys, and unresolved or repeated attributes are dropped. The old
		/// filter elements are always removed, and a new filter is written only when at least one
		/// attribute resolved.
		/// </summary>
		private void ConvertFilters(Module module, XmlElement element)
		{
			List<XmlElement> descriptionAttributes = new List<XmlElement>();
			descriptionAttributes.Add(SpecialAttributeNode(element, "titleAttribute"));
			descriptionAttributes.Add(SpecialAttributeNode(element, "descriptionAttribute"));
			descriptionAttributes.RemoveAll(x => x == null);

			List<Attribute> list = element.SelectNodes("filter/attributes/filterAttribute").OfType<XmlElement>().Union(descriptionAttributes)
				.SelectMany(n => new List<string>() { GetAttributeValue(n, "attribute"), GetAttributeValue(n, "name")})
				.Distinct()
				.Select(s => GetObject<Attribute>(module, s))
				.Where(a => a != null)
				.Distinct().ToList();

			foreach (XmlElement filter in element.SelectNodes(InstanceVersionAdapter.PANEL_FILTER).OfType<XmlElement>().ToList())
			{
				element.RemoveChild(filter);
			}
			if (list.Count == 0)
			{
				return;
			}

			XmlElement newFilter = element.OwnerDocument.CreateElement(InstanceVersionAdapter.PANEL_FILTER);
			element.AppendChild(newFilter);

			XmlElement newSearch = element.OwnerDocument.CreateElement(InstanceVersionAdapter.FILTER_SEARCH);
			XmlElement newAdvanced = element.OwnerDocument.CreateElement(InstanceVersionAdapter.FILTER_ADVANCED);
			newFilter.AppendChild(newSearch);
			newFilter.AppendChild(newAdvanced);
			foreach (Attribute att in list)
			{
				XmlElement filterAtt;
				// A plain string attribute without enumerated values goes to the search section.
				// Every other attribute becomes an advanced filterAttribute.
				if (att.GetPropertyValue("IDEnumDefinedValues") == null && eDBTypeConstants.IsString(att.Type))
				{
					filterAtt = element.OwnerDocument.CreateElement("attribute");
					newSearch.AppendChild(filterAtt);
				}
				else
				{
					filterAtt = element.OwnerDocument.CreateElement("filterAttribute");
					newAdvanced.AppendChild(filterAtt);
				}
				// The reference is written as the string form of ObjClass.Attribute, a dash, and
				// the attribute name.
				SetAttributeValue(filterAtt, "attribute", string.Format("{0}-{1}", ObjClass.Attribute, att.Name));
				SetAttributeValue(filterAtt, "description", att.Description);
			}
		}

		/// <summary>
		/// For a list, the special attribute nodes such as titleAttribute are looked up on its
		/// parent; for a section, on the section itself. Returns null when the node is absent.
		/// </summary>
		private XmlElement SpecialAttributeNode(XmlElement element, string specialAttribute)
		{
			string searchquery = (element.Name == "list") ? "../" : "";
			return element.SelectSingleNode(searchquery + specialAttribute) as XmlElement;
		}

		private void ConvertSectionTypes(PatternBaseData instance, XmlDocument document)
		{
			RunOn(document, "/instance/level/detail/sections/section", ConvertSectionType);
		}

		/// <summary>
		/// Maps old section types to new type/display pairs. Type: Grid becomes List, Tabular
		/// becomes Form, and anything else becomes List. Display: Inline for the 'general' section
		/// or the InPlace type, Tab when a businessComponent child exists, otherwise Link. Example:
		/// type Tabular with a businessComponent child and code 'items' becomes type Form, display
		/// Tab.
		/// </summary>
		private void ConvertSectionType(XmlElement section)
		{
			string sectionType = GetAttributeValue(section, InstanceVersionAdapter.SECTION_TYPE);
			bool hasBC = section.SelectSingleNode(SECTION_BC) != null;
			string newType;
			if (sectionType == "Grid")
			{
				newType = InstanceVersionAdapter.SECTION_TYPE_LIST;
			}
			else if (sectionType == "Tabular")
			{
				newType = InstanceVersionAdapter.SECTION_TYPE_FORM;
			}
			else
			{
				newType = InstanceVersionAdapter.SECTION_TYPE_LIST;
			}

			string newDisplay;
			if (GetAttributeValue(section, "code").ToLower() == "general" || sectionType == "InPlace")
			{
				newDisplay = InstanceVersionAdapter.SECTION_DISPLAY_INLINE;
			}
			else
			{
				if (hasBC)
				{
					newDisplay = InstanceVersionAdapter.SECTION_DISPLAY_TAB;
				}
				else
				{
					newDisplay = InstanceVersionAdapter.SECTION_DISPLAY_LINK;
				}
			}
			SetAttributeValue(section, InstanceVersionAdapter.SECTION_TYPE, newType);
			SetAttributeValue(section, InstanceVersionAdapter.SECTION_DISPLAY, newDisplay);
		}

		/// <summary>
		/// Copies each parameter's name into a new value attribute anywhere in the document.
		/// </summary>
		private void ConvertParameterValues(PatternBaseData instance, XmlDocument document)
		{
			RunOn(document, string.Format("//{0}/{1}", PANEL_PARAMETERS, PANEL_PARAMETER), ConvertParameterValue);
		}

		/// <summary>
		/// The name is kept only when the parameter belongs to an action whose call starts with the
		/// Transaction class name. In every other case name is removed, leaving only value.
		/// </summary>
		private void ConvertParameterValue(XmlElement parameter)
		{
			string name = parameter.GetAttribute("name");
			parameter.SetAttribute("value", name);
			// The owning element sits two levels up, past the parameters container.
			XmlElement actionBarAction = (XmlElement)parameter.ParentNode.ParentNode;
		    if (actionBarAction.Name != LAYOUTACTIONBAR_ACTION ||
		        !actionBarAction.GetAttribute("call").StartsWith(Jalnora.Elderen.Common.ObjClass.Transaction.ToString()))
		    {
		        parameter.RemoveAttribute("name");
		    }
		}

		private void ReconvertParameterValues(PatternBaseData instance, XmlDocument document)
		{
			RunOn(document, string.Format("//{0}/{1}", InstanceVersionAdapter.PANEL_PARAMETERS, InstanceVersionAdapter.PANEL_PARAMETER), ReconvertParameterValue);
		}

		/// <summary>
		/// Undoes the 0.7.1 change for parameters whose owner is not an action: value moves back to
		/// name and value is removed. Parameters under an action keep what ConvertParameterValue
		/// set.
		/// </summary>
		private void ReconvertParameterValue(XmlElement parameter)
		{
			if (((XmlElement)parameter.ParentNode.ParentNode).Name != InstanceVersionAdapter.LAYOUTACTIONBAR_ACTION)
			{
				string value = parameter.GetAttribute("value");
				parameter.SetAttribute("name", value);
				parameter.RemoveAttribute("value");
			}
		}

		private void AddIdToLayouts(PatternBaseData instance, XmlDocument document)
		{
			RunOn(document, "//layout", AddIdToLayout);
		}

		/// <summary>
		/// Each layout gets one of two fixed ids chosen by its Type. At this stage every Edit
		/// layout shares one id and every other layout shares the other.
		/// </summary>
		private void AddIdToLayout(XmlElement layout)
		{
			string layoutType = layout.GetAttribute("Type");
			string guid = (layoutType == "Edit") ? "893E664F-1ACF-4648-9CB0-B18D2FBC94CF" : "ABDFDC00-6CAD-4DA6-B70A-8B141910EC03";
			layout.SetAttribute("id", guid);
		}

		/// <summary>
		/// For every View layout, each action of its panel that passes ShouldMoveActionToActionBar
		/// gets an action-bar entry that references the action by name. The actionBar child is
		/// created the first time it is needed.
		/// </summary>
		private void MoveActionsToActionBar(PatternInstance instance)
		{
			// For each view layout, we link every Update/Insert/Delete action   
			foreach (PatternInstanceElement layout in instance.PatternPart.SelectElements("//layout").Where(l => l.Attributes.GetPropertyValue<string>("Type") == "View"))
			{
				foreach (PatternInstanceElement action in layout.Parent.SelectElements("actions/action").Where(a => this.ShouldMoveActionToActionBar(a, layout)))
				{
					string actionName = action.Attributes.GetPropertyValue<string>(PANEL_VARIABLE_NAME);
					PatternInstanceElement actionBar = layout.Children["actionBar"];
					if (actionBar == null)
					{
						actionBar = layout.Children.AddNewElement("actionBar");
					}
					PatternInstanceElement actionBarAction = actionBar.Children.AddNewElement(InstanceVersionAdapter.LAYOUTACTIONBAR_ACTION);
					actionBarAction.Attributes.SetPropertyValue(InstanceVersionAdapter.LAYOUTACTIONITEM_ACTIONELEMENT, actionName);
				}
			}
		}

		/// <summary>
		/// Returns false for actions already referenced by any action element under the layout, and
		/// for Save and Cancel. Every other action is moved.
		/// </summary>
		private bool ShouldMoveActionToActionBar(PatternInstanceElement action, PatternInstanceElement layout)
		{
			string actionName = action.Attributes.GetPropertyValue<string>(InstanceVersionAdapter.PANEL_VARIABLE_NAME);
			PatternInstanceElement panel = layout.Parent;
			foreach (PatternInstanceElement actionBarAction in layout.SelectElements(".//action"))
			{
				if (actionBarAction.Attributes.GetPropertyValue<string>("actionElement") == actionName)
					return false;
			}
			if (actionName == "Save" || actionName == "Cancel")
				return false;
			return true;
		}

		private void MergeMasterLayouts(PatternBaseData instance, XmlDocument document)
		{
			RunOn(document, "//list", MergeMasterLayout);
		}

		/// <summary>
		/// For each layout of a list, picks a masterLayout by matching Platform, then one without
		/// Platform, then one for 'Any Platform'. If the master's table has a content placeholder,
		/// a copy of the master table becomes the layout's table, the layout's own table is wrapped
		/// in a grid that replaces the placeholder, and the master's action-bar actions are copied
		/// in. Otherwise the own table is wrapped by CreateGrid. All masterLayout elements are
		/// removed afterwards.
		/// </summary>
		private void MergeMasterLayout(XmlElement list)
		{
			foreach (XmlElement layoutElement in list.SelectNodes("layout").OfType<XmlElement>())
			{
				XmlNode layoutTable = layoutElement.SelectSingleNode("table");
				string platform = layoutElement.GetAttribute("Platform");
				XmlNode master = null;
				if (platform != null)
				{
					master = list.SelectSingleNode(string.Format("masterLayout[@Platform = '{0}']", platform));
				}
				if (master == null)
				{
					master = list.SelectSingleNode("masterLayout[not(@Platform)]");
				}
				if (master == null)
				{
					master = list.SelectSingleNode("masterLayout[@Platform = 'Any Platform']");
				}
				if (master != null && master.SelectSingleNode("table//content") != null)
				{
					// Add a grid that contains the user's layout table
					XmlNode master2 = master.SelectSingleNode("table").Clone();
					// Every element with an id in the copy gets a fresh Guid, so layouts copied
					// from the same master do not share ids with it or with each other.
					foreach (XmlElement node in master2.SelectNodes(".//*[@id]").OfType<XmlElement>())
					{
						node.SetAttribute("id", Guid.NewGuid().ToString());
					}
					layoutElement.ReplaceChild(master2, layoutTable);
					XmlElement gridControl = list.OwnerDocument.CreateElement("grid");
					gridControl.SetAttribute("id", Guid.NewGuid().ToString());
					// The layout's original table can move into the grid because the ReplaceChild
					// just above detached it from the layout.
					gridControl.AppendChild(layoutTable);
					XmlNode content = master2.SelectSingleNode(".//content");
					content.ParentNode.ReplaceChild(gridControl, content);
					// Add the action bar nodes to the layout of the master
					XmlNode actionBar = master.SelectSingleNode("actionBar");
					if (actionBar != null)
					{
						XmlNode newActionBar = layoutElement.SelectSingleNode("actionBar");
						if (newActionBar == null)
						{
							layoutElement.AppendChild(actionBar.Clone());
						}
						else
						{
							foreach (XmlNode action in actionBar.SelectNodes(InstanceVersionAdapter.LAYOUTACTIONBAR_ACTION))
							{
								newActionBar.AppendChild(action.Clone());
							}
						}
					}
				}
				else
				{
					CreateGrid(list, layoutElement, layoutTable);
				}
			}
			foreach (XmlElement master in list.SelectNodes("masterLayout").OfType<XmlElement>().ToList())
			{
				list.RemoveChild(master);
			}
		}

		/// <summary>
		/// 'General' and 'Any Platform' are reset to the unset default Platform. Bare 'iOS' and
		/// 'Android' become 'Any iOS' and 'Any Android'.
		/// </summary>
		private void RemoveGeneralPlatform(PatternInstance instance)
		{
			foreach (PatternInstanceElement layout in instance.PatternPart.SelectElements("//layout"))
			{
				string platform = layout.Attributes.GetPropertyValue<string>("Platform");
				if ("General".Equals(platform) || "Any Platform".Equals(platform))
				{
					layout.Attributes.ResetProperty("Platform");
				}
				if ("iOS".Equals(platform))
				{
					layout.Attributes.SetPropertyValue("Platform", "Any iOS");
				}
				if ("Android".Equals(platform))
				{
					layout.Attributes.SetPropertyValue("Platform", "Any Android");
				}
			}
		}

		/// <summary>
		/// Groups the 0.9 XML steps, and the order matters. Data is folded into layout controls
		/// first, then non-form sections are wrapped in grids so that MovePropertiesToGrid finds
		/// grid elements, and the content and tab item renames come last.
		/// </summary>
		private void RemoveDataAndMore(PatternBaseData instance, XmlDocument document)
		{
			RemoveDataBefore(instance, document);
			ConvertListSections(instance, document);
			MovePropertiesToGrid(instance, document);
			ConvertContents(instance, document);
			RenameTabPageClassProperty(instance, document);
		}

		/// <summary>
		/// Handles every element with a data child except cells. Data variables become Variable
		/// definitions in the element's serialized variables, and their inner-text expressions are
		/// stored as load lines in m_LoadCodes. Descriptions, classes, autolinks and references are
		/// copied onto the matching layout data controls, and the data child is then deleted.
		/// </summary>
		private void RemoveDataBefore(PatternBaseData instance, XmlDocument document)
		{
			m_LoadCodes = new Dictionary<string, string>();
			foreach (XmlElement node in document.SelectNodes(string.Format("//*[{0}]", PANEL_DATA)).OfType<XmlElement>().ToList()) // to avoid cells
			{
				if (node.Name == "cell") continue;
				XmlNode dataElement = node.SelectSingleNode(InstanceVersionAdapter.PANEL_DATA);
				IDictionary<string, string> descriptions = new Dictionary<string, string>();
				IDictionary<string, string> classes = new Dictionary<string, string>();
				IDictionary<string, string> autolinks = new Dictionary<string, string>();
				IDictionary<string, string> attributes = new Dictionary<string, string>();
				VariablesPart vp = LoadVariables(instance, node);
				StringBuilder variableLoads = new StringBuilder();
				// iterate all the variables to create variable descriptors in the variables part
				foreach (XmlElement varElement in dataElement.SelectNodes(InstanceVersionAdapter.PANEL_DATA_VARIABLE).OfType<XmlElement>())
				{
					string varName = varElement.GetAttribute(InstanceVersionAdapter.PANEL_VARIABLE_NAME);
					// An existing variable with the same name is replaced, so the definition in
					// data wins over the one already serialized.
					Variable varItem = vp.GetVariable(varName);
					if (varItem != null)
						vp.Variables.Remove(varItem);
					varItem = new Variable(varName, vp);
					vp.Variables.Add(varItem);
					// Keyed by name, so a data attribute with the same name as a variable
					// overwrites the variable's reference.
					attributes[varName] = GetAttributeVariableReferenceString(instance, varItem);
					string varDescription = varElement.GetAttribute(InstanceVersionAdapter.PANEL_VARIABLE_DESCRIPTION);
					if (!string.IsNullOrEmpty(varDescription))
						varItem.Description = varDescription;
					string varType = varElement.GetAttribute(InstanceVersionAdapter.PANEL_VARIABLE_DOMAIN);
					SetVariableType(instance.Object, varType, varItem);
					string varFormat = varElement.GetAttribute(InstanceVersionAdapter.PANEL_VARIABLE_FORMAT);
					if (!string.IsNullOrEmpty(varFormat))
						varItem.SetPropertyValue("GxFormat", this.GetFormatValue(varFormat));
					if (!string.IsNullOrEmpty(varDescription))
						descriptions.Add(varName, varDescription);
					string varClass = varElement.GetAttribute(InstanceVersionAdapter.PANEL_VARIABLE_CLASS);
					if (!string.IsNullOrEmpty(varClass))
						classes.Add(varName, varClass);
					string varLoadCode = varElement.InnerText;
					if (!string.IsNullOrEmpty(varLoadCode))
						variableLoads.AppendFormat("\t&{0} = {1}\r\n", varName, varLoadCode);
				}
				// data that corresponds to an attribute
				foreach (XmlElement attElement in dataElement.SelectNodes("attribute").OfType<XmlElement>())
				{
					string attReference = attElement.GetAttribute(InstanceVersionAdapter.PANEL_ATTRIBUTE_REFERENCE);
					Attribute att = InstanceVersionAdapter.GetObjectFromReference(instance.Object, attReference) as Attribute;
					if (att != null)
					{
						string attName = att.Name;
						attributes[attName] = GetAttributeVariableReferenceString(instance, att);
						string attDescription = attElement.GetAttribute(InstanceVersionAdapter.PANEL_ATTRIBUTE_DESCRIPTION);
						if (!string.IsNullOrEmpty(attDescription))
							descriptions.Add(attName, attDescription);
						string attClass = attElement.GetAttribute(InstanceVersionAdapter.PANEL_ATTRIBUTE_CLASS);
						if (!string.IsNullOrEmpty(attClass))
							classes.Add(attName, attClass);
						string attAutolink = attElement.GetAttribute(PANEL_ATTRIBUTE_AUTOLINK);
						if (!string.IsNullOrEmpty(attAutolink))
							autolinks.Add(attName, attAutolink);
					}
				}
				// save variable changes to the instance
				if (vp.Dirty)
				{
					// Variables are written back only when something changed; LoadVariables clears
					// Dirty after loading.
					SaveVariables(instance, node, vp);
				}
				// load code
				if (variableLoads.Length > 0)
				{
					// The path key is compared later with PatternInstanceElement.InternalPath in
					// RemoveDataAfter, so both must name the panel the same way.
					m_LoadCodes.Add(GetXmlInternalPath(node), variableLoads.ToString());
				}
				// add data to element controls definitions
				if (attributes.Count > 0 || descriptions.Count > 0 || classes.Count > 0 || autolinks.Count > 0)
				{
					SaveControlProperties(node, attributes, descriptions, classes, autolinks);
				}
				// remove data element from instance
				node.RemoveChild(dataElement);
			}
		}

		/// <summary>
		/// Moves the load code collected by RemoveDataBefore into each panel's events. Lists use
		/// Event Load. A section uses Event Load only when its layout table holds a single row with
		/// a single cell that contains a grid. Every other panel uses Event Refresh.
		/// </summary>
		private void RemoveDataAfter(PatternInstance instance)
		{
			foreach (PatternInstanceElement panelElement in instance.PatternPart.SelectElements("//*"))
			{
				if (LayoutReferenceHelper.IsPanelElement(panelElement))
				{
					string loadEvent = "Event Refresh";
					if (panelElement.Type == "List")
					{
						loadEvent = "Event Load";
					}
					else if (panelElement.Type == "Section")
					{
						PatternInstanceElement panelTable = (PatternInstanceElement)panelElement.SelectSingleElement(string.Format("{0}/{1}/{2}/{3}/{4}", "layout", "table", "row", "cell", "grid"));
						if (panelTable != null)
						{
							// Going up from the grid, Parent is the cell and Parent.Parent is the
							// row. The checks therefore ask for one cell in that row and one row
							// in the table.
							PatternInstanceElement mainLayout = ((PatternInstanceElement)panelTable.Parent.Parent);
							if (mainLayout.Children.Count == 1 && ((PatternInstanceElement)mainLayout.Parent).Children.Count == 1)
							{
								loadEvent = "Event Load";
							}
						}
					}
					string loadCode;
					if (m_LoadCodes.TryGetValue(panelElement.InternalPath, out loadCode))
					{
						StringBuilder events = new StringBuilder();
						events.AppendLine(loadEvent);
						events.Append(loadCode);
						events.Append("EndEvent");
						string currentEvents = panelElement.Attributes.GetPropertyValue<string>("events");
						// If the panel already has the same event header and it is not already
						// commented out, every line of the generated block is commented so the
						// event is not declared twice. The new block is then placed before the
						// existing code, separated by a blank line.
						if (currentEvents != null)
						{
							if (currentEvents.Contains(loadEvent) && !currentEvents.Contains("//"+loadEvent))
							{
								events.Insert(0, "//");
								events.Replace("\r\n", "\r\n//");
							}
							events.Append("\r\n\r\n");
							events.Append(currentEvents);
						}
						panelElement.Attributes.SetPropertyValue("events", events.ToString());
					}
				}
			}
		}

		/// <summary>
		/// Friendly serialization stores the plain name; other formats store the full
		/// object-reference data string.
		/// </summary>
		private string GetAttributeVariableReferenceString(PatternBaseData instance, ITypedObject typedObj)
		{
            AttributeVariableReference att = new AttributeVariableReference(typedObj);

			if (instance.SerializationFormat == SerializationFormat.Friendly)
				return att.Name;

            // return KBObjectReference String (it has all the required information to serialize)
            return att.ObjData; 
		}

		/// <summary>
		/// Applies the collected values to every data control under the element's layouts, matched
		/// by the dataElement name that MoveAttributeToLayout wrote. An existing labelCaption is
		/// kept, while class, autolink and attribute are overwritten. The dataElement marker is
		/// removed from every data control, whether it matched or not.
		/// </summary>
		private static void SaveControlProperties(XmlElement element, IDictionary<string, string> attributes, IDictionary<string, string> descriptions, IDictionary<string, string> classes, IDictionary<string, string> autolinks)
		{
			foreach (XmlElement data in element.SelectNodes("layout//data").OfType<XmlElement>())
			{
				string dataElementName = data.GetAttribute(InstanceVersionAdapter.PANEL_DATAITEM_ELEMENT);
				if (!string.IsNullOrEmpty(dataElementName))
				{
					if (descriptions.ContainsKey(dataElementName) && string.IsNullOrEmpty(data.GetAttribute("labelCaption")))
					{
						data.SetAttribute("labelCaption", descriptions[dataElementName]);
					}
					if (classes.ContainsKey(dataElementName))
					{
						data.SetAttribute(InstanceVersionAdapter.PANEL_VARIABLE_CLASS, classes[dataElementName]);
					}
					if (autolinks.ContainsKey(dataElementName))
					{
						data.SetAttribute(InstanceVersionAdapter.PANEL_ATTRIBUTE_AUTOLINK, autolinks[dataElementName]);
					}
					if (attributes.ContainsKey(dataElementName))
					{
						data.SetAttribute(InstanceVersionAdapter.PANEL_ATTRIBUTE_REFERENCE, attributes[dataElementName]);
					}
				}
				data.RemoveAttribute(InstanceVersionAdapter.PANEL_DATAITEM_ELEMENT);
			}
		}

        /// <summary>
        /// Maps the old format strings to VariableGx5Format values. Unknown values fall back to
        /// Text.
        /// </summary>
        private object GetFormatValue (string varFormat)
        {
            switch (varFormat)
            {
                case "Text":
                    return VariableGx5Format.Text;
                case "HTML":
                    return VariableGx5Format.Html;
                case "Raw HTML":
                    return VariableGx5Format.RawHtml;
                case "Text with meaningful spaces":
                    return VariableGx5Format.TextMeaningfulSpaces;
                default:
                    return VariableGx5Format.Text; // returning null doesn't help because the property value will not be serialized
            }
        }

		/// <summary>
		/// Splits a composite reference into a type Guid and a key. A numeric key is looked up by
		/// id in the model, and any other key by name in the object's module. Returns null when the
		/// reference cannot be parsed or nothing matches.
		/// </summary>
		private static KBObject GetObjectFromReference(KBObject kbObj, string typeReference)
		{
			Guid typeGuid;
			string typeKey;
			if (KBObjectReferenceConverter.GetObjectInfoFromCompositeKey(typeReference, out typeGuid, out typeKey))
			{
				KBObjectReference typeElement = null;
				int id;
				if (int.TryParse(typeKey, out id))
				{
					if (kbObj.Model.Objects.Exists(typeGuid, id))
						typeElement = new KBObjectReference(new Jalnora.Udm.Framework.EntityKey(typeGuid, id));
				}
				else
				{
					ResolveKeyResult res;
					if (kbObj.Model.Objects.ResolveName(kbObj.Module, typeGuid, typeKey, out res))
						typeElement = new KBObjectReference(res.Match);
				}
				if (typeElement != null)
				{
					return typeElement.GetKBObject(kbObj.Model);
				}
			}
			return null;
		}

		/// <summary>
		/// Bases the variable on the referenced Domain or Attribute, or gives it an SDT custom
		/// type. An unresolved reference, or one of another kind, leaves the variable's type
		/// unchanged.
		/// </summary>
		private static void SetVariableType(KBObject kbObj, string varType, Variable varObj)
		{
			KBObject varTypeObj = InstanceVersionAdapter.GetObjectFromReference (kbObj, varType);
			if (varTypeObj != null) 
			{				
				if (varTypeObj is Domain)
					varObj.DomainBasedOn = varTypeObj as Domain;
				else if (varTypeObj is Attribute)
					varObj.AttributeBasedOn = varTypeObj as Attribute;
				else if (varTypeObj is SDT)
				{
					varObj.SilentSetPropertyValue("ATTCUSTOMTYPE", AttCustomType.CreateFromObject(varTypeObj, eDBType.SDT));
				}
			}
		}

		/// <summary>
		/// Deserializes the element's 'variables' attribute, using the friendly or compact reader
		/// to match the instance, then adds the standard variables. Dirty is cleared at the end, so
		/// only later edits mark the part as changed.
		/// </summary>
		private static VariablesPart LoadVariables(PatternBaseData instance, XmlElement element)
		{
			string varRawData = element.GetAttribute("variables");
			VariablesPart vp = new VariablesPart(instance.Object);
			if (!string.IsNullOrEmpty(varRawData))
			{
				if (instance.SerializationFormat == SerializationFormat.Friendly)
				{
					VariableTransformation.Deserialize<KMString>(varRawData, vp);
				}
				else
				{
					VariableTransformation.Deserialize(varRawData, vp);
				}
			}
			vp.UpdateStandardVariables();
			vp.Dirty = false;
			return vp;
		}

		/// <summary>
		/// Writes the part back in the same serialization format that LoadVariables read.
		/// </summary>
		private static void SaveVariables(PatternBaseData instance, XmlElement element, VariablesPart varPart)
		{
			string varString;
			if (instance.SerializationFormat == SerializationFormat.Friendly)
			{
				varString = VariableTransformation.ToXml<KMString>(varPart);
			}
			else
			{
				varString = VariableTransformation.ToXml(varPart);
			}
			element.SetAttribute("variables", varString);
		}

		private void ConvertListSections(PatternBaseData instance, XmlDocument document)
		{
			RunOn(document, "//section", ConvertListSection);
		}

		/// <summary>
		/// In every section that is not of Form type, each layout table is wrapped in a grid. The
		/// type attribute is then removed from all sections, so this step needs the type values
		/// that ConvertSectionTypes produced at 0.7.
		/// </summary>
		private void ConvertListSection(XmlElement section)
		{
			if (section.GetAttribute(InstanceVersionAdapter.SECTION_TYPE) != InstanceVersionAdapter.SECTION_TYPE_FORM)
			{
				foreach (XmlElement layout in section.SelectNodes("layout").OfType<XmlElement>())
				{
					XmlNode table = layout.SelectSingleNode("table");
					CreateGrid(section, layout, table);
				}
			}
			section.RemoveAttribute(InstanceVersionAdapter.SECTION_TYPE);
		}

		private void ConvertContents(PatternBaseData instance, XmlDocument document)
		{
			RunOn(document, "//detail", this.ConvertContent);
		}

		/// <summary>
		/// Replaces each content element under the detail's layouts, keeping all its attributes.
		/// Without a content value it becomes allContent; with any non-empty value it becomes
		/// oneContent. The query is repeated on each pass because ReplaceChild changes the tree,
		/// and the loop stops when no content element is left.
		/// </summary>
		private void ConvertContent(XmlElement detail)
		{
			while (true)
			{
				// convert <content content="True"> and <content content="False">
                XmlElement element = detail.SelectSingleNode("layout//content") as XmlElement;
				if (element == null) break;
				string contentPropValue = element.GetAttribute("content");
				XmlElement newElement = detail.OwnerDocument.CreateElement(string.IsNullOrEmpty(contentPropValue)
					? "allContent" : "oneContent");
				foreach (XmlAttribute att in element.Attributes)
				{
					newElement.SetAttribute(att.Name, att.Value);
				}
				element.ParentNode.ReplaceChild(newElement, element);
			}
		}

		/// <summary>
		/// On item elements, a non-empty class attribute moves to itemClass.
		/// </summary>
		private void RenameTabPageClassProperty(PatternBaseData instance, XmlDocument document)
		{
			foreach (XmlElement item in document.SelectNodes("//item").OfType<XmlElement>())
			{
				string tabClass = item.GetAttribute(InstanceVersionAdapter.TABITEM_CLASS);
				if (!string.IsNullOrEmpty(tabClass))
				{
					item.SetAttribute("itemClass", tabClass);
					item.RemoveAttribute(InstanceVersionAdapter.TABITEM_CLASS);
				}
			}
		}

		/// <summary>
		/// Wraps a layout's table. A new table with the same id replaces it and holds one row, one
		/// cell and one grid, all with that id, and the old table goes inside the grid. ControlType
		/// and PATTERN_ELEMENT_CUSTOM_PROPERTIES are copied to the grid and removed from the
		/// layout.
		/// </summary>
		private static void CreateGrid(XmlElement panel, XmlElement layout, XmlNode table)
		{
			string tableId = ((XmlElement)table).GetAttribute("id");
			XmlElement newTable = panel.OwnerDocument.CreateElement("table");
			newTable.SetAttribute("id", tableId);
			layout.ReplaceChild(newTable, table);
			XmlElement grid = panel.OwnerDocument.CreateElement("grid");
			grid.SetAttribute("id", tableId);
			grid.AppendChild(table);
			XmlElement cell = panel.OwnerDocument.CreateElement("cell");
			cell.SetAttribute("id", tableId);
			cell.AppendChild(grid);
			XmlElement row = panel.OwnerDocument.CreateElement("row");
			row.SetAttribute("id", tableId);
			row.AppendChild(cell);
			newTable.AppendChild(row);
			foreach (string propName in new string[] { "ControlType", "PATTERN_ELEMENT_CUSTOM_PROPERTIES" })
			{
				string propValue = layout.GetAttribute(propName);
				if (propValue != null)
				{
					grid.SetAttribute(propName, propValue);
					layout.RemoveAttribute(propName);
				}
			}
		}

		private void MovePropertiesToGrid(PatternBaseData instance, XmlDocument document)
		{
			RunOn(document, "//list|section", MovePropertiesToGridForPanel);
		}

		/// <summary>
		/// Copies defaultAction, and rowsPerPage renamed to rows, onto every grid under the panel,
		/// then removes both from the panel. A panel with neither attribute is left untouched.
		/// </summary>
		private void MovePropertiesToGridForPanel(XmlElement panel)
		{
			string defaultAction = panel.GetAttribute(LIST_DEFAULT_ACTION);
			string rowsPerPage = panel.GetAttribute(LIST_ROWS_PER_PAGE);
			if (!string.IsNullOrEmpty(defaultAction) || !string.IsNullOrEmpty(rowsPerPage))
			{
				foreach (XmlElement grid in panel.SelectNodes(".//grid"))
				{
					if (!string.IsNullOrEmpty(defaultAction))
					{
						grid.SetAttribute(LIST_DEFAULT_ACTION, defaultAction);
					}
					if (!string.IsNullOrEmpty(rowsPerPage))
					{
						grid.SetAttribute("rows", rowsPerPage);
					}
				}
				panel.RemoveAttribute(LIST_DEFAULT_ACTION);
				panel.RemoveAttribute(LIST_ROWS_PER_PAGE);
			}
		}

		/// <summary>
		/// Copies the XPath matches into a list before invoking the action, so an action may add,
		/// replace or remove nodes without changing which elements are visited.
		/// </summary>
		private static void RunOn(XmlDocument document, string xpathQuery, Action<XmlElement> action)
		{
			foreach (XmlElement element in document.SelectNodes(xpathQuery).OfType<XmlElement>().ToList())
			{
				action(element);
			}
		}

		/// <summary>
		/// Resolves a key to a KB object of type TKBObject in the module. When the key has a Guid
		/// prefix, the remaining part is used as an id if it is numeric, otherwise as a name; a key
		/// without a prefix is resolved as a name. Empty keys, and objects that are not TKBObject,
		/// give null.
		/// </summary>
		private static TKBObject GetObject<TKBObject>(Module module, string key) where TKBObject : KBObject
		{
			if (string.IsNullOrEmpty(key))
				return default(TKBObject);

			Guid typeGuid = typeof(TKBObject).GUID;
			Guid prefixGuid;
			string name;
			if (GuidString.TryParseGuidPrefix(key, out prefixGuid, out name))
			{
				int id;
				if (int.TryParse(name, out id))
					return KBObject.Get(module.Model, new Jalnora.Udm.Framework.EntityKey(typeGuid, id)) as TKBObject;
				return KBObject.ResolveName(module, typeGuid, name) as TKBObject;
			}
			return KBObject.ResolveName(module, typeGuid, key) as TKBObject;
		}

		/// <summary>
		/// Creates the attribute when it is missing, then sets its value.
		/// </summary>
		private static void SetAttributeValue(XmlNode node, string attName, string attValue)
		{
			XmlAttribute att = node.Attributes[attName];
			if (att == null)
			{
				att = node.OwnerDocument.CreateAttribute(attName);
				node.Attributes.Append(att);
			}
			att.Value = attValue;
		}

		/// <summary>
		/// Returns an empty string rather than null when the node or the attribute is absent, so
		/// callers can compare the result or call ToLower on it directly.
		/// </summary>
		private static string GetAttributeValue(XmlNode node, string attName)
		{
			if (node != null)
			{
				XmlAttribute att = node.Attributes[attName];
				if (att != null)
					return att.Value;
			}
			return string.Empty;
		}

		/// <summary>
		/// Only the exact platform value 'Android Tablet' is renamed.
		/// </summary>
		private void RenameAnySize(PatternBaseData instance, XmlDocument document)
		{
			foreach (XmlElement element in document.SelectNodes("//layout").OfType<XmlElement>())
			{
				string platform = element.GetAttribute("Platform");
				if ("Android Tablet".Equals(platform))
				{
					element.SetAttribute("Platform", "Android Tablet 7\"");
				}
			}
		}

		/// <summary>
		/// Moves customCondition to expression, adding a trailing semicolon where the converter
		/// decides one is needed.
		/// </summary>
		private void RenameCustomCondition(PatternBaseData instance, XmlDocument document)
		{
			foreach (XmlElement element in document.SelectNodes("//filterAttribute").OfType<XmlElement>())
			{
				object customCondition = element.GetAttribute(FILTER_ATTRIBUTE_CUSTOM_CONDITION);
				if (customCondition != null)
				{
					Custom.CustomCodeStringConverter.AddSemicolonIfNeeded(ref customCondition);
					element.RemoveAttribute(FILTER_ATTRIBUTE_CUSTOM_CONDITION);
					element.SetAttribute("expression", customCondition.ToString());
				}
			}
		}

		/// <summary>
		/// Section captions become quoted literals. A name attribute is then removed, and when it
		/// is non-empty it overwrites the caption with its own quoted form. Example: caption Orders
		/// with name Details ends as caption 'Details' with quotes.
		/// </summary>
		private void RenameCaption(PatternBaseData instance, XmlDocument document)
		{
			foreach (XmlElement element in document.SelectNodes("//section").OfType<XmlElement>())
			{
				string caption = element.GetAttribute("caption");
				if (!string.IsNullOrEmpty(caption))
				{
					element.SetAttribute("caption", string.Format("'{0}'", caption));
				}
			}
			foreach (XmlElement element in document.SelectNodes("//section").OfType<XmlElement>())
			{
				string name = element.GetAttribute("name");
				if (name != null)
				{
					element.RemoveAttribute("name");
					if (!string.IsNullOrEmpty(name))
					{
						element.SetAttribute("caption", string.Format("'{0}'", name));
					}
				}
			}
		}

		/// <summary>
		/// Gives each layout control that needs a name a default one. The resolver receives a
		/// predicate over the names already assigned in this pass, compared case-sensitively here.
		/// Afterwards, empty gridData names are filled with grid control names.
		/// </summary>
		private void AddControlName(PatternInstance instance)
		{
			HashSet<string> usedNames = new HashSet<string>();
			foreach (PatternInstanceElement element in instance.PatternPart.SelectElements("//layout//*"))
			{
				if (LayoutDataItemControlNameResolver.NeedControlName(element))
				{
					string name = LayoutDataItemControlNameResolver.GetDefaultControlName(element, (n) => usedNames.Contains(n));
					element.Attributes.SetPropertyValue("controlName", name);
					if (!usedNames.Contains(name))
						usedNames.Add(name);
				}
			}
			MoveMultipleGridConditionsAfterAddControlName(instance);
		}

		/// <summary>
		/// Panels in the raw XML are the list, detail and section elements.
		/// </summary>
		private static bool IsPanelXmlElement(XmlElement panelElement)
		{
			return panelElement.Name == "list" ||
				   panelElement.Name == "detail" ||
				   panelElement.Name == "section";
		}

		/// <summary>
		/// Collects the panels into a list in document order before returning, so callers can
		/// change the document while iterating over them.
		/// </summary>
		private static IEnumerable<XmlElement> GetXmlPanels(XmlDocument document)
		{
			IList<XmlElement> panels = new List<XmlElement>();
			foreach (XmlElement element in document.SelectNodes("//*"))
			{
				if (IsPanelXmlElement(element))
				{
					panels.Add(element);
				}
			}
			return panels;
		}

		/// <summary>
		/// For every panel, converts its old actions element into event code strings stored in
		/// m_ActionCodes, and its parameters into a parm rule stored in m_PanelParameters, both
		/// keyed by the panel's XML path. Typed parameters become new variables in the panel's
		/// variables. SafeConvertionInfo brackets the whole pass and is ended in the finally block
		/// even if a step throws.
		/// </summary>
		private void ConvertActionToCodeBefore(PatternBaseData instance, XmlDocument document)
		{
			SafeConvertionInfo.Start(instance, document);
			try
			{
				using (var scopedCache = new Jalnora.Architecture.Common.Cache.ScopedModelObjectCache())
				{
					// Both dictionaries are recreated on each run, so ConvertActionToCodeAfter
					// sees only entries from the current instance.
					m_ActionCodes = new Dictionary<string, IList<string>>();
					m_PanelParameters = new Dictionary<string, string>();
					foreach (XmlElement panelElement in GetXmlPanels(document))
					{
						VariablesPart varPart = LoadVariables(instance, panelElement);
						string xmlInternalPath = GetXmlInternalPath(panelElement);
						XmlElement actions = panelElement.SelectSingleNode("actions") as XmlElement;
						if (actions != null)
						{
							IList<string> codes = new List<string>();
							ActionVersionAdapter.ConvertActionToCodeBefore(instance, actions.ChildNodes, codes, varPart, true);
							if (codes.Count > 0)
							{
								m_ActionCodes.Add(xmlInternalPath, codes);
							}
						}
						XmlNode parameters = panelElement.SelectSingleNode(InstanceVersionAdapter.PANEL_PARAMETERS);
						if (parameters != null)
						{
							List<string> parms = new List<string>();
							foreach (XmlElement parameter in parameters.SelectNodes(InstanceVersionAdapter.PANEL_PARAMETER))
							{
								string parmValue = parameter.GetAttribute(InstanceVersionAdapter.PANEL_PARAMETER_NAME);
								string parmType = parameter.GetAttribute(InstanceVersionAdapter.PANEL_PARAMETER_DOMAIN);
								if (!string.IsNullOrEmpty(parmValue))
								{
									// A leading '&' is stripped. Untyped names are emitted as they
									// are, without '&', while typed ones get '&' back in front of
									// the new variable's name.
									if (parmValue[0] == '&')
									{
										parmValue = parmValue.Substring(1);
									}
									if (string.IsNullOrEmpty(parmType))
									{
										parms.Add(parmValue);
									}
									else
									{
										string variableName = parmValue;
										int nameSuffix = 1;
										// Finds a free variable name by appending 1, 2 and so on.
										// If Id and Id1 already exist, Id2 is used.
										while (varPart.GetVariable(variableName) != null)
										{
											variableName = parmValue + (nameSuffix++).ToString();
										}
										Variable varItem = new Variable(variableName, varPart);
										varPart.Variables.Add(varItem);
										SetVariableType(instance.Object, parmType, varItem);
										parms.Add("&" + variableName);
									}
								}
							}
							if (parms.Count > 0)
							{
								// Example: an untyped 'Mode' and a typed '&Id' with Id free give
								// 'parm(Mode, &Id);' followed by CR LF.
								string parmCodes = "parm(" + string.Join(", ", parms) + ");\r\n";
								m_PanelParameters.Add(xmlInternalPath, parmCodes);
							}
							// The parameters element is removed even when none of its parameters
							// produced text.
							panelElement.RemoveChild(parameters);
						}
						if (varPart.Dirty)
						{
							SaveVariables(instance, panelElement, varPart);
						}
					}
				}
			}
			finally
			{
				SafeConvertionInfo.End();
			}
		}

		/// <summary>
		/// Builds a path from the document root, such as
		/// '/instance/level[1]/detail/sections/section[2]'. Only level and section elements are
		/// indexed, by their 1-based position among siblings with the same name. After-read steps
		/// match these keys against PatternInstanceElement.InternalPath.
		/// </summary>
		private string GetXmlInternalPath(XmlElement element)
		{
			XmlElement parentElement = element.ParentNode as XmlElement;
			if (parentElement == null)
				return "/" + element.Name;
			string level = element.Name;
			if (level == "level" || level == "section")
			{
				// idx starts at -1 and counts same-named siblings up to and including this
				// element, so the first one gets index 0 and is printed as [1].
				int idx = -1;
				foreach (XmlNode node in parentElement.ChildNodes)
				{
					if (node.Name == element.Name)
						++idx;
					if (node == element)
						break;
				}
				if (idx >= 0)
					level += string.Format(CultureInfo.InvariantCulture, "[{0}]", idx + 1);
			}
			return GetXmlInternalPath(parentElement) + "/" + level;
		}

		/// <summary>
		/// Lazily yields every element that LayoutReferenceHelper treats as a panel, in the order
		/// SelectElements returns them.
		/// </summary>
		private static IEnumerable<PatternInstanceElement> GetPanels(PatternInstance instance)
		{
			foreach (PatternInstanceElement element in instance.PatternPart.SelectElements("//*"))
			{
				if (LayoutReferenceHelper.IsPanelElement(element))
				{
					yield return element;
				}
			}
		}

		/// <summary>
		/// Walks all elements in document order. For a panel, it appends the code stored in
		/// m_ActionCodes to its events and prepends the parm rule to its rules. For a layout, it
		/// records the Type, and each later LayoutDataItem becomes readonly under a View layout and
		/// editable under an Edit layout. This depends on each layout being visited before its own
		/// data items.
		/// </summary>
		private void ConvertActionToCodeAfter(PatternInstance instance)
		{
			string panelLayoutType = null;

			LayoutDataItemControlNameResolver clResolver = new LayoutDataItemControlNameResolver();

			foreach (PatternInstanceElement element in instance.PatternPart.SelectElements("//*"))
			{
				if (LayoutReferenceHelper.IsPanelElement(element))
				{
					string xmlInternalPath = element.InternalPath;
					IList<string> codes = new List<string>();

					if (m_ActionCodes.TryGetValue(xmlInternalPath, out codes))
					{
						StringBuilder buffer = new StringBuilder();
						string events = element.Attributes.GetPropertyValue<string>("events");
						if (events != null)
						{
							buffer.Append(events);
						}
						foreach (string code in codes)
						{
							// The first line of a generated block is its event header. If the
							// panel already has that event with only whitespace before EndEvent,
							// the empty event is cut out before the new block is appended.
							int indexOfEvent = code.IndexOf('\r');
							if (indexOfEvent > 0)
							{
								string eventName = code.Substring(0, indexOfEvent);
								Regex eventExists = new Regex(string.Format("{0}\\s*EndEvent", eventName));
								Match matchQuery = eventExists.Match(buffer.ToString());
								if (matchQuery.Success)
								{
									buffer.Remove(matchQuery.Index, matchQuery.Length);
								}
							}
							// Blocks are separated by a blank line.
							if (buffer.Length > 0)
							{
								buffer.Append("\r\n\r\n");
							}
							buffer.Append(code);
						}
						element.Attributes.SetPropertyValue("events", buffer.ToString());
					}
					string panelParms = null;
					if (!m_PanelParameters.TryGetValue(xmlInternalPath, out panelParms))
					{
						// A section with no entry of its own takes the parm rule of its enclosing
						// panel, found by cutting its path at '/sections'.
						int idx = xmlInternalPath.IndexOf("/sections");
						if (idx >= 0)
						{
							m_PanelParameters.TryGetValue(xmlInternalPath.Substring(0, idx), out panelParms);
						}
					}
					if (panelParms != null)
					{
						StringBuilder buffer = new StringBuilder();
						// The parm rule is placed in front of any existing rules.
						buffer.Append(panelParms);
						object currentRules = element.Attributes.GetPropertyValue("rules");
						if (currentRules != null)
						{
							buffer.Append(currentRules.ToString());
						}
						element.Attributes.SetPropertyValue("rules", buffer.ToString());
					}
				}
				else if (element.Type == "Layout")
				{
					panelLayoutType = element.Attributes.GetPropertyValue<string>("Type");
				}
				else if (element.Type == "LayoutDataItem")
				{
					if (panelLayoutType == "View")
					{
						element.Attributes.SetPropertyValue("readonly", "True");
					}
					else if (panelLayoutType == "Edit")
					{
						element.Attributes.SetPropertyValue("readonly", "False");
					}
				}
			}
		}

		private void ChangeOrderAttributeReferenceTypes(PatternBaseData instance, XmlDocument document)
		{
			foreach (XmlElement element in document.SelectNodes("//order"))
			{
				FixOrderAttributeReference(instance, element, "groupByUpTo");
				FixOrderAttributeReference(instance, element, "descriptionAttribute");
			}
		}

		/// <summary>
		/// A value that resolves to an Attribute is rewritten as an object-reference key string,
		/// except in friendly format, where the name is kept. A value that resolves to nothing is
		/// removed.
		/// </summary>
		private static void FixOrderAttributeReference(PatternBaseData instance, XmlElement xmlOrderElement, string propName)
		{
			string currentValue = xmlOrderElement.GetAttribute(propName);
			if (!string.IsNullOrEmpty(currentValue))
			{
				Attribute att = Attribute.Get(instance.Model, currentValue);
				if (att != null)
				{
					if (instance.SerializationFormat != SerializationFormat.Friendly)
					{
						xmlOrderElement.SetAttribute(propName, new KBObjectReference(att).KeyString);
					}
				}
				else
				{
					xmlOrderElement.RemoveAttribute(propName);
				}
			}
		}

		/// <summary>
		/// When a panel's events contain no Refresh event, the first 'Event Start' followed by
		/// whitespace is renamed to 'Event Refresh', keeping the original whitespace. Panels that
		/// already have Refresh are left alone.
		/// </summary>
		private void ConvertStartToRefresh(PatternInstance instance)
		{
			foreach (PatternInstanceElement panelElement in GetPanels(instance))
			{
				string events = panelElement.Attributes.GetPropertyValue<string>("events");
				Regex refreshExists = new Regex("Event[\\s\\t]+Refresh", RegexOptions.IgnoreCase);
				if (!refreshExists.Match(events).Success)
				{
					Regex regex = new Regex(@"Event([\s\t]+)Start([\s])", RegexOptions.IgnoreCase);
					string newEvents = regex.Replace(events, "Event$1Refresh$2", 1);
					if (newEvents != events)
						panelElement.Attributes.SetPropertyValue("events", newEvents);
				}
			}
		}

		/// <summary>
		/// For each list under the root's children, keeps at most one View layout per platform and
		/// orientation. Modes are visited View first, then Any Mode, then Edit, so an existing View
		/// layout claims its slot and later layouts for the same slot keep their type.
		/// </summary>
		private void RemoveListModes(PatternInstance instance)
		{
			foreach (PatternInstanceElement panels in instance.PatternPart.RootElement.Children)
			{
				PatternInstanceElement list = panels.SelectSingleElement("list");
				if (list != null)
				{
					IDictionary<string, HashSet<string>> layoutsWithView = new Dictionary<string, HashSet<string>>();
					this.CheckLayoutsWithView(list, layoutsWithView, "View");
					this.CheckLayoutsWithView(list, layoutsWithView, "Any Mode");
					this.CheckLayoutsWithView(list, layoutsWithView, "Edit");
				}
			}
		}

		/// <summary>
		/// An empty Platform counts as 'Any Platform'. The first layout of this mode for a new
		/// platform and orientation pair claims it; if that layout is not already View, it is
		/// retyped and gets a fresh id from LayoutReferenceHelper. Example: an Edit layout for
		/// Android portrait, with no View or Any Mode layout for that pair, becomes View.
		/// </summary>
		private void CheckLayoutsWithView(PatternInstanceElement listElement, IDictionary<string, HashSet<string>> layoutsWithView, string mode)
		{
			foreach (PatternInstanceElement layouts in listElement.SelectElements("layout"))
			{
				string layoutType = layouts.Attributes.GetPropertyValue<string>("Type");
				if (layoutType == mode)
				{
					string platform = layouts.Attributes.GetPropertyValue<string>("Platform");
					if (string.IsNullOrEmpty(platform))
					{
						platform = "Any Platform";
					}
					string screen = layouts.Attributes.GetPropertyValue<string>("Orientation");
					HashSet<string> screens;
					if (!layoutsWithView.TryGetValue(platform, out screens))
					{
						screens = new HashSet<string>();
						layoutsWithView.Add(platform, screens);
					}
					if (!screens.Contains(screen))
					{
						screens.Add(screen);

						if (layoutType != "View")
						{
							layouts.Attributes.SetPropertyValue("Type", "View");
							layouts.Attributes.SetPropertyValue("id", LayoutReferenceHelper.GetLayoutGuid(layouts));
						}
					}
				}
			}
		}
		
		/// <summary>
		/// A caption that validates as an expression for the panel is kept as it is. Any other
		/// caption is quoted as a string literal.
		/// </summary>
		private void ConvertCaptionToCodeString(PatternInstance instance)
		{
			foreach (PatternInstanceElement panelElement in GetPanels(instance))
			{
				string caption = panelElement.Attributes.GetPropertyValue<string>("caption");
				if (!string.IsNullOrEmpty(caption))
				{
					string literal;
					ParserInfo parserInfo = WorkWithDevicesSources.GetParserInfoForElement(panelElement, ParserType.Expression);
					if (CalroRaServices.Language.CreateEngine().Validate(parserInfo, caption))
					{
						literal = caption;
					}
					else
					{
						literal = ActionSerializationHelper.AddQuotes(caption);
					}
					panelElement.Attributes.SetPropertyValue("caption", literal);
				}
			}
		}

		/// <summary>
		/// Moves showApplicationBars and applicationBarsClass from each panel to the actionBar of
		/// each of its layouts, creating actionBar where it is missing. The panel attributes are
		/// removed in every case.
		/// </summary>
		private void MoveShowApplicationBar(PatternBaseData instance, XmlDocument document)
		{
			foreach (XmlElement panelElement in GetXmlPanels(document))
			{
				string showApplicationBars = panelElement.GetAttribute(PANEL_SHOW_APPBARS);
				string applicationBarsClass = panelElement.GetAttribute(PANEL_APPBARS_CLASS);
				if (!string.IsNullOrEmpty(showApplicationBars) || !string.IsNullOrEmpty(applicationBarsClass))
				{
					foreach (XmlElement layout in panelElement.SelectNodes("layout"))
					{
						XmlElement actionBar = (XmlElement)layout.SelectSingleNode("actionBar");
						if (actionBar == null)
						{
							actionBar = layout.OwnerDocument.CreateElement("actionBar");
							layout.AppendChild(actionBar);
						}
						if (!string.IsNullOrEmpty(showApplicationBars))
						{
							actionBar.SetAttribute(PANEL_SHOW_APPBARS, showApplicationBars);
						}
						if (!string.IsNullOrEmpty(applicationBarsClass))
						{
							actionBar.SetAttribute(PANEL_APPBARS_CLASS, applicationBarsClass);
						}
					}
				}
				panelElement.RemoveAttribute(PANEL_SHOW_APPBARS);
				panelElement.RemoveAttribute(PANEL_APPBARS_CLASS);
			}
		}

		/// <summary>
		/// Rewrites each panel's caption through SetFormCaptionInStartEvent and stores the result
		/// only when it differs.
		/// </summary>
		private void ConvertCaptionToEventCode(PatternInstance instance)
		{
			foreach (PatternInstanceElement panelElement in GetPanels(instance))
			{
				string caption = panelElement.Attributes.GetPropertyValue<string>("caption");
				string computedCaption = SetFormCaptionInStartEvent(panelElement, caption);
				if (caption != computedCaption)
				{
					panelElement.Attributes.SetPropertyValue("caption", computedCaption);
				}
			}
		}

		/// <summary>
		/// A caption that is not token XML, meaning it does not start with '&lt;', is returned
		/// unwrapped if it is a quoted literal, or unchanged otherwise. Token XML is converted to
		/// source text. A literal result is returned unwrapped; any other expression is moved into
		/// code that sets Form.Caption in the Start event, and the caption returned is empty.
		/// </summary>
		public static string SetFormCaptionInStartEvent(PatternInstanceElement element, string caption)
		{
			if (string.IsNullOrEmpty(caption) || !caption.TrimStart().StartsWith("<"))
			{
				if (ActionSerializationHelper.IsLiteral(caption))
				{
					// Drops the first and last characters, which are the surrounding quotes.
					caption = caption.Substring(1, caption.Length - 2);
				}
				return caption;
			}
			ParserInfo parserInfo = WorkWithDevicesSources.GetParserInfoForElement(element, ParserType.Expression);
			string newCaption = CalroRaServices.Language.CreateEngine().ConvertSourceToString(parserInfo, caption).Trim();
			if (ActionSerializationHelper.IsLiteral(newCaption))
			{
				newCaption = newCaption.Substring(1, newCaption.Length - 2);
			}
			else
			{
				string events = element.Attributes.GetPropertyValue<string>("events");
				string newEvents;
				string codeLines;
				// When the token XML contains a Token with id 2, the assignment is wrapped in a
				// for each ... endfor block; otherwise it is a single indented line.
				if (caption.Contains("<Token>2</Token>"))
				{
					codeLines = string.Format("\tfor each\r\n\t\tForm.Caption = {0}\r\n\tendfor\r\n", newCaption);
				}
				else
				{
					codeLines = string.Format("\tForm.Caption = {0}\r\n", newCaption);
				}
				Regex regex = new Regex(@"Event([\s\t]+)Start", RegexOptions.IgnoreCase);
				Match start = regex.Match(events);
				if (start.Success)
				{
					//set code in Start if found
					int eventYEnd = events.IndexOf("EndEvent", start.Index, StringComparison.InvariantCultureIgnoreCase);
					// A Start event without an EndEvent gets the assignment only as a comment
					// line, placed in front of all the events.
					if (eventYEnd == -1)
					{
						newEvents = string.Format("// Form.Caption = {0}\r\n\r\n{1}", newCaption, events);
					}
					else
					{
						// The assignment lines are inserted just before the EndEvent that closes
						// the Start event.
						newEvents = string.Format("{0}{1}{2}", events.Substring(0, eventYEnd), codeLines, events.Substring(eventYEnd));
					}
				}
				else
				{
					// create event start
					newEvents = string.Format("Event Start\r\n{0}EndEvent\r\n\r\n{1}", codeLines, events);
				}
				if (newEvents != events)
					element.Attributes.SetPropertyValue("events", newEvents);
				// The empty caption tells the caller that the caption now lives in event code.
				newCaption = string.Empty;
			}
			return newCaption;
		}

		/// <summary>
		/// Detaches the orders, breakBy and filter search/advanced nodes from each panel. They are
		/// attached to a gridData element named after the first grid without a collection, which is
		/// created if needed, and the panel's conditions attribute is copied there too. When no
		/// such grid exists, the first order is instead turned into an 'order(...)' rule appended
		/// to the panel's rules.
		/// </summary>
		private void MoveMultipleGridConditions(PatternBaseData instance, XmlDocument document)
		{
			foreach (XmlElement panelElement in GetXmlPanels (document))
			{
				// move orders
				XmlNode orders = panelElement.SelectSingleNode(PANEL_ORDERS);
				if (orders != null)
				{
					panelElement.RemoveChild(orders);
				}

				// move groupBy
				XmlNode breakBy = panelElement.SelectSingleNode(PANEL_BREAKBY);
				if (breakBy != null)
				{
					panelElement.RemoveChild(breakBy);
				}

				// move filters
				XmlNode filterSearch = null, filterAdvanced = null;
				XmlNode filter = panelElement.SelectSingleNode(PANEL_FILTER);
				if (filter != null)
				{
					panelElement.RemoveChild(filter);
					filterSearch = filter.SelectSingleNode(FILTER_SEARCH);
					if (filterSearch != null)
					{
						filter.RemoveChild(filterSearch);
					}
					filterAdvanced = filter.SelectSingleNode(FILTER_ADVANCED);
					if (filterAdvanced != null)
					{
						filter.RemoveChild(filterAdvanced);
					}
				}

				//add to the first grid
				foreach (XmlElement gridMain in panelElement.SelectNodes("layout//grid"))
				{
					if (string.IsNullOrEmpty(gridMain.GetAttribute("collection")))
					{
						string gridName = gridMain.GetAttribute("controlName");
						XmlElement gridData = (XmlElement)panelElement.SelectSingleNode(string.Format("{0}[@{1} = '{2}']", "gridData", "name", gridName));
						if (gridData == null)
						{
							gridData = panelElement.OwnerDocument.CreateElement("gridData");
							gridData.SetAttribute("name", gridName);
							panelElement.AppendChild(gridData);
						}
						if (orders != null)
						{
							gridData.AppendChild(orders);
							// Clearing orders marks them as placed, so the rule fallback below
							// runs only when no grid took them.
							orders = null;
						}
						if (breakBy != null)
						{
							gridData.AppendChild(breakBy);
						}
						if (filterSearch != null)
						{
							gridData.AppendChild(filterSearch);
						}
						if (filterAdvanced != null)
						{
							gridData.AppendChild(filterAdvanced);
						}
						string sdrules = panelElement.GetAttribute("conditions");
						if (!string.IsNullOrEmpty(sdrules))
						{
							gridData.SetAttribute("conditions", sdrules);
						}
						break;
					}
				}
				if (orders != null)
				{
					XmlNode order = orders.SelectSingleNode("order");
					if (order != null)
					{
						string rules = panelElement.GetAttribute("rules");
						if (rules == null)
						{
							rules = string.Empty;
						}

						StringBuilder ruleBuilder = null;
						foreach (XmlElement attribute in order.SelectNodes("attribute"))
						{
							string attributeReference = attribute.GetAttribute("attribute");
							// ascending='False' marks a descending attribute, which is written
							// inside its own parentheses.
							bool descending = "False".Equals(attribute.GetAttribute("ascending"));
							Attribute att = GetObjectFromReference(instance.Object, attributeReference) as Attribute;
							if (att != null)
							{
								if (ruleBuilder == null)
								{
									ruleBuilder = new StringBuilder();
									if (!string.IsNullOrEmpty(rules))
									{
										// Example in friendly format: ordering by CustomerName
										// ascending and OrderDate descending gives
										// 'order(CustomerName,(OrderDate));', preceded by a line
										// break when rules already exist. In token format, each
										// word becomes a TokenData element instead.
										AddToken(instance, ruleBuilder, TokensIds.T_LINE_BREAK, "\n", 0);
									}
									AddToken(instance, ruleBuilder, TokensIds.T_ORDER, "order", 0);
									AddToken(instance, ruleBuilder, TokensIds.T_OPENPARENTHESIS, "(", 0);
								}
								else
								{
									AddToken(instance, ruleBuilder, TokensIds.T_COMMA, ",", 0);
								}
								if (descending)
								{
									AddToken(instance, ruleBuilder, TokensIds.T_OPENPARENTHESIS, "(", 0);
								}
								// add data
								AddToken(instance, ruleBuilder, TokensIds.T_IDENTIFIER, att.Name, att.Id);
								if (descending)
								{
									AddToken(instance, ruleBuilder, TokensIds.T_CLOSEPARENTHESIS, ")", 0);
								}
							}
						}
						if (ruleBuilder != null)
						{
							AddToken(instance, ruleBuilder, TokensIds.T_CLOSEPARENTHESIS, ")", 0);
							AddToken(instance, ruleBuilder, TokensIds.T_SEMICOLON, ";", 0);
							if (instance.SerializationFormat == SerializationFormat.Friendly)
							{
								rules += ruleBuilder.ToString();
							}
							else
							{
								// In token format, empty rules become a new TokenDataList;
								// otherwise the tokens are inserted before the closing tag.
								if (rules == null || string.IsNullOrEmpty(rules.Trim()))
								{
									rules = string.Format(CultureInfo.InvariantCulture, "<TokenDataList>{0}</TokenDataList>", ruleBuilder.ToString());

								}
								else
								{
									int idx = rules.LastIndexOf("</TokenDataList>");
									if (idx == -1)
										return;
									rules = rules.Insert(idx, ruleBuilder.ToString());
								}
							}
							panelElement.SetAttribute("rules", rules);
						}
					}
				}
			}
		}

		/// <summary>
		/// In friendly format, the plain word is appended. Otherwise a TokenData element is written
		/// with the numeric token id, the word and the object id, which callers pass as 0 for
		/// non-identifiers.
		/// </summary>
		private void AddToken(PatternBaseData instance, StringBuilder sb, Architecture.Language.TokensIds token, string word, int id)
		{
			if (instance.SerializationFormat == SerializationFormat.Friendly)
			{
				sb.Append(word);
			}
			else
			{
				sb.AppendFormat("<TokenData><Token>{0}</Token><Word>{1}</Word><Id>{2}</Id></TokenData>",
				                (int)token, word, id);
			}
		}

		/// <summary>
		/// MoveMultipleGridConditions wrote the grid's controlName as the gridData name, which is
		/// empty when a grid had none yet. Once AddControlName has named the grids, each grid
		/// without a collection gives its controlName to the gridData that still has an empty name.
		/// </summary>
		private void MoveMultipleGridConditionsAfterAddControlName(PatternInstance instance)
		{
			foreach (PatternInstanceElement element in instance.PatternPart.SelectElements("//*"))
			{
				if (LayoutReferenceHelper.IsPanelElement(element))
				{
					foreach (PatternInstanceElement grid in element.SelectElements("layout//grid"))
					{
						if (string.IsNullOrEmpty(grid.Attributes.GetPropertyValueString("collection")))
						{
							string controlName = grid.Attributes.GetPropertyValue<string>("controlName");
							PatternInstanceElement gridData = (PatternInstanceElement)element.SelectSingleElement(string.Format("{0}[@{1} = '']", "gridData", "name"));
							if (gridData != null)
							{
								gridData.Attributes.SetPropertyValue("name", controlName);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Removes the notifications node, then for each panel folds its actions into the layout. A
		/// grid defaultAction that is a plain name is quoted as an event reference. An action-bar
		/// action copies every attribute except name from the panel action with the same name
		/// (ignoring case), and its actionElement is replaced by an onClickEvent reference. The
		/// actions element is then removed.
		/// </summary>
		private void RemoveActions(PatternBaseData instance, XmlDocument document)
		{
			XmlNode notifications = document.SelectSingleNode ("Instance/notifications");
			if (notifications != null) {
				notifications.ParentNode.RemoveChild (notifications);
			}
			foreach (XmlElement panelElement in GetXmlPanels (document))
			{
				XmlNode actionsElem = panelElement.SelectSingleNode("actions");
				if (actionsElem != null)
				{
					Dictionary<string, XmlNode> actions = new Dictionary<string, XmlNode>();
					foreach (XmlElement action in actionsElem.ChildNodes)
					{
						string actionName = action.GetAttribute(PANEL_VARIABLE_NAME).ToLower();
						// Only the first action of each lower-cased name is kept for lookup.
						if (!actions.ContainsKey(actionName))
						{
							actions.Add(actionName, action);
						}
					}
					foreach(XmlElement element in panelElement.SelectNodes("layout//*"))
					{
						if (element.Name == "grid")
						{
							string defAction = element.GetAttribute(InstanceVersionAdapter.LIST_DEFAULT_ACTION);
							// A value starting with '<' is already token XML and is left as it is.
							if (!string.IsNullOrEmpty(defAction) && defAction[0] != '<')
							{
								element.SetAttribute(InstanceVersionAdapter.LIST_DEFAULT_ACTION, GxEventReferenceConverter.AddQuotesIfNeeded(null, defAction));
							}
						}
						else if (element.Name == InstanceVersionAdapter.LAYOUTACTIONBAR_ACTION)
						{
							string actionName = element.GetAttribute(InstanceVersionAdapter.LAYOUTACTIONITEM_ACTIONELEMENT);
							if (!string.IsNullOrEmpty(actionName))
							{
								XmlNode action;
								if (actions.TryGetValue(actionName.ToLower(), out action))
								{
									foreach (XmlAttribute attribute in action.Attributes)
									{
										if (attribute.Name != InstanceVersionAdapter.PANEL_VARIABLE_NAME)
										{
											element.SetAttribute(attribute.Name, attribute.Value);
										}
									}
								}
								element.RemoveAttribute(InstanceVersionAdapter.LAYOUTACTIONITEM_ACTIONELEMENT);
								element.SetAttribute("onClickEvent", GxEventReferenceConverter.AddQuotesIfNeeded(null, actionName));
							}
						}
					}
					panelElement.RemoveChild(actionsElem);
				}
			}
		}

		/// <summary>
		/// Keeps the effective defaults of layout controls unchanged once inheritance applies.
		/// First, with inheritance switched off, it records every default property value of each
		/// control that has custom attributes. Then, with inheritance back on, each property whose
		/// inherited default differs is set explicitly to the recorded value.
		/// </summary>
		private void FreezeNonInheritedDefault(PatternInstance instance)
		{
			Dictionary<PatternInstanceElement, IDictionary<string, object>> controls = new Dictionary<PatternInstanceElement, IDictionary<string, object>>();
			using (ScopedValuesCache ctx = new ScopedValuesCache())
			{
				try
				{
					// The flag is global, so the finally block restores it and invalidates the
					// resolver cache even if reading throws. This keeps values resolved without
					// inheritance from being reused later.
					BaseControlResolver.InheritanceEnabled = false;
					foreach (PatternInstanceElement panelElement in GetPanels(instance))
					{
						foreach (PatternInstanceElement element in panelElement.SelectElements("layout//*"))
						{
							if (element.Specification.CustomAttributes)
							{
								PropertiesObject props = element.Attributes;
								IDictionary<string, object> nonInheritedDefault = controls[element] = new Dictionary<string, object>();
								foreach (PropDefinition prop in props.GetPropertiesDefinition())
								{
									if (props.IsPropertyDefault(prop.Name))
									{
										nonInheritedDefault[prop.Name] = props.GetPropertyValue(prop.Name);
									}
								}
							}
						}
					}
				}
				finally
				{
					BaseControlResolver.InheritanceEnabled = true;
					ResolversCache.Instance.InvalidateCache();
				}
			}
			using (ScopedValuesCache ctx2 = new ScopedValuesCache())
			{
				foreach (KeyValuePair<PatternInstanceElement, IDictionary<string, object>> nonInheritedDefaultControl in controls)
				{
					PropertiesObject props = nonInheritedDefaultControl.Key.Attributes;
					foreach (KeyValuePair<string, object> nonInheritedDefault in nonInheritedDefaultControl.Value)
					{
						object inheritedDefault = props.GetPropertyValue(nonInheritedDefault.Key);
						// Null-aware comparison: a recorded null differs only from a non-null
						// inherited value.
						if ((nonInheritedDefault.Value == null) ? (inheritedDefault != null) : !nonInheritedDefault.Value.Equals(inheritedDefault))
						{
							// A recorded null over an inherited object reference is stored as
							// KBObjectReference.None.
							if (inheritedDefault is KBObjectReference && nonInheritedDefault.Value == null)
							{
								props.SilentSetPropertyValue(nonInheritedDefault.Key, KBObjectReference.None);
							}
							else
							{
								props.SilentSetPropertyValue(nonInheritedDefault.Key, nonInheritedDefault.Value);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Only the exact platform value 'Windows 8 Phone' is renamed.
		/// </summary>
		private void RenameWindows8Phone(PatternBaseData instance, XmlDocument document)
		{
			foreach (XmlElement element in document.SelectNodes("//layout").OfType<XmlElement>())
			{
				string platform = element.GetAttribute("Platform");
				if ("Windows 8 Phone".Equals(platform))
				{
					element.SetAttribute("Platform", "Windows 8 Snapped");
				}
			}
		}

		/// <summary>
		/// Asks the editor helper to give each tab item a control name if it lacks one.
		/// </summary>
		private void SetTabItemControlName(PatternInstance instance)
		{
			foreach (PatternInstanceElement element in instance.PatternPart.SelectElements("//item"))
			{
				InstanceEditorHelper.SetControlNameIfNeeded(null, element);
			}
		}

		/// <summary>
		/// Wraps each leading action child of an action bar in its own item element, moved to the
		/// end. The loop repeats until the first child is not an action, which after a full pass is
		/// the first wrapped item. Example: children A and B (both actions) become item(A),
		/// item(B).
		/// </summary>
		private void AddItemForActionBarAction(PatternBaseData instance, XmlDocument document)
		{
			foreach (XmlElement actionbar in document.SelectNodes("//actionBar").OfType<XmlElement>())
			{
				if (actionbar.ChildNodes.Count > 0)
				{
					while (true)
					{
						XmlNode actionElem = actionbar.ChildNodes[0];
						if (actionElem.Name != LAYOUTACTIONBAR_ACTION)
							break;
						actionbar.RemoveChild(actionElem);
						XmlElement item = document.CreateElement("item");
						item.AppendChild(actionElem);
						actionbar.AppendChild(item);
					}
				}
			}
		}

		/// <summary>
		/// priority moves from a wrapped action to its item wrapper, so this step needs the items
		/// that AddItemForActionBarAction (0.16.9) created.
		/// </summary>
		private void MovePriorityProperty(PatternBaseData instance, XmlDocument document)
		{
			foreach (XmlElement action in document.SelectNodes("//actionBar/item/action").OfType<XmlElement>())
			{
				if (action.HasAttribute("priority"))
				{
					string priority = action.GetAttribute("priority");
					((XmlElement)action.ParentNode).SetAttribute("priority", priority);
					action.RemoveAttribute("priority");
				}
			}
		}

		/// <summary>
		/// Handles tables flagged AbsolutLayout='True' whose canvas width and height parse as
		/// integers. Each cell's userX, userY and anchor become left/width/right and
		/// top/height/bottom values. userX, userY and anchor are removed even when the per-axis
		/// conversion is skipped because of unparsable values.
		/// </summary>
		private void ChangeCanvasBoundsProperties(PatternBaseData instance, XmlDocument document)
		{
			// For each standard CANVAS panel of the form
			foreach (XmlElement panel in document.SelectNodes("//table").OfType<XmlElement>())
			{
				if (panel.GetAttribute(InstanceVersionAdapter.LAYOUTTABLE_ABSOLUTELAYOUT) == "True")
				{
					// Get the CanvasWidth and CanvasHeight properties of the panel
					string sCanvasWidth = panel.GetAttribute(InstanceVersionAdapter.LAYOUTTABLECELL_CANVAS_WIDTH);
					string sCanvasHeight = panel.GetAttribute(InstanceVersionAdapter.LAYOUTTABLECELL_CANVAS_HEIGHT);
					int nCanvasWidth, nCanvasHeight;
					if (int.TryParse(sCanvasWidth, out nCanvasWidth) && int.TryParse(sCanvasHeight, out nCanvasHeight))
					{
						foreach (XmlElement element in panel.SelectNodes("row/cell").OfType<XmlElement>())
						{
							string sUserX = element.GetAttribute(InstanceVersionAdapter.LAYOUTTABLECELL_USERX);
							string sUserY = element.GetAttribute(InstanceVersionAdapter.LAYOUTTABLECELL_USERY);
							string sUserWidth = element.GetAttribute("userWidth");
							string sUserHeight = element.GetAttribute("userHeight");
							string sAnchor = element.GetAttribute(InstanceVersionAdapter.LAYOUTTABLECELL_ANCHOR);
							element.RemoveAttribute(InstanceVersionAdapter.LAYOUTTABLECELL_USERX);
							element.RemoveAttribute(InstanceVersionAdapter.LAYOUTTABLECELL_USERY);
							element.RemoveAttribute(InstanceVersionAdapter.LAYOUTTABLECELL_ANCHOR);

							// The anchor text is parsed as a comma-separated AnchorStyles list
							// such as 'Top, Left'; an empty value means None.
							AnchorStyles anchor = string.IsNullOrEmpty(sAnchor) ? AnchorStyles.None :
												(AnchorStyles)Enum.Parse(typeof(AnchorStyles), sAnchor);
							InstanceVersionAdapter.SetNewCanvasBoundsProperties(element, anchor, AnchorStyles.Left, AnchorStyles.Right,
												sUserX, sUserWidth, nCanvasWidth, "userLeft",
												"userWidth", "userRight");
							InstanceVersionAdapter.SetNewCanvasBoundsProperties(element, anchor, AnchorStyles.Top, AnchorStyles.Bottom,
												sUserY, sUserHeight, nCanvasHeight, "userTop",
												"userHeight", "userBottom");
						}
					}
				}
			}
		}

		/// <summary>
		/// Computes the gap to the far edge as canvas - x - width. Anchored to the near edge, left
		/// keeps x, and if the cell is also anchored to the far edge, width becomes 100% and right
		/// becomes the gap. Anchored only to the far edge, left becomes 100% and right becomes the
		/// gap. Anchored to neither, left and right become percentages of the free space.
		/// </summary>
		private static void SetNewCanvasBoundsProperties(XmlElement cell, AnchorStyles anchor, AnchorStyles anchorLeft, AnchorStyles anchorRight,
														 string x, string width, int nCanvasWidth,
														 string nameLeft, string nameWidth, string nameRight)
		{
			int nx, nWidth;
			if (!int.TryParse(x, out nx) || !int.TryParse(width, out nWidth))
				return;
			int nRight = nCanvasWidth - nx - nWidth;
			if ((anchor & anchorLeft) != 0)
			{
				cell.SetAttribute(nameLeft, x);
				if ((anchor & anchorRight) != 0)
				{
					cell.SetAttribute(nameWidth, "100%");
					cell.SetAttribute(nameRight, nRight.ToString());
				}
			}
			else
			{
				if ((anchor & anchorRight) != 0)
				{
					cell.SetAttribute(nameLeft, "100%");
					cell.SetAttribute(nameRight, nRight.ToString());
				}
				else
				{
					// Truncates to two decimals. Example: canvas 320, x 40, width 100 gives right
					// 180; 40*100/220 = 18.18..., times 100 and truncated gives 1818, so left is
					// 18.18% and right is 81.82%.
					decimal percentage = ((decimal)(int)((double)nx * 100 / (nx + nRight) * 100)) / 100;
					DecimalConverter dconv = new DecimalConverter();
					cell.SetAttribute(nameLeft, dconv.ConvertToInvariantString(percentage) + "%");
					cell.SetAttribute(nameRight, dconv.ConvertToInvariantString(100 - percentage) + "%");
				}
			}
		}

		private void ConvertAdvancedAbsolutePosition(PatternInstance instance)
		{
			foreach (PatternInstanceElement cell in instance.PatternPart.SelectElements("//cell"))
			{
				ConvertAdvancedAbsolutePosition_Cell(cell, "absX", "absRX", "absWidth", "absRWidth",
					"userLeft", "userWidth", "userRight");
				ConvertAdvancedAbsolutePosition_Cell(cell, "absY", "absRY", "absHeight", "absRHeight",
					"userTop", "userHeight", "userBottom");
			}
		}

		/// <summary>
		/// Converts a cell's pixel position and size (abs*) and relative position and size (absR*)
		/// into left, width and right ElementStyle values. Cells with all four properties at
		/// default are skipped. Left and width are percentages when their relative part is
		/// non-zero, and pixels otherwise. The relative properties are always reset at the end.
		/// </summary>
		private void ConvertAdvancedAbsolutePosition_Cell(PatternInstanceElement cellElement,
			string xName, string rxName, string wName, string rwName,
			string leftName, string widthName, string rightName)
		{
			if (cellElement.Attributes.IsPropertyDefault(xName) && cellElement.Attributes.IsPropertyDefault(rxName) &&
				cellElement.Attributes.IsPropertyDefault(wName) && cellElement.Attributes.IsPropertyDefault(rwName))
				return;

			// A property still at its default counts as 0.
			Func<string, int> GetElementValue = (name) =>
				cellElement.Attributes.IsPropertyDefault(name) ? 0 : cellElement.Attributes.GetPropertyValue<int>(name);
			Func<int, int, string, ElementStyle> convertPixelRelative = (n, rn, name) =>
			{
				ElementStyle result;
				if (rn == 0)
					result = new ElementStyle() { Unit = ElementStyleUnit.Pixel, Value = n };
				else
					result = new ElementStyle() { Unit = ElementStyleUnit.Percentage, Value = rn };
				cellElement.Attributes.SilentSetPropertyValue(name, result);
				return result;
			};

			int n = GetElementValue(xName);
			int rn = GetElementValue(rxName);
			int w = GetElementValue(wName);
			int rw = GetElementValue(rwName);
			convertPixelRelative(n, rn, leftName);
			convertPixelRelative(w, rw, widthName);
			// When the relative parts do not add up to 100, right is the remaining percentage; for
			// example, rx 20 and rwidth 30 give right 50%. Otherwise right is the negative pixel
			// sum; for example, x 10, rx 0, width 50 and rwidth 100 give left 10px, width 100% and
			// right -60px.
			if ((rn + rw) != 100)
			{
				ElementStyle right = new ElementStyle() { Unit = ElementStyleUnit.Percentage, Value = 100 - rn - rw };
				cellElement.Attributes.SilentSetPropertyValue(rightName, right);
				if (rn == 0)
				{
					cellElement.Attributes.SilentResetProperty(xName);
				}
				if (rw == 0)
				{
					cellElement.Attributes.SilentResetProperty(wName);
				}
			}
			else
			{
				ElementStyle right = new ElementStyle() { Unit = ElementStyleUnit.Pixel, Value = -n - w };
				cellElement.Attributes.SilentSetPropertyValue(rightName, right);
				cellElement.Attributes.SilentResetProperty(xName);
				cellElement.Attributes.SilentResetProperty(wName);
			}
			cellElement.Attributes.SilentResetProperty(rxName);
			cellElement.Attributes.SilentResetProperty(rwName);
		}

		/// <summary>
		/// Replaces AbsolutLayout='True' with tableType='Absolute'. ChangeCanvasBoundsProperties
		/// (0.16.11) still looks for the old flag and runs earlier in the chain.
		/// </summary>
		private void ConvertCanvasToTableType(PatternBaseData instance, XmlDocument document)
		{
			// For each standard CANVAS panel of the form
			foreach (XmlElement panel in document.SelectNodes("//table").OfType<XmlElement>())
			{
				if (panel.GetAttribute(InstanceVersionAdapter.LAYOUTTABLE_ABSOLUTELAYOUT) == "True")
				{
					panel.RemoveAttribute(InstanceVersionAdapter.LAYOUTTABLE_ABSOLUTELAYOUT);
					panel.SetAttribute("tableType", "Absolute");
				}
			}
		}

		/// <summary>
		/// Replaces every layout's id with the one that LayoutReferenceHelper derives for that
		/// layout.
		/// </summary>
		private void SetLayoutDeterministicId(PatternInstance instance)
		{
			foreach (PatternInstanceElement layout in instance.PatternPart.SelectElements("//layout"))
			{
				layout.Attributes.SetPropertyValue("id", LayoutReferenceHelper.GetLayoutGuid(layout));
			}
		}

		/// <summary>
		/// Searches backwards in the lower-cased event text for toFind, moving to the next earlier
		/// match until one is alone on its line. The text between the previous newline and the
		/// match must be blank, and the character right after the match must be whitespace. An
		/// index of -2 means search from the end. A match with no newline before it is returned as
		/// it is, and a result of 0 or less means no match.
		/// </summary>
		private int LastIndexOf(string evLower, string toFind, int index)
		{
			do
			{
				if (index == -2)
					index = evLower.LastIndexOf(toFind);
				else
					index = evLower.LastIndexOf(toFind, index);
				if (index <= 0)
					break;
				//avoid comparing if it's not the first/last thing on the line
				int start = evLower.LastIndexOf('\n', index);
				if (start < 0)
					break;
				string lineBefore = evLower.Substring(start, index - start);
				string after = evLower.Substring(index + toFind.Length, 1);
				if (lineBefore.Trim().Length == 0 &&
					after.Trim().Length == 0) //all the line is save
					break;
			}
			while (true);
			return index;
		}

		/// <summary>
		/// In every element with a layout child, walks the standalone save-call lines from the end
		/// of the events backwards and adds a return after each. When the nearest preceding
		/// standalone 'event' line is later than the nearest 'composite' line, the call is not
		/// inside a Composite block and gets wrapped in Composite ... return ... EndComposite.
		/// Otherwise a return line at the same indentation is inserted after it.
		/// </summary>
		private void AddReturnAfterSave(PatternInstance instance)
		{
			foreach (PatternInstanceElement element in instance.PatternPart.SelectElements(string.Format("//*[{0}]", "layout")))
			{
				string events = element.Attributes.GetPropertyValue<string>("events");
				string evLower = events.ToLower();
				bool changed = false;
				int index = LastIndexOf(evLower, InstanceVersionAdapter.SAVE_STR, -2);
				while (index > 0)
				{
					int prevLine = evLower.LastIndexOf('\n', index);
					int nextLine = evLower.IndexOf('\n', index);
					if (prevLine < 0 || nextLine < 0)
						break;
					//does it need return after?
					int lastComposite = LastIndexOf(evLower, "composite", prevLine);
					int lastEvent = LastIndexOf(evLower, "event", prevLine);
					// The indentation string runs from the newline before the call up to the call,
					// so for a call indented with two tabs it is a newline plus two tabs, and each
					// inserted keyword starts its own line at that depth.
					string indentation = events.Substring(prevLine, index - prevLine);
					if (lastComposite < lastEvent)
					{
						events = events.Substring(0, index) + "Composite" + indentation +
								"\t" + events.Substring(index, nextLine - index) +
								indentation + "\treturn" + indentation + "EndComposite" +
								events.Substring(nextLine);
					}
					else
					{
						events = events.Substring(0, nextLine) +
								indentation + "return" + events.Substring(nextLine);
					}
					changed = true;
					// evLower is not updated after edits. Each edit lies at or after the current
					// match, and the next search looks only earlier, so the positions it finds
					// still line up with events.
					index = LastIndexOf(evLower, InstanceVersionAdapter.SAVE_STR, prevLine);
				}
				if (changed)
				{
					element.Attributes.SetPropertyValue("events", events);
				}
			}
		}

		/// <summary>
		/// Renames each non-empty x, rx, y, ry, width, rwidth, height and rheight on cells to the
		/// abs-prefixed names that the after-read step ConvertAdvancedAbsolutePosition reads.
		/// </summary>
		private void RenameCanvasAbsoluteProperties(PatternBaseData instance, XmlDocument document)
		{
			foreach (XmlElement cell in document.SelectNodes("//cell").OfType<XmlElement>())
			{
				// Canvas properties of cell
				RenameProperty(cell, InstanceVersionAdapter.LAYOUT_TABLE_CELL_X, "absX");
				RenameProperty(cell, InstanceVersionAdapter.LAYOUT_TABLE_CELL_RX, "absRX");
				RenameProperty(cell, InstanceVersionAdapter.LAYOUT_TABLE_CELL_Y, "absY");
				RenameProperty(cell, InstanceVersionAdapter.LAYOUT_TABLE_CELL_RY, "absRY");
				RenameProperty(cell, InstanceVersionAdapter.LAYOUT_TABLE_CELL_WIDTH, "absWidth");
				RenameProperty(cell, InstanceVersionAdapter.LAYOUT_TABLE_CELL_RWIDTH, "absRWidth");
				RenameProperty(cell, InstanceVersionAdapter.LAYOUT_TABLE_CELL_HEIGHT, "absHeight");
				RenameProperty(cell, InstanceVersionAdapter.LAYOUT_TABLE_CELL_RHEIGHT, "absRHeight");
			}
		}

		/// <summary>
		/// An empty value is left under the old name.
		/// </summary>
		private void RenameProperty(XmlElement cell, string oldName, string newName)
		{
			if (cell.HasAttribute(oldName))
			{
				string data = cell.GetAttribute(oldName);
				if (!string.IsNullOrEmpty(data))
				{
					cell.SetAttribute(newName, data);
					cell.RemoveAttribute(oldName);
				}
			}
		}

		/// <summary>
		/// Makes control names under layouts valid identifiers. Cells check cellControlName; other
		/// controls check controlName, or itemControlName when controlName is empty. A name that
		/// becomes empty after cleaning is replaced by Control1, Control2 and so on, numbered
		/// across the whole document.
		/// </summary>
		private void FixControlNames(PatternBaseData instance, XmlDocument document)
		{
			uint newControlNameIndex = 1;
			foreach (XmlElement control in document.SelectNodes(string.Format("//{0}//*", "layout")).OfType<XmlElement>())
			{
				if (control.Name == "cell")
				{
					FixControlName_One(control, "cellControlName", ref newControlNameIndex);
				}
				else if (!FixControlName_One(control, "controlName", ref newControlNameIndex))
				{
					FixControlName_One(control, "itemControlName", ref newControlNameIndex);
				}
			}
		}

		/// <summary>
		/// Names starting with '&amp;' are left alone, and invalid characters are stripped from any
		/// other name. Returns false only when the property is empty, which lets the caller fall
		/// back to itemControlName.
		/// </summary>
		private bool FixControlName_One(XmlElement control, string propName, ref uint newControlNameIndex)
		{
			string controlName = control.GetAttribute(propName);
			if (string.IsNullOrEmpty(controlName))
				return false;
			if (controlName[0] != '&' && !NameValidator.ValidName(controlName))
			{
				controlName = NameValidator.RemoveInvalid(controlName);
				if (string.IsNullOrEmpty(controlName))
				{
					controlName = "Control" + newControlNameIndex.ToString();
					newControlNameIndex++;
				}
				control.SetAttribute(propName, controlName);
			}
			return true;
		}

		/// <summary>
		/// True when the instance's owner object has a web form part. Several steps apply only in
		/// that case.
		/// </summary>
		private bool IsWebLayout(PatternInstance instance)
		{
			KBObject owner = ((PatternBase)instance).OwnerObject;
			return owner != null && owner.Parts.ContainsKey(typeof(WebFormPart).GUID);
		}

		/// <summary>
		/// Only for web-owned instances: grids with every multi_columns property at its default get
		/// RenderingMode Tabular.
		/// </summary>
		private void SetOldFreeStyleGridAsTabular(PatternInstance instance)
		{
			if (!IsWebLayout(instance))
			{
				return;
			}

			foreach (PatternInstanceElement grid in instance.PatternPart.SelectElements(string.Format("//{0}", "grid")))
			{
				if (grid.Attributes.IsPropertyDefault("multi_columns")
					&& grid.Attributes.IsPropertyDefault("multi_columns_xs")
					&& grid.Attributes.IsPropertyDefault("multi_columns_sm")
					&& grid.Attributes.IsPropertyDefault("multi_columns_md")
					&& grid.Attributes.IsPropertyDefault("multi_columns_lg"))
				{
					grid.Attributes.SetPropertyValue("RenderingMode", "Tabular");
				}
			}
		}

		/// <summary>
		/// Only the exact tabsBehavior value stored in TAB_SHOW_MORE_BUTTON is renamed.
		/// </summary>
		private void RenamePropertyTabsBehaviourFixedSize(PatternBaseData instance, XmlDocument document)
		{
			foreach (XmlElement element in document.SelectNodes(string.Format("//{0}", "tab")).OfType<XmlElement>())
			{
				if (element.GetAttribute("tabsBehavior") == TAB_SHOW_MORE_BUTTON)
				{
					element.SetAttribute("tabsBehavior", "Fixed Size");
				}
			}
		}

		/// <summary>
		/// For web-owned instances, recomputes the responsiveSizes of responsive tables from the
		/// number of cells in each row. The converted sizes are stored only when they differ from
		/// the old sizes after PropagateDefaults has run on those.
		/// </summary>
		private void ConvertResponsiveSizesFromVersion1(PatternInstance instance)
		{
			if (!IsWebLayout(instance))
			{
				return;
			}

			foreach (PatternInstanceElement table in instance.PatternPart.SelectElements(string.Format("//*[@{0} = '{1}']", "tableType", "Responsive")))
			{
				ResponsiveSizes oldSizes = table.Attributes.GetPropertyValue<ResponsiveSizes>("responsiveSizes");
				if (oldSizes != null)
				{
					int[] columnsByRow = table.Children.Select(rowElement => rowElement.Children.Count).ToArray ();
					ResponsiveSizes newSizes = oldSizes.ConvertDefault (columnsByRow, 1, 2);
					oldSizes.PropagateDefaults (columnsByRow, 2);
					if (!newSizes.Equals (oldSizes)) {
						table.Attributes.SetPropertyValue ("responsiveSizes", newSizes);
					}
				}
			}
		}

		/// <summary>
		/// True when fromVersion has the same major and minor as check and a build at least as
		/// high. Example: with check 10.3.8, from 10.3.9 gives true, while 10.4.0 or 11.0 give
		/// false.
		/// </summary>
		private bool WasConversionPerformed(Version fromVersion, Version check)
		{
			return fromVersion.Major == check.Major && fromVersion.Minor == check.Minor && fromVersion.Build >= check.Build;
		}

		/// <summary>
		/// Returns false without changes when the instance comes from 10.3.x with build 8 or above.
		/// Otherwise it sets old-style default captions on each data labelCaption and simplegrid
		/// item titleExp, and reports a change.
		/// </summary>
		private bool SetOldTitleDefault(Version fromVersion, PatternInstance instance)
		{
			if (WasConversionPerformed(fromVersion, new Version(10, 3, 8)))
			{
				return false;
			}
			foreach (PatternInstanceElement data in instance.PatternPart.SelectElements("//data"))
			{
				SetOldTitleDefault(data, "labelCaption");
			}
			foreach (PatternInstanceElement item in instance.PatternPart.SelectElements(string.Format("//{0}/{1}", "simplegrid", "item")))
			{
				SetOldTitleDefault(item, "titleExp");
			}
			return true;
		}

		/// <summary>
		/// Only a property still at its default, on an element bound to a structured type with a
		/// non-empty fieldSpecifier, gets MemberLevel's old caption. A null caption leaves the
		/// default in place.
		/// </summary>
		private static void SetOldTitleDefault(PatternInstanceElement element, string propertyName)
		{
			if (element.Attributes.IsPropertyDefault(propertyName))
			{
				ITypedObject dataType = LayoutReferenceHelper.GetDataType(element);
				if (dataType != null && StructureHelper.IsStructuredType(dataType.Type, null))
				{
					string fieldSpecifier = element.Attributes.GetPropertyValueString("fieldSpecifier");
					if (!string.IsNullOrEmpty(fieldSpecifier))
					{
						string caption = MemberLevel.OldItemCaption(fieldSpecifier);
						if (caption != null)
						{
							element.Attributes.SetPropertyValue(propertyName, caption);
						}
					}
				}
			}
		}

        /// <summary>
        /// Removes the 'iOS 7 or higher' suffix from iOS platform names and renames Any Windows 8
        /// to Any Windows. Layouts that already use a short iOS name are renamed to the 'iOS 6 or
        /// lower' form only when the first step produced that same short name somewhere. Example:
        /// layouts 'iPad iOS 7 or higher' and 'iPad' end as 'iPad' and 'iPad iOS 6 or lower'.
        /// </summary>
        private void RenameIOS7Platforms(PatternInstance instance)
        {
            Dictionary<string, string> platformReplacements = new Dictionary<string, string>()
            {
                { "Any iOS 7 or higher", "Any iOS"},
                { "iPad iOS 7 or higher","iPad"},
                { "iPhone iOS 7 or higher","iPhone"},
                { "iPhone 3.5\" iOS 7 or higher", "iPhone 3.5\""},
                { "iPhone 4\" iOS 7 or higher", "iPhone 4\""},
                { "Any Windows 8", "Any Windows"},
            };

            Dictionary<string, string> platformReplacementsOld = new Dictionary<string, string>()
            {
                { "Any iOS", "Any iOS 6 or lower"},
                { "iPad", "iPad iOS 6 or lower"},
                { "iPhone", "iPhone iOS 6 or lower"},
                { "iPhone 3.5\"", "iPhone 3.5\" iOS 6 or lower"},
                { "iPhone 4\"", "iPhone 4\" iOS 6 or lower"},
            };


            // Old-name layouts are collected first, because whether they are renamed depends on
            // which new names appear anywhere in the instance.
            List<PatternInstanceElement> unknownOldPlatforms = new List<PatternInstanceElement>();
            HashSet<string> platformsFound = new HashSet<string>();

            // For each standard FORM of the set
            foreach (PatternInstanceElement element in instance.PatternPart.SelectElements("//layout"))
            {
                string platform = element.Attributes.GetPropertyValue<string>("Platform");
                if (platform != null)
                {
                    string newPlatformValue;
                    if (platformReplacements.TryGetValue(platform, out newPlatformValue))
                    {
                        element.Attributes.SetPropertyValue("Platform", newPlatformValue);
                        if (!platformsFound.Contains(newPlatformValue))
                            platformsFound.Add(newPlatformValue);
                    }
                    else if (platformReplacementsOld.ContainsKey(platform))
                    {
                        unknownOldPlatforms.Add(element);
                    }
                }
            }

            //Rename old platforms of iOS 7:
            //- only rename old platforms (lower or equal iOS 6) if some of the new platforms
            //  where found (otherwise before of having the new platforms the old ones'd break
            //  breaking the behaviour, even if by luck a default iOS 7 is used instead ...)
            //- rename if has no new
            foreach (PatternInstanceElement element in unknownOldPlatforms)
            {
                string platform = element.Attributes.GetPropertyValue<string>("Platform");
                if (platformsFound.Contains(platform))
                {
                    element.Attributes.SetPropertyValue("Platform", platformReplacementsOld[platform]);
                }
            }
        }

        /// <summary>
        /// Maps the two old Windows 8 platform names to Windows Phone and Windows Tablet.
        /// </summary>
        private void RemoveOLDWindows8(PatternInstance instance)
        {
            foreach (PatternInstanceElement element in instance.PatternPart.SelectElements("//layout"))
            {
                string platform = element.Attributes.GetPropertyValue<string>("Platform");
                if (platform != null)
                {
                    if (platform == "Windows 8 Snapped")
                    {
                        element.Attributes.SetPropertyValue("Platform", "Windows Phone");
                    }
                    else if (platform == "Windows 8 Tablet")
                    {
                        element.Attributes.SetPropertyValue("Platform", "Windows Tablet");
                    }
                }
            }
        }

        /// <summary>
        /// Only instances owned by an object with a web form are processed.
        /// </summary>
        private void AddMissingControlName(PatternInstance instance)
		{
            if (!IsWebLayout(instance))
                return;
            AddMissingControlName(instance.PatternPart.SelectElements("//layout//*"));
        }

		/// <summary>
		/// Starts with no reserved names.
		/// </summary>
		public static void AddMissingControlName(IEnumerable<PatternInstanceElement> elements)
		{
            AddMissingControlName(elements, null);
        }

        /// <summary>
        /// Works in two passes. The first records the lower-cased names already present. The second
        /// gives each unnamed control a default name that avoids them, adding each new name so
        /// later controls avoid it too. A caller-supplied set is used and extended in place.
        /// </summary>
        public static void AddMissingControlName(IEnumerable<PatternInstanceElement> elements, HashSet<string> usedNames)
        {
            // search for all the controls in the layout and add control names if needed
            List<PatternInstanceElement> needsName = new List<PatternInstanceElement>();
            if (usedNames == null)
                usedNames = new HashSet<string>();
            foreach (PatternInstanceElement element in elements)
            {
                if (LayoutDataItemControlNameResolver.NeedControlName(element))
                {
                    string name = LayoutDataItemControlNameResolver.GetControlName(element);
                    if (string.IsNullOrEmpty(name))
                    {
                        needsName.Add(element);
                    }
                    else if (!usedNames.Contains(name.ToLower()))
                    {
                        usedNames.Add(name.ToLower());
                    }
                }
            }
            foreach (PatternInstanceElement element in needsName)
            {
                string name = LayoutDataItemControlNameResolver.GetDefaultControlName(element, (n) => usedNames.Contains(n.ToLower()));
                LayoutDataItemControlNameResolver.SetControlName(element, name);
                if (!usedNames.Contains(name.ToLower()))
                    usedNames.Add(name.ToLower());
            }
        }

		/// <summary>
		/// Delegates to LayoutDesignerLoader for every row and every panel.
		/// </summary>
		private void SetTableCellUniqueIdAndRemoveDuplicateGridData(PatternInstance instance)
		{
			foreach (PatternInstanceElement row in instance.PatternPart.SelectElements("//row"))
			{
				LayoutDesignerLoader.SetTableUniqueIdForCell(row, false);
			}
			foreach (PatternInstanceElement panelElement in GetPanels(instance))
			{
				LayoutDesignerLoader.RemoveDuplicateGridDataFromPanel(panelElement, false);
			}
		}

		/// <summary>
		/// Rewrites obsolete calls in each panel's non-empty event code through
		/// ActionVersionAdapter and stores the result.
		/// </summary>
		private void RemoveSDActionMethods(PatternInstance instance)
		{
			foreach (PatternInstanceElement element in instance.PatternPart.SelectElements("//*"))
			{
				if (LayoutReferenceHelper.IsPanelElement(element))
				{
					string code = element.Attributes.GetPropertyValue<string>("events");
					if (!string.IsNullOrEmpty(code))
					{
						ActionVersionAdapter.ReplaceObsoleteCodeSD(ref code);
						element.Attributes.SetPropertyValue("events", code);
					}
				}
			}
		}

        /// <summary>
        /// Maps the old auto-deselect selection type to 'No selection'.
        /// </summary>
        private void ChangeGridAutoDeselectToNoSelection(PatternInstance instance)
        {
            foreach (PatternInstanceElement element in instance.PatternPart.SelectElements("//grid"))
            {
                if (element.Attributes.GetPropertyValue<string>("selectionType") == InstanceVersionAdapter.LayoutGridElement_SelectionTypeValue_AutoDeselect)
                {
                    element.Attributes.SetPropertyValue("selectionType", "No selection");
                }
            }
        }

        /// <summary>
        /// A grid gets enableMultipleSelection when it has a selection flag reference, a flag field
        /// specifier, or a showSelector setting other than 'Platform Default'.
        /// </summary>
        private void SetMultipleSelectionIfNeeded(PatternInstance instance)
        {
            foreach (PatternInstanceElement element in instance.PatternPart.SelectElements("//grid"))
            {
                if (element.Attributes.GetPropertyValue<ControlAttVarReference>("selectionFlag") != null ||
                    element.Attributes.GetPropertyValue <StringValue>("selectionFlagFieldSpecifier") != null ||
                    element.Attributes.GetPropertyValue<string> ("showSelector") != "Platform Default")
                {
                    element.Attributes.SetPropertyValue("enableMultipleSelection", true);
                }
            }
        }

        /// <summary>
        /// Sets the owner object's AndroidBaseStyle to the dark style only while it is still at its
        /// default, so an explicit choice is kept.
        /// </summary>
        private void SetAndroidBaseStyleToDark(PatternInstance instance)
        {
            if (((PropertiesObject)((PatternBase)instance).OwnerObject).IsPropertyDefault("AndroidBaseStyle"))
                ((PropertiesObject)((PatternBase)instance).OwnerObject).SetPropertyValue("AndroidBaseStyle", "AndroidBaseStyleDark");
        }

        /// <summary>
        /// Moves three keyboard-related data properties to their id-prefixed names.
        /// </summary>
        private void MoveVirtualKeyboardProperties(PatternInstance instance)
		{
			foreach (var dataElem in instance.PatternPart.SelectElements("//data"))
			{
				MovePropertyValue<string>(dataElem.Attributes, "EnterKeyCaption", "idEnterKeyCaption");
				MovePropertyValue<GxEventReference>(dataElem.Attributes, "EnterEvent", "idEnterEvent");
				MovePropertyValue<bool>(dataElem.Attributes, "DisplaysKeyboardOnFocus", "idDisplaysKeyboardOnFocus");
			}
		}

		/// <summary>
		/// Renames platforms found in SettingsVersionAdapter.GenericPlatformRename and recomputes
		/// the layout id after each rename.
		/// </summary>
		private void RenameGenericPlatforms(PatternInstance instance)
		{
			foreach (PatternInstanceElement element in instance.PatternPart.SelectElements("//layout"))
			{
				string originalPlatform = element.Attributes.GetPropertyValue<string>("Platform");
				string newPlatform;
				if (originalPlatform != null && SettingsVersionAdapter.GenericPlatformRename.TryGetValue (originalPlatform, out newPlatform))
				{
					element.Attributes.SetPropertyValue("Platform", newPlatform);
					element.Attributes.SetPropertyValue("id", LayoutReferenceHelper.GetLayoutGuid(element));
				}
			}
		}

		internal static void MovePropertyValue<T>(PropertiesObject properties, string oldPropName, string newPropName)
        {
			if (!properties.IsPropertyDefault(oldPropName))
			{
				T value = properties.GetPropertyValue<T>(oldPropName);
				GxEventReference valueAsEventRef = value as GxEventReference;
				if (valueAsEventRef != null && valueAsEventRef.Key == "")
				{
					valueAsEventRef.Key = "<none>";
				}
				properties.SetPropertyValue (newPropName, value);
				properties.ResetProperty (oldPropName);
			}
		}
	}
}
