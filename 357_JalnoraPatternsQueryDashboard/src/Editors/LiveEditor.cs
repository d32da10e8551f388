/*
 * Hosts a live, browser-based editor for a dashboard pattern instance. The element tree is
 * serialized to JSON, posted to a page served through WebServerHelper, and kept in sync afterwards
 * by sending per-element JSON to the page through JavaScript. The constructor hooks the web
 * server's start and end initialization events and builds the toolbox. OnInitialize then prepares
 * filter queries, object elements, query viewer XML and images before any view is loaded. Editing
 * commands (add, move, paste, delete) reshape the Table/Row/Cell element tree, while messages from
 * the page (filter values, collapsed frames, query viewer events) are written back onto elements
 * after a call to IgnoreNextRefreshView. RefreshViewFrom routes each changed element type to a
 * refresh routine, and LoadWebBrowserControl reloads the whole page only when forced, on first
 * load, or when the serialized spec has changed.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Editors.BrowserLayout;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.GXplorer.Common;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.CustomTypes;
using System.Windows.Forms;
using Jalnora.Udm.Framework;
using System.Linq;
using Jalnora.Elderen.Common;
using Jalnora.GXplorer.Common.Runtime;
using System.Threading;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Exceptions;
using Jalnora.GXplorer.Common.PropertiesMultiple;
using GeneXus.Utils;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Patterns.QueryDashboard.Editors
{
    /// <summary>
    /// Live dashboard editor built on BrowserLayoutEditor, which also supplies the toolbox
    /// categories and items through IToolboxItemsDescriptor.
    /// </summary>
    public class LiveEditor : BrowserLayoutEditor, IToolboxItemsDescriptor
	{
        /// <summary>
        /// Page name that WebServerHelper.VirtualUrl resolves, both when navigating directly and
        /// when navigation is deferred until server initialization ends.
        /// </summary>
        private const string EDITOR_URL = "dashboardeditor.aspx";

        /// <summary>
        /// Handle from StartFeedbackDialog, closed in WebServerHelper_EndInitialize. If no dialog
        /// was started for this initialization, it keeps whatever value was last stored.
        /// </summary>
        private Guid m_feedbackDialogGuid;
		/// <summary>
		/// Pending navigation target saved by LoadWebBrowserControl when WebServerHelper.Initialize
		/// returns true, and used by WebServerHelper_EndInitialize once initialization succeeds.
		/// </summary>
		private string m_urlToNavigate;
		/// <summary>
		/// Dashboard spec paired with m_urlToNavigate for the deferred navigation.
		/// </summary>
		private string m_dashboardSpecToNavigate;
		/// <summary>
		/// Set by Navigate. While false, LoadWebBrowserControl always loads, even if the spec
		/// matches m_lastDashboardSpec.
		/// </summary>
		private bool m_controlLoaded;
		/// <summary>
		/// Cached answer of ReturnSampleData. It is meaningful only after m_dataConnectionVerified
		/// becomes true.
		/// </summary>
		private bool m_returnSampleData;
		/// <summary>
		/// Makes the data store connection check run once per editor instance. Later calls reuse
		/// m_returnSampleData even if connectivity changes.
		/// </summary>
		private bool m_dataConnectionVerified;

        /// <summary>
        /// Last spec actually posted by Navigate. It starts empty, so any non-empty spec counts as
        /// changed on the first load.
        /// </summary>
        private string m_lastDashboardSpec = "";
        /// <summary>
        /// Built lazily by the RefreshViewMap property on first use.
        /// </summary>
        private IDictionary<string, Action<PatternInstanceElement>> m_RefreshViewMap;
        /// <summary>
        /// Toolbox categories, replaced by AddCategories. Index 0 holds controls and index 1 holds
        /// containers.
        /// </summary>
        private List<CategoryDescriptor> m_categories = new List<CategoryDescriptor>();

        /// <summary>
        /// Subscribes to static WebServerHelper events, so the editor stays referenced until
        /// Release detaches them. Removal with new delegate instances works because delegate
        /// equality compares target and method.
        /// </summary>
        public LiveEditor()
		{
			WebServerHelper.StartInitialize += new WebServerHelper.StartInitializeEventHandler(WebServerHelper_StartInitialize);
			WebServerHelper.EndInitialize += new WebServerHelper.EndInitializeEventHandler(WebServerHelper_EndInitialize);
            AddCategories();
        }

		/// <summary>
		/// Order matters. The instance is registered with InstanceHelper first, and the filter
		/// queries are built before UpdateQueryViewerXMLs, whose GetKBObjects step looks dynamic
		/// filter queries up with TryGetFilterQuery.
		/// </summary>
		protected override void OnInitialize()
		{
			base.OnInitialize();
			InstanceHelper.AddInstanceInfo(Instance);
			BuildFilterQueries();
			UpdateObjectsElements();
			UpdateQueryViewerXMLs();
			DeployImages();
		}

		/// <summary>
		/// SubscribeObjectForScription and DesubscribeObjectForScription cast the manager to
		/// QueryJavascriptManager, so they depend on this method returning that type.
		/// </summary>
		protected override JavascriptManager CreateObjectForScripting()
		{
			return new QueryJavascriptManager();
		}

		/// <summary>
		/// Connects the four page-originated notifications (single filter value, range values,
		/// frame collapse, free text from query viewers) to their handlers after the base
		/// subscriptions.
		/// </summary>
		protected override void SubscribeObjectForScription(JavascriptManager jsManager)
		{
			base.SubscribeObjectForScription(jsManager);
			QueryJavascriptManager queryJSManager = (QueryJavascriptManager)jsManager;
			queryJSManager.FilterValueSet += new QueryJavascriptManager.FilterValueSetDelegate(M_jsManager_FilterValueSet);
			queryJSManager.FilterValuesSet += new	QueryJavascriptManager.FilterValuesSetDelegate(M_jsManager_FilterValuesSet);
			queryJSManager.FrameCollapsedSet += new QueryJavascriptManager.FrameCollapsedSetDelegate(M_jsManager_FrameCollapsedSet);
			queryJSManager.TextSent += new QueryJavascriptManager.TextSentDelegate(M_jsManager_TextSent);
		}

		/// <summary>
		/// Mirrors SubscribeObjectForScription handler for handler, so every event hooked there is
		/// detached here.
		/// </summary>
		protected override void DesubscribeObjectForScription(JavascriptManager jsManager)
		{
			base.DesubscribeObjectForScription(jsManager);
			QueryJavascriptManager queryJSManager = (QueryJavascriptManager)jsManager;
			queryJSManager.FilterValueSet -= new QueryJavascriptManager.FilterValueSetDelegate(M_jsManager_FilterValueSet);
			queryJSManager.FilterValuesSet -= new	QueryJavascriptManager.FilterValuesSetDelegate(M_jsManager_FilterValuesSet);
			queryJSManager.FrameCollapsedSet -= new QueryJavascriptManager.FrameCollapsedSetDelegate(M_jsManager_FrameCollapsedSet);
			queryJSManager.TextSent -= new QueryJavascriptManager.TextSentDelegate(M_jsManager_TextSent);
		}

		/// <summary>
		/// Undoes the constructor and OnInitialize: it detaches the static server events and
		/// removes the instance info registered in OnInitialize.
		/// </summary>
		public override void Release()
		{
			base.Release();
			WebServerHelper.StartInitialize -= new WebServerHelper.StartInitializeEventHandler(WebServerHelper_StartInitialize);
			WebServerHelper.EndInitialize -= new WebServerHelper.EndInitializeEventHandler(WebServerHelper_EndInitialize);
			InstanceHelper.RemoveInstanceInfo(Instance);
		}

		/// <summary>
		/// Starts the feedback dialog only when WebServerHelper.Initializing is false at the moment
		/// the event fires. Otherwise m_feedbackDialogGuid is left unchanged.
		/// </summary>
		private void WebServerHelper_StartInitialize()
		{
			if (!WebServerHelper.Initializing)
				m_feedbackDialogGuid = UIServices.Environment.StartFeedbackDialog(Patterns.QueryDashboard.Resources.Strings.StartingLiveEditor);
		}

		/// <summary>
		/// On success, performs the navigation that LoadWebBrowserControl deferred. On failure, it
		/// loads about:blank with an empty spec (Navigate then sends no post data) and reports the
		/// server error in the output window. The feedback dialog is closed in both cases.
		/// </summary>
		private void WebServerHelper_EndInitialize(EndInitializeEventArgs e)
		{
            if (e.InitializationOK)
            {
                Navigate(m_urlToNavigate, m_dashboardSpecToNavigate);
            }
            else
            {
                Navigate("about:blank", "");
                CommonServices.Output.AddErrorLine(WebServerHelper.InitializeErrorMessage());
                CommonServices.Output.Show();
            }
            UIServices.Environment.EndFeedbackDialog(m_feedbackDialogGuid);
        }

		/// <summary>
		/// Runs the per-object update for every Object widget. AllObjects excludes special tables,
		/// which never match this type anyway.
		/// </summary>
		private void UpdateObjectsElements()
		{
			foreach (PatternInstanceElement objectElement in AllObjects)
				InstanceHelper.UpdateObjectElements(objectElement);
		}

		private void DeployImages()
		{
			InstanceHelper.DeployImages(AllImages);
		}

		/// <summary>
		/// Registers each existing filter query under its name minus the instance name and one
		/// separator character. For example, instance "Sales" and query "Sales_Country" give the
		/// key "Country". Each entry starts with an empty FilterQueryKey, so the first
		/// CheckUpdateFilterQuery comparison sees differing key parts.
		/// </summary>
		private void BuildFilterQueries()
		{
			foreach (QueryObject filter in InstanceHelper.GetFilterQueries(Instance))
			{
                string name = filter.Name.Substring(Instance.Name.Length + 1);
				InstanceHelper.FilterQueriesAdd(Instance, name, new FilterQueryKey("", "", false, ""), filter);
			}
        }

        /// <summary>
        /// Collects one list of KB objects and feeds that same list to both the query viewer XML
        /// update and the data provider interface update.
        /// </summary>
        private void UpdateQueryViewerXMLs()
        {
            List<KBObject> kbObjects;
            GetKBObjects(AllObjects, AllFilters, out kbObjects);
            InstanceHelper.UpdateQueryViewerXMLs(kbObjects);
            InstanceHelper.UpdateDataProviderInterfaces(kbObjects);
        }

        /// <summary>
        /// From Object widgets, keeps only referenced objects that resolve to a query or data
        /// provider, skipping widgets without an ObjectReference. It then appends the stored filter
        /// query of every dynamic filter, looked up by its filter key.
        /// </summary>
        private void GetKBObjects(List<PatternInstanceElement> objects, List<PatternInstanceElement> filters, out List<KBObject> kbObjects)
        {
            kbObjects = new List<KBObject>();
            foreach (PatternInstanceElement objectElem in objects)
            {
                Jalnora.Architecture.Common.Objects.KBObjectReference objectRef = objectElem.Attributes.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>("ObjectReference");
                if (objectRef != null)
                {
                    KBObject kbObject = objectRef.GetKBObject(objectElem.Instance.Model);
                    if (kbObject is QueryObject || kbObject is DataProvider)
                    {
                        kbObjects.Add(kbObject);
                    }
                }
            }
            foreach (PatternInstanceElement filter in filters)
            {
                if (IsDynamicFilter(filter))
                {
                    string filterKey = InstanceHelper.GetFilterKey(filter);
                    QueryObject filterQuery;
                    InstanceHelper.TryGetFilterQuery(Instance, filterKey, out filterQuery);
                    kbObjects.Add(filterQuery);
                }
            }
        }

        /// <summary>
        /// Tells the base editor which element type to create for dropped KB objects and dropped
        /// attributes. Objects become Object widgets and attributes become Filters.
        /// </summary>
        protected override string KBObjectElementType { get { return WidgetElementTypes.OBJECT; } }
        protected override string AttributeElementType { get { return WidgetElementTypes.FILTER; } }

        /// <summary>
        /// Both fixes are evaluated into locals before testing, so FixEmptyCells still runs when
        /// FixElementIds already changed something. A short-circuiting || would skip it.
        /// </summary>
        protected override void FixInstance(PatternBase instance)
		{
			bool changedElemIds = InstanceHelper.FixElementIds(instance);
			 bool changedEmptyCells = InstanceHelper.FixEmptyCells(instance);
			if (changedElemIds || changedEmptyCells)
			{
				MessageBox.Show("Instance fixed. Please save and close it.");
			}
			else
			{
				MessageBox.Show("No fix needed.");
			}
		}

        /// <summary>
        /// Filters dropped outside the filters table go to the next free FiltersTable cell. Other
        /// elements dropped outside the main table go to the next main-table cell, or for non-Free
        /// layouts into a nested table: "Two columns" and "Three columns" use Row[1]/Cell[1]/Table,
        /// and any other non-Free layout uses Row[2]/Cell[1]/Table. In every other case the target
        /// comes from the id and position is left as passed.
        /// </summary>
        protected override void GetTargetCellAndPosition(string elementType, string target, out PatternInstanceElement targetCell, ref string position)
        {
            if (elementType == WidgetElementTypes.FILTER && !DescendantOfFiltersTable(target))
            {
                InstanceHelper.NextFiltersTableCell(BasePart.SelectSingleElement("//FiltersTable"), out targetCell, out position);
            }
            else if (elementType != WidgetElementTypes.FILTER && !DescendantOfMainTable(target))
            {
                string layout = BasePart.SelectSingleElement("//Dashboard").Attributes.GetPropertyValue<DashboardLayoutType>("MainTableLayout").LayoutType;
                PatternInstanceElement mainTable = BasePart.SelectSingleElement("//MainTable");
                if (layout != "Free")
                {
                    if (layout == "Two columns" || layout == "Three columns")
                        mainTable = BasePart.SelectSingleElement(mainTable.InternalPath + "/Row[1]/Cell[1]/Table");
                    else
                        mainTable = BasePart.SelectSingleElement(mainTable.InternalPath + "/Row[2]/Cell[1]/Table");
                }
                InstanceHelper.NextMainTableCell(mainTable, out targetCell, out position);
            }
            else
            {
                targetCell = SelectSingleElementIdSafe(target);
            }
        }

		/// <summary>
		/// Only the first object may go INSIDE the target cell; each later one switches to BOTTOM
		/// against the same targetCell. For example, three objects dropped INSIDE cell C produce
		/// one INSIDE insert and two BOTTOM inserts relative to C. Always reports success.
		/// </summary>
		protected override bool AddKBObjectsCommand(IList<KBObject> kbObjects, string position, PatternInstanceElement targetCell)
		{
			for (int i = 0 ; i < kbObjects.Count ; i += 1)
			{
				KBObject kbObject = kbObjects[i];
				if (i > 0 && position == Position.INSIDE)
					position = Position.BOTTOM;

				Dictionary<string, object> propValues = new Dictionary<string, object>();
				propValues.Add("Object", kbObject);
                InstanceHelper.AddElement(WidgetElementTypes.OBJECT, position, targetCell, propValues);
            }
			return true;
		}

		/// <summary>
		/// Turns each attribute into a dynamic combo-box filter. Item values come from the
		/// attribute, and descriptions come from its description attribute, or from the attribute
		/// itself when there is none. The data type is mapped to a dashboard filter data type, and
		/// the INSIDE-then-BOTTOM rule matches AddKBObjectsCommand.
		/// </summary>
		protected override bool AddAttributesCommand(IList<Jalnora.Elderen.Common.Objects.Attribute> attributes, string position, PatternInstanceElement targetCell)
		{
			for (int i = 0 ; i < attributes.Count ; i += 1)
			{
				Jalnora.Elderen.Common.Objects.Attribute attribute = attributes[i];
				if (i > 0 && position == Position.INSIDE)
					position = Position.BOTTOM;

				Dictionary<string, object> itemProps = new Dictionary<string, object>();
				itemProps.Add("Name", attribute.Name);
				itemProps.Add("DataType", GenericHelper.GeneXusTypeToDashboardFilterDataType(GenericHelper.GetAttributeDataType(attribute)));
				Jalnora.Elderen.Common.Objects.Attribute descAttr = InstanceHelper.GetDescriptionAttribute(attribute);
				if (descAttr == null)
					descAttr = attribute;

				itemProps.Add("ControlDynamic", true);
				itemProps.Add("ControlType", "Combo box");
				itemProps.Add("ControlItemValues", new ControlAttVarReference(attribute));
				itemProps.Add("ControlItemDescriptions", new ControlAttVarReference(descAttr));
				InstanceHelper.AddFilter(BasePart, itemProps, true, targetCell, position);
			}
			return true;
		}

		/// <summary>
		/// Only Object and Image widgets need a KB object picked before they can be added. Every
		/// other type is created from defaults in AddElementCommand.
		/// </summary>
		protected override bool NeedsSelectObject(string elementType)
		{
			return elementType == WidgetElementTypes.OBJECT || elementType == WidgetElementTypes.IMAGE;
		}

		/// <summary>
		/// For Object, the dialog offers queries and data providers. Any other type is treated as
		/// Image. A type whose descriptor cannot be found is left out of the options. The dialog
		/// runs through Invoke so it executes on the control's UI thread, and the lambda captures
		/// the chosen object into kbo for the return.
		/// </summary>
		protected override object SelectObject(string elementType)
		{
			SelectObjectOptions options = new SelectObjectOptions();
			KBObjectDescriptor descriptor;
			if (elementType == WidgetElementTypes.OBJECT)
			{
				descriptor = KBObjectDescriptor.Get(ObjClass.Query);
				if (descriptor != null)
					options.ObjectTypes.Add(descriptor);
				descriptor = KBObjectDescriptor.Get(ObjClass.DataProvider);
				if (descriptor != null)
					options.ObjectTypes.Add(descriptor);
			}
			else //Image
			{
				descriptor = KBObjectDescriptor.Get(ObjClass.Image);
				if (descriptor != null)
					options.ObjectTypes.Add(descriptor);
			}
			KBObject kbo = null;
			Invoke(new MethodInvoker(() => kbo = UIServices.SelectObjectDialog.SelectObject(options)));
			return kbo;
		}

		/// <summary>
		/// Seeds the new element's properties by type. Object and Image receive the selected KB
		/// object, while text blocks and buttons receive a default caption. Any other type, Table
		/// included, starts with no preset values.
		/// </summary>
		protected override bool AddElementCommand(string elementType, object selectedObject, string position, PatternInstanceElement targetCell)
		{
			Dictionary<string, object> propValues = new Dictionary<string, object>();
			switch (elementType)
			{
				case WidgetElementTypes.OBJECT:
					propValues.Add("Object", selectedObject);
					break;
				case WidgetElementTypes.IMAGE:
					propValues.Add("Image", selectedObject);
					break;
				case WidgetElementTypes.TEXT_BLOCK:
					propValues.Add("Caption", "New text block");
					break;
				case WidgetElementTypes.BUTTON:
					propValues.Add("Caption", "New button");
					break;
			}

			PatternInstanceElement elem = InstanceHelper.AddElement(elementType, position, targetCell, propValues);
			if (elementType == WidgetElementTypes.TABLE)
			{
				AddFirstRowAndColumn(elem);
			}
			return true;
		}

		/// <summary>
		/// Iteration order keeps the moved group in its original order. Each RIGHT or BOTTOM insert
		/// lands right next to the target, so the elements go in reverse. For example, moving A,B,C
		/// to the RIGHT of T gives T,C, then T,B,C, then T,A,B,C. INSIDE expects at least one
		/// element, because it reads sourceElements[0].
		/// </summary>
		protected override bool MoveElementsCommand(IBaseCollection<PatternInstanceElement> sourceElements, string position, PatternInstanceElement targetCell)
		{
			if (position == Position.TOP || position == Position.LEFT)
			{
				for (int i = 0 ; i < sourceElements.Count ; i += 1)
					MoveElementCommand(sourceElements[i], position, targetCell);
			}
			else if (position == Position.RIGHT || position == Position.BOTTOM)
			{
				for (int i = sourceElements.Count - 1 ; i >= 0 ; i -= 1)
					MoveElementCommand(sourceElements[i], position, targetCell);
			}
			else //Inside
			{
				// Captured before the move, because the first element's grandparent changes once
				// it is placed inside the target cell.
				PatternInstanceElement oldTargetTable = sourceElements[0].Parent.Parent;
				MoveElementCommand(sourceElements[0], position, targetCell);
				// After the move, this is the row that now holds the first element's cell, and the
				// rest of the group is placed relative to it.
				PatternInstanceElement newTargetRow = sourceElements[0].Parent;
				for (int i = sourceElements.Count - 1 ; i >= 1 ; i -= 1)
				{
					//Insert to the right (last elems that were inside will be in the first new cells)
					//Unless there were some elements not inside, in which case insert at the bottom
					string newPos = (oldTargetTable == sourceElements[i].Parent.Parent) ? Position.RIGHT : Position.BOTTOM;
					MoveElementCommand(sourceElements[i], newPos, newTargetRow);
				}
			}
			
			return true;
		}

        /// <summary>
        /// Moves the cell that contains sourceElement, not the element alone, into the row and
        /// index computed by CalculateTargetRow. Afterwards it drops the target cell for INSIDE and
        /// removes the source row if it is left empty.
        /// </summary>
        protected override bool MoveElementCommand(PatternInstanceElement sourceElement, string position, PatternInstanceElement targetCell)
        {
            PatternInstanceElement sourceParentCell = sourceElement.Parent;
            PatternInstanceElement sourceParentRow = sourceParentCell.Parent;

            int targetIndex;
            PatternInstanceElement targetRow;
            InstanceHelper.CalculateTargetRow(position, targetCell, out targetIndex, out targetRow);

            //Move cell to target row
            int oldIndex = sourceParentCell.Index;
            sourceParentCell.MoveElement(targetRow);

            //Move cell inside target row (or change its position if it was already there)
            if (position == Position.RIGHT || position == Position.LEFT || position == Position.INSIDE)
            {
                // Different rows, or a cell that came from after the target, leave the target
                // index unshifted, so RIGHT simply adds 1. For a cell moving forward in its own
                // row, removing it shifted the target down by one, so RIGHT uses targetIndex as is
                // and LEFT subtracts 1.
                if (sourceParentRow != targetRow || oldIndex > targetIndex)
                {
                    //If row is the same, but its index changed because we removed its previous position, we have to add 1 to the target index
                    targetRow.Children.MoveElement(sourceParentCell, targetIndex + ((position == Position.RIGHT) ? 1 : 0));
                }
                else
                {
                    //We only have to adjust its position if we are trying to put it before its previous position
                    targetRow.Children.MoveElement(sourceParentCell, targetIndex + ((position == Position.LEFT) ? -1 : 0));
                }
            }

            //Remove target cell if it's empty (and we didn't remove it before, because we always remove it with Inside position)
            if (position == Position.INSIDE)
                targetRow.Children.RemoveElement(targetCell);

            //Remove old edit cell and old row if we left them empty (do this after adding the cell to avoid deleting it)
            if (sourceParentRow.Children.Count == 0)
                sourceParentRow.Parent.Children.RemoveElement(sourceParentRow);

            return true;
        }

        private void AddFirstRowAndColumn(PatternInstanceElement table)
		{
			string xPath = "/Row[1]/Cell[1]";
			PatternInstanceElement cellElem = SelectSingleElementPathSafe(table.InternalPath + xPath);
		}

		/// <summary>
		/// Captured once per paste and cast back in the later paste steps. This assumes //MainTable
		/// and //FiltersTable exist, and FiltersPosition is read from the filters table's
		/// grandparent.
		/// </summary>
		protected override object PasteElements_InitializeParents()
		{
			PasteParents parents = new PasteParents();
			parents.mainTable = BasePart.SelectSingleElement("//MainTable");
			parents.filtersTable = BasePart.SelectSingleElement("//FiltersTable");
			parents.filtersPosition = parents.filtersTable.Parent.Parent.Attributes.GetPropertyValue<string>("FiltersPosition");
			return parents;
		}

		/// <summary>
		/// Leaf widgets, and filters when filters are positioned at TOP, get a new cell inserted
		/// just after the selected element's cell in the same row. Other filters get a new row
		/// below the selected filter's row. Tables and the filters table use their next free cell.
		/// The main table first steps into the nested table for non-Free layouts, as
		/// GetTargetCellAndPosition does. Any other type leaves all three outputs null.
		/// </summary>
		protected override void PasteElements_GetInsertCellRowAndPosition(PatternInstanceElement selectedElement, object parents, out PatternInstanceElement insertCell, out PatternInstanceElement insertRow, out string insertPosition)
		{
			PasteParents widgetParents = (PasteParents)parents;
			insertCell = null;
			insertRow = null;
			insertPosition = null;
			if ((selectedElement.Type == WidgetElementTypes.FILTER && widgetParents.filtersPosition == Position.TOP) ||
				selectedElement.Type == WidgetElementTypes.OBJECT || selectedElement.Type == WidgetElementTypes.IMAGE ||
				selectedElement.Type == WidgetElementTypes.BUTTON || selectedElement.Type == WidgetElementTypes.TEXT_BLOCK)
			{
				insertRow = selectedElement.Parent.Parent;
				insertCell = InstanceHelper.NewElement(insertRow, WidgetElementTypes.CELL);
				insertRow.Children.MoveElement(insertCell, selectedElement.Parent.Index + 1);
				insertPosition = Position.INSIDE;
			}
			else if (selectedElement.Type == WidgetElementTypes.FILTER && widgetParents.filtersPosition != Position.TOP)
			{
				PatternInstanceElement filtersTable = selectedElement.Parent.Parent.Parent;
				insertRow = InstanceHelper.NewElement(filtersTable, WidgetElementTypes.ROW);
				filtersTable.Children.MoveElement(insertRow, selectedElement.Parent.Parent.Index + 1);
				insertCell = InstanceHelper.NewElement(insertRow, WidgetElementTypes.CELL);
				insertPosition = Position.INSIDE;
			}
			else if (selectedElement.Type == WidgetElementTypes.TABLE)
			{
                InstanceHelper.NextMainTableCell(selectedElement, out insertCell, out insertPosition);
				insertRow = insertCell.Parent;
			}
			else if (selectedElement.Type == WidgetElementTypes.MAIN_TABLE)
			{
				PatternInstanceElement mainTable = selectedElement;
				string layout = BasePart.SelectSingleElement("//Dashboard").Attributes.GetPropertyValue<DashboardLayoutType>("MainTableLayout").LayoutType;
				if (layout != "Free")
				{
					if (layout == "Two columns" || layout == "Three columns")
						mainTable = BasePart.SelectSingleElement(mainTable.InternalPath + "/Row[1]/Cell[1]/Table");
					else
						mainTable = BasePart.SelectSingleElement(mainTable.InternalPath + "/Row[2]/Cell[1]/Table");
				}

				InstanceHelper.NextMainTableCell(mainTable, out insertCell, out insertPosition);
				insertRow = insertCell.Parent;
			}
			else if (selectedElement.Type == WidgetElementTypes.FILTERS_TABLE)
			{
                InstanceHelper.NextFiltersTableCell(selectedElement, out insertCell, out insertPosition);
				insertRow = insertCell.Parent;
			}
		}

		/// <summary>
		/// Containment is tested as a string prefix of InternalPath, so any element whose path
		/// begins with the table's path counts as being inside it.
		/// </summary>
		protected override void PasteElements_AdjustSelectedElement(string elementType, object parents, ref PatternInstanceElement selectedElement)
		{
			PasteParents widgetParents = (PasteParents)parents;
			if (elementType == WidgetElementTypes.FILTER)
			{
				//If when pasting a filter, the selected element is not a filter or filtersTable, set the selectedElement to be filtersTable (will be added inside if it's a table)
				if (selectedElement == null || !selectedElement.InternalPath.StartsWith(widgetParents.filtersTable.InternalPath))
				{
					selectedElement = widgetParents.filtersTable;
				}
			}
			else
			{
				//If when pasting a widget (but no filter), the selected element is not mainTable or one of its elements, set the selectedElement to be mainTable (will be added inside if it's a table)
				if (selectedElement == null || !selectedElement.InternalPath.StartsWith(widgetParents.mainTable.InternalPath))
				{
					selectedElement = widgetParents.mainTable;
				}
			}
		}

		/// <summary>
		/// Id assignment is delegated to InstanceHelper. The resulting ElementId is what page
		/// messages, DescendantOf and RefreshElement use.
		/// </summary>
		protected override void SetElementId(PatternInstanceElement element)
		{
			InstanceHelper.SetElementId(element);
		}

		/// <summary>
		/// Reads the ElementId property that DescendantOf compares against "1" and "2", and that
		/// RefreshElement sends to the page.
		/// </summary>
		protected override string GetElementId(PatternInstanceElement element)
		{
			return element.Attributes.GetPropertyValue<string>("ElementId");
		}

		protected override void SetControlNameIfNeeded(PatternInstanceElement element, bool recursive)
		{
			InstanceHelper.SetControlNameIfNeeded(element, recursive);
		}

		/// <summary>
		/// Builds two categories. Index 0 holds Object, Filter, Image and TextBlock, and index 1
		/// holds Table. Each item carries the command text "GX_DASHBOARD_ADDELEMENT,&lt;type&gt;".
		/// The [0] and [1] lookups depend on this add order.
		/// </summary>
		private void AddCategories()
		{
			m_categories = new List<CategoryDescriptor>();
			m_categories.Add(new CategoryDescriptor(Genexus.UI.Resources.Strings.Controls));
            m_categories[0].Add(new ToolboxWebItem("Object", Jalnora.Elderen.UI.Resources.Images.ObjectQuery, "GX_DASHBOARD_ADDELEMENT,Object"));
            m_categories[0].Add(new ToolboxWebItem("Filter", Jalnora.Elderen.UI.Resources.Images.Condition, "GX_DASHBOARD_ADDELEMENT,Filter"));
            m_categories[0].Add(new ToolboxWebItem(Jalnora.Elderen.UI.Resources.Strings.Image, Jalnora.Elderen.UI.Resources.Images.Image, "GX_DASHBOARD_ADDELEMENT,Image"));
            m_categories[0].Add(new ToolboxWebItem(Jalnora.Elderen.UI.Resources.Strings.TextBlock, Jalnora.Elderen.UI.Resources.Images.TextBlock, "GX_DASHBOARD_ADDELEMENT,TextBlock"));
            m_categories.Add(new CategoryDescriptor(Jalnora.Elderen.UI.Resources.Strings.Containers));
			m_categories[1].Add(new ToolboxWebItem(Jalnora.Elderen.UI.Resources.Strings.Table, Jalnora.Elderen.UI.Resources.Images.Table, "GX_DASHBOARD_ADDELEMENT,Table"));

        }

        #region IToolboxItemsDescriptor Members

        /// <summary>
        /// ToArray returns a new array on every read, so callers cannot change m_categories through
        /// it.
        /// </summary>
        public ICategoryDescriptor[] Categories
        {
            get
            {
                var result = m_categories.ToArray();
                return result;
            }
        }

        /// <summary>
        /// No toolbox item is preselected.
        /// </summary>
        public IToolboxItem DefaultItem
        {
            get { return null; }
        }

        #endregion

        public override string Caption
        {
            get { return Jalnora.Patterns.QueryDashboard.Resources.Strings.LiveEditorCaption; }
        }

        /// <summary>
        /// Dashboard and Layout elements can never be deleted, nor can the main table, the filters
        /// table or, in non-Free layouts, the tables nested under them (see IsSpecialTable).
        /// </summary>
        protected override bool CanDelete(PatternInstanceElement element)
        {
            return element.Type != WidgetElementTypes.DASHBOARD &&
                element.Type != WidgetElementTypes.LAYOUT &&
                !IsSpecialTable(element);
        }

        /// <summary>
        /// On the first call, tests every data store of the KB. Each failing store adds a warning,
        /// and any single failure makes the result true. For example, with two stores of which one
        /// fails the result is true, and with no stores it is false. The output window is shown
        /// only when at least one store exists.
        /// </summary>
        private bool ReturnSampleData()
		{
			if (!m_dataConnectionVerified)
			{
				List<GxDataStore> dataStores = DataStoreHelper.GetDataStores(Instance.KB).ToList();
				if (dataStores.Count > 0)
				{
					CommonServices.Output.Show();
				}
				m_returnSampleData = false;
				foreach (GxDataStore dataStore in dataStores)
				{
					string dataStoreName = dataStore.DataStoreCategory.Name;
					string output;
					bool connectionOk = WebServerHelper.DataConnectionOK(dataStoreName, out output);
					if (!connectionOk)
					{
						CommonServices.Output.AddWarningLine(string.Format(Patterns.QueryDashboard.Resources.Strings.SampleData, dataStoreName, output));
					}
					m_returnSampleData = m_returnSampleData || !connectionOk;
				}
				m_dataConnectionVerified = true;
			}
			return m_returnSampleData;
		}

		/// <summary>
		/// Treats the element whose ElementId is "1" as the main table ancestor.
		/// </summary>
		private bool DescendantOfMainTable(string elementId)
		{
			return DescendantOf(elementId, "1");
		}

		/// <summary>
		/// Treats the element whose ElementId is "2" as the filters table ancestor.
		/// </summary>
		private bool DescendantOfFiltersTable(string elementId)
		{
			return DescendantOf(elementId, "2");
		}

		/// <summary>
		/// Strips the "_NEWROW" and "_NEWCELL" markers so that a page target such as "5_NEWCELL"
		/// resolves to element "5" before its ancestry is walked.
		/// </summary>
		private bool DescendantOf(string elementId, string ancestorId)
		{
			string elemId = elementId.Replace("_NEWROW", "").Replace("_NEWCELL", "");
			PatternInstanceElement element = SelectSingleElement(elemId);
			return DescendantOf(element, ancestorId);
		}

		/// <summary>
		/// Walks up the Parent chain, counting the element itself as a match. It returns false when
		/// the chain, or an unknown id, ends in null.
		/// </summary>
		private bool DescendantOf(PatternInstanceElement element, string ancestorId)
		{
			if (element == null)
				return false;

			if (GetElementId(element) == ancestorId)
				return true;

			return DescendantOf(element.Parent, ancestorId);
		}

		private PatternInstanceElement SelectSingleElementIdSafe(string xPath)
		{
			return InstanceHelper.SelectSingleElementIdSafe(BasePart, xPath);
		}
		
		private PatternInstanceElement SelectSingleElementPathSafe(string xPath)
		{
			return InstanceHelper.SelectSingleElementPathSafe(BasePart, xPath);
		}

		protected override PatternInstanceElement SelectSingleElement(string elementId)
		{
            return InstanceHelper.SelectSingleElement(BasePart, elementId);
		}

		/// <summary>
		/// Keeps a multi-selection of one kind, decided by the first element's type. Filters drop
		/// non-filters, and anything else drops filters. For example, [Filter, Object, Filter]
		/// becomes [Filter, Filter]. The loop runs backward so RemoveAt does not skip items.
		/// </summary>
		protected override IBaseCollection<PatternInstanceElement> SelectElements(List<string> elementIds)
		{
            IBaseCollection<PatternInstanceElement> col = InstanceHelper.SelectElements(BasePart, elementIds);
			if (col.Count > 1)
			{
				string elementType = col[0].Type;
				for (int i = col.Count - 1 ; i >= 0 ; i -= 1)
				{
					PatternInstanceElement elem = col[i];
					if ((elementType == WidgetElementTypes.FILTER && elem.Type != WidgetElementTypes.FILTER) ||
						(elementType != WidgetElementTypes.FILTER && elem.Type == WidgetElementTypes.FILTER))
					{
						col.RemoveAt(i);
					}
				}
			}
			return col;
		}

		protected override PatternInstanceElement SelectSingleElementItem(string elementId, string itemName)
		{
            return InstanceHelper.SelectSingleElementItem(BasePart, elementId, itemName);
		}

		/// <summary>
		/// Writes a value chosen on the page back onto the filter. Collection filters parse value1
		/// as JSON in the filter's data type. Date and DateTime filters parse value1, and value2
		/// for ranges, into date values. Other "Value" filters store value1 as text, and anything
		/// else is treated as a range using both values. An unknown filter id changes nothing, and
		/// the result is true in every case.
		/// </summary>
		private bool SetFilterValue(string filterId, string value1, string value2)
		{
			PatternInstanceElement filterElement = SelectSingleElement(filterId);
			if (filterElement != null)
			{
				IgnoreNextRefreshView();
				string filterType = filterElement.Attributes.GetPropertyValue<string>("FilterType");
				string controlType = filterElement.Attributes.GetPropertyValue<string>("ControlType");
                string dataType = filterElement.Attributes.GetPropertyValue<string>("DataType");
				if (filterType == "Collection")
				{
					GenericJSONCollection collection = new GenericJSONCollection();
					GeneXusType dataTypeEnum = GenericHelper.DashboardFilterDataTypeToGeneXusType(dataType);
					collection.FromJSON(value1, dataTypeEnum);
					filterElement.Attributes.SetPropertyValue("Values", collection);
				}
				else if (dataType == "Date" || dataType == "DateTime")
				{
                    DateTime val1, val2;
                    QueryParameterValueDate valDate1 = null;
                    QueryParameterValueDate valDate2 = null;
					bool fmtFull;
                    DateTimeHelper.ConvertFromString(value1, out val1, out fmtFull);
                    valDate1 = new QueryParameterValueDate(val1, false, dataType == "Date");//If date, fractional portion won't be included in output format, so we don't need to check it
					// value2 is parsed only for ranges. For single-value calls it is the null
					// passed by M_jsManager_FilterValueSet.
					if (filterType == "Range")
					{
						DateTimeHelper.ConvertFromString(value2, out val2, out fmtFull);
						valDate2 = new QueryParameterValueDate(val2, false, dataType == "Date");
					}
					if (filterType == "Value")
						filterElement.Attributes.SetPropertyValue("ValueDate", valDate1);
					else //Range
					{
						filterElement.Attributes.SetPropertyValue("LowerValueDate", valDate1);
						filterElement.Attributes.SetPropertyValue("UpperValueDate", valDate2);
					}
				}
				else if (filterType == "Value")
				{
					filterElement.Attributes.SetPropertyValue("Value", value1);
				}
				else //Range
				{
					filterElement.Attributes.SetPropertyValue("LowerValue", value1);
					filterElement.Attributes.SetPropertyValue("UpperValue", value2);
				}
			}
			return true;
		}

		/// <summary>
		/// Persists the frame state reported by the page. An unknown widget id is ignored, and the
		/// result is always true.
		/// </summary>
		private bool SetFrameCollapsed(string widgetId, bool collapsed)
		{
			PatternInstanceElement widgetElement = SelectSingleElement(widgetId);
			if (widgetElement != null)
			{
				IgnoreNextRefreshView();
				widgetElement.Attributes.SetPropertyValue("FrameCollapsed", collapsed);
			}
			return true;
		}

		/// <summary>
		/// Counts how many Parameters entries across all widgets name each filter. For example, two
		/// widgets that both list "Country" give Country = 2.
		/// </summary>
		private Dictionary<string, int> GetFilterReferences()
		{
			Dictionary<string, int> filterReferences = new Dictionary<string, int>();
			foreach (PatternInstanceElement queryWidget in AllWidgets)
			{
				GenericJSONCollection parameters = queryWidget.Attributes.GetPropertyValue<GenericJSONCollection>("Parameters");
				if (parameters != null)
				{
					foreach (string refFilter in parameters.List)
					{
						if (filterReferences.ContainsKey(refFilter))
						{
							filterReferences[refFilter]++;
						}
						else
						{
							filterReferences.Add(refFilter, 1);
						}
					}
				}
			}
			return filterReferences;
		}

		/// <summary>
		/// Adds to the deletion the filters referenced by the widgets being deleted, but only when
		/// the filter is found by name, is not marked Modified, is not already listed, and has at
		/// most one reference in total. For example, if "Country" is used by widgets A and B,
		/// deleting A keeps it, because its count is 2, and deleting both A and B also keeps it.
		/// </summary>
		protected override void DeleteSelectedElements_AddExtraElement(IList<PatternInstanceElement> elementsToDelete)
		{
			Dictionary<string, int> filterReferences = GetFilterReferences();
			List<string> allReferencedFilters = new List<string>();
			foreach (PatternInstanceElement queryWidget in elementsToDelete)
			{
				GenericJSONCollection parameters = queryWidget.Attributes.GetPropertyValue<GenericJSONCollection>("Parameters");
				if (parameters != null)
				{
					foreach (string refFilter in parameters.List)
					{
						if (allReferencedFilters.IndexOf(refFilter.ToString()) < 0)
						{
							allReferencedFilters.Add(refFilter.ToString());
						}
					}
				}
			}
			foreach (string filter in allReferencedFilters)
			{
				PatternInstanceElement filterElement = InstanceHelper.SelectFilterByName(BasePart, filter);
				if (filterElement != null && !filterElement.Attributes.GetPropertyValue<bool>("Modified") &&
					elementsToDelete.IndexOf(filterElement) < 0 && filterReferences[filter] <= 1)
				{
					elementsToDelete.Add(filterElement);
				}
			}
		}

		/// <summary>
		/// The single-value form passes null as the second value, which SetFilterValue reads only
		/// for ranges.
		/// </summary>
		private void M_jsManager_FilterValueSet(string filterId, string filterValue)
		{
			SetFilterValue(filterId, filterValue, null);
		}

		private void M_jsManager_FilterValuesSet(string filterId, string filterValue1, string filterValue2)
		{
			SetFilterValue(filterId, filterValue1, filterValue2);
		}

		private void M_jsManager_FrameCollapsedSet(string widgetId, bool collapsed)
		{
			SetFrameCollapsed(widgetId, collapsed);
		}

        /// <summary>
        /// Routes query viewer messages by the XML prefix at position 0. Expand and collapse share
        /// one handler because both carry the item's full value list, and text matching no prefix
        /// is ignored.
        /// </summary>
        private void M_jsManager_TextSent(string controlName, string text)
        {
            if (text.IndexOf("<DATA event=\"DragAndDrop\" name=") == 0)
            {
                ProcessQueryViewerDragDropEvent(controlName, text);
            }
            else if (text.IndexOf("<DATA event=\"ItemExpand\"") == 0)
            {
                ProcessQueryViewerItemExpandCollapseEvent(controlName, text);
            }
            else if (text.IndexOf("<DATA event=\"ItemCollapse\"") == 0)
            {
                ProcessQueryViewerItemExpandCollapseEvent(controlName, text);
            }
            else if (text.IndexOf("<DATA event=\"FilterChanged\"") == 0)
            {
                ProcessQueryViewerFilterChangedEvent(controlName, text);
			}
			else if (text.IndexOf("<DATA event=\"OrderChanged\"") == 0)
			{
				ProcessQueryViewerOrderChangedEvent(controlName, text);
			}
			else if (text.IndexOf("<DATA event=\"SubtotalsChanged\"") == 0)
			{
				ProcessQueryViewerSubtotalsChangedEvent(controlName, text);
			}
        }

        /// <summary>
        /// The query viewer control name is "QueryViewer" followed by the element id, so
        /// "QueryViewer12" resolves items of element "12". Every occurrence of "QueryViewer" is
        /// removed.
        /// </summary>
        private PatternInstanceElement GetElementItem(string controlName, string itemName)
        {
            string elementId = controlName.Replace("QueryViewer", "");
            return InstanceHelper.SelectSingleElementItem(BasePart, elementId, itemName);
        }

        /// <summary>
        /// Parses the item's DataType name case-insensitively into the type enum. Enum.Parse throws
        /// when the name is not a member.
        /// </summary>
        private GenericJSONCollection ValuesJSONToGenericJSONCollection(PatternInstanceElement elementItem, string jsonValues)
        {
            string dataTypeName = elementItem.Attributes.GetPropertyValue<string>("DataType");
            GeneXusType dataType = (GeneXusType)Enum.Parse(typeof(GeneXusType), dataTypeName, true);
            return new GenericJSONCollection(jsonValues, dataType);
        }

        /// <summary>
        /// Maps the page's axis names to property values: rows becomes Rows, columns becomes
        /// Columns, filters becomes Pages, and anything else becomes Hidden. It writes only when
        /// the axis actually changes.
        /// </summary>
        private void ProcessQueryViewerDragDropEvent(string controlName, string xml)
        {
            string itemName, axis;
            GenericHelper.ProcessDragAndDropXML(xml, out itemName, out axis);
            PatternInstanceElement elementItem = GetElementItem(controlName, itemName);
            string oldAxis = elementItem.Attributes.GetPropertyValue<string>("Axis");
            string newAxis;
            switch (axis)
            {
                case "rows":
                    newAxis = "Rows";
                    break;
                case "columns":
                    newAxis = "Columns";
                    break;
                case "filters":
                    newAxis = "Pages";
                    break;
                default:
                    newAxis = "Hidden";
                    break;
            }
            if (oldAxis != newAxis)
            {
                IgnoreNextRefreshView();
                elementItem.Attributes.SetPropertyValue("Axis", newAxis);
            }
        }

        /// <summary>
        /// Compares the stored collection, serialized to JSON, with the incoming list. On any
        /// difference it switches the item to "Expand some values" and stores the new list.
        /// </summary>
        private void ProcessQueryViewerItemExpandCollapseEvent(string controlName, string xml)
        {
            string itemName, allValues;
            GenericHelper.ProcessExpandCollapseXML(xml, out itemName, out allValues);
            PatternInstanceElement elementItem = GetElementItem(controlName, itemName);
            if (elementItem.Attributes.GetPropertyValue<GenericJSONCollection>("ExpandCollapseValues").ToJSON() != allValues)
            {
                IgnoreNextRefreshView();
                elementItem.Attributes.SetPropertyValue("ExpandCollapseType", "Expand some values");
                elementItem.Attributes.SetPropertyValue("ExpandCollapseValues", ValuesJSONToGenericJSONCollection(elementItem, allValues));
            }
        }

        /// <summary>
        /// Writes only when the incoming value list differs from the stored JSON, and then switches
        /// the item to "Show some values".
        /// </summary>
        private void ProcessQueryViewerFilterChangedEvent(string controlName, string xml)
        {
            string itemName, values;
            GenericHelper.ProcessFilterChangedXML(xml, out itemName, out values);
            PatternInstanceElement elementItem = GetElementItem(controlName, itemName);
            if (elementItem.Attributes.GetPropertyValue<GenericJSONCollection>("FilterValues").ToJSON() != values)
            {
                IgnoreNextRefreshView();
                elementItem.Attributes.SetPropertyValue("FilterType", "Show some values");
                elementItem.Attributes.SetPropertyValue("FilterValues", ValuesJSONToGenericJSONCollection(elementItem, values));
            }
        }

        /// <summary>
        /// ConvertOrderTypeAndValues derives the new order type and value list from the page's
        /// values and the old state. A Custom order is rewritten even when the type is unchanged,
        /// because its values can change. Non-Custom orders update only OrderType, and Custom
        /// orders update only OrderValues.
        /// </summary>
        private void ProcessQueryViewerOrderChangedEvent(string controlName, string xml)
        {
            string itemName, newValues;
            GenericHelper.ProcessOrderChangedXML(xml, out itemName, out newValues);
            PatternInstanceElement elementItem = GetElementItem(controlName, itemName);
            QueryElementOrderType oldType = GenericHelper.DashboardOrderTypeToQueryElementOrderType(elementItem.Attributes.GetPropertyValue<string>("OrderType"));
            string oldValues = elementItem.Attributes.GetPropertyValue<GenericJSONCollection>("OrderValues").ToJSON();

            QueryElementOrderType newType;
            string otherValues;
            GenericHelper.ConvertOrderTypeAndValues(newValues, oldType, oldValues, out newType, out otherValues);
            if (oldType != newType || oldType == QueryElementOrderType.Custom)
            {
                IgnoreNextRefreshView();

                if (oldType != QueryElementOrderType.Custom)
                {
                    elementItem.Attributes.SetPropertyValue("OrderType", GenericHelper.QueryElementOrderTypeToDashboardOrderType(newType));
                }
                else
                {
                    elementItem.Attributes.SetPropertyValue("OrderValues", ValuesJSONToGenericJSONCollection(elementItem, otherValues));
                }

                //Remove order from other items of the table (if any)
                PatternInstanceElement table = elementItem.Parent;
                // For table output, every sibling item's OrderType is reset to "None", leaving
                // only this item ordered.
                if (table.Attributes.GetPropertyValue<string>("OutputType") == OutputTypeElementType.TABLE)
                {
                    foreach (PatternInstanceElement child in table.Children)
                    {
                        if (child != elementItem)
                        {
                            child.Attributes.SetPropertyValue("OrderType", "None");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The page sends "true" for shown subtotals. That becomes "Yes", and any other value
        /// becomes "Hidden". It writes only on change.
        /// </summary>
        private void ProcessQueryViewerSubtotalsChangedEvent(string controlName, string xml)
        {
            string itemName, newValue;
            GenericHelper.ProcessSubtotalsChangedXML(xml, out itemName, out newValue);
            PatternInstanceElement elementItem = GetElementItem(controlName, itemName);
            string oldValue = elementItem.Attributes.GetPropertyValue<string>("Subtotals");
            string realNewValue = (newValue == "true") ? "Yes" : "Hidden";
            if (oldValue != realNewValue)
            {
                IgnoreNextRefreshView();
                elementItem.Attributes.SetPropertyValue("Subtotals", realNewValue);
            }
        }

        /// <summary>
        /// Accepts the same two object kinds that SelectObject offers for Object widgets.
        /// </summary>
        protected override bool IsValidObjectForDrop(object kbObj)
        {
            return (kbObj is QueryObject || kbObj is DataProvider);
        }

        #region Properties

        protected override object GetWidgetProperties(PatternInstanceElement element)
        {
            return new WidgetProperties(element);
        }

        #endregion

        #region Refresh View

        /// <summary>
        /// Yields "Japanese" only when the current UI culture is exactly "ja-JP". Otherwise it is
        /// empty, and PostData sends "LANGUAGE=" with no value.
        /// </summary>
        protected string PostData_Language
        {
            get
            {
                var culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
                if (culture == "ja-JP")
                {
                    return "Japanese";
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds the form body posted to the editor page. Only the spec is URL-encoded, and the
        /// boolean is lowercased, for example
        /// "DASHBOARDSPEC=...&amp;RETURNSAMPLEDATA=false&amp;LANGUAGE=&amp;WIDGETSEXPANDED=...".
        /// The first call also triggers the data store check in ReturnSampleData.
        /// </summary>
        private string PostData(string dashboardSpec)
		{
			bool returnSampleData = ReturnSampleData();
			return "DASHBOARDSPEC=" + GXUtil.UrlEncode(dashboardSpec) +
                "&RETURNSAMPLEDATA=" + returnSampleData.ToString().ToLower() +
                "&LANGUAGE=" + PostData_Language +
                "&WIDGETSEXPANDED=" + base.WidgetsExpandedJS;
        }

        /// <summary>
        /// Skips reloading when the control is already loaded and the freshly serialized spec
        /// equals the last posted one, unless forceLoad is set. When Initialize returns true,
        /// navigation is stored and happens in WebServerHelper_EndInitialize. Otherwise it
        /// navigates immediately.
        /// </summary>
        public override void LoadWebBrowserControl(bool forceLoad)
		{
			string dashboardSpec = JsonHelper.DashboardToJson(BasePart.RootElement);
			if (forceLoad || !m_controlLoaded || dashboardSpec != m_lastDashboardSpec)
			{
				if (WebServerHelper.Initialize(Instance.KB))
				{
					m_urlToNavigate = WebServerHelper.VirtualUrl(EDITOR_URL);
					m_dashboardSpecToNavigate = dashboardSpec;
				}
				else
				{
					Navigate(WebServerHelper.VirtualUrl(EDITOR_URL), dashboardSpec);
				}
			}
        }

		/// <summary>
		/// An empty spec loads the URL without post data and leaves m_lastDashboardSpec unchanged.
		/// A non-empty spec is posted as a urlencoded form and recorded for the change check. The
		/// control counts as loaded in both cases.
		/// </summary>
		protected void Navigate(string url, string dashboardSpec)
		{
			if (dashboardSpec == "")
			{
				chromiumBrowser.LoadUrl(url, "");
			}
			else
			{
				chromiumBrowser.LoadUrl(url, PostData(dashboardSpec), "Content-Type: application/x-www-form-urlencoded");
				m_lastDashboardSpec = dashboardSpec;
			}
			m_controlLoaded = true;
		}

		/// <summary>
		/// Returns false for element types that have no entry in RefreshViewMap, so the caller
		/// learns that nothing was refreshed.
		/// </summary>
		protected override bool RefreshViewFrom(PatternInstanceElement from)
		{
			Action<PatternInstanceElement> action;
			if (!RefreshViewMap.TryGetValue(from.Type, out action))
				return false;
			action(from);
			return true;
		}

		/// <summary>
		/// Built once. Object, Image, Button and TextBlock share the no-filter widget refresh, all
		/// three table types share RefreshTable, and an object element refreshes its parent widget.
		/// </summary>
		private IDictionary<string, Action<PatternInstanceElement>> RefreshViewMap
		{
			get
			{
				if (m_RefreshViewMap == null)
				{
					m_RefreshViewMap = new Dictionary<string, Action<PatternInstanceElement>>();
					m_RefreshViewMap.Add(WidgetElementTypes.OBJECT_ELEMENT, RefreshObjectElement);
					m_RefreshViewMap.Add(WidgetElementTypes.OBJECT, RefreshWidgetNoFilter);
					m_RefreshViewMap.Add(WidgetElementTypes.FILTER, RefreshWidgetFilter);
					m_RefreshViewMap.Add(WidgetElementTypes.IMAGE, RefreshWidgetNoFilter);
					m_RefreshViewMap.Add(WidgetElementTypes.BUTTON, RefreshWidgetNoFilter);
					m_RefreshViewMap.Add(WidgetElementTypes.TEXT_BLOCK, RefreshWidgetNoFilter);
					m_RefreshViewMap.Add(WidgetElementTypes.ROW, RefreshRow);
					m_RefreshViewMap.Add(WidgetElementTypes.CELL, RefreshCell);
					m_RefreshViewMap.Add(WidgetElementTypes.TABLE, RefreshTable);
					m_RefreshViewMap.Add(WidgetElementTypes.MAIN_TABLE, RefreshTable);
					m_RefreshViewMap.Add(WidgetElementTypes.FILTERS_TABLE, RefreshTable);
					m_RefreshViewMap.Add(WidgetElementTypes.LAYOUT, RefreshLayout);
					m_RefreshViewMap.Add(WidgetElementTypes.DASHBOARD, RefreshDashboard);
				}
				return m_RefreshViewMap;
			}
		}

		/// <summary>
		/// An object element's Parent is its widget, which is refreshed as a whole.
		/// </summary>
		private void RefreshObjectElement(PatternInstanceElement objectElement)
		{
			RefreshWidget(objectElement.Parent, false);
		}

		private void RefreshWidgetNoFilter(PatternInstanceElement from)
		{
			RefreshWidget(from, false);
		}

		/// <summary>
		/// Filters may rebuild their lookup query first and are marked Modified, which
		/// DeleteSelectedElements_AddExtraElement checks before removing filters as a side effect.
		/// refreshFilterValues is true only when the filter query was created or its key changed.
		/// </summary>
		private void RefreshWidgetFilter(PatternInstanceElement from)
		{
			bool refreshFilterValues = false;

			if (from.Type == WidgetElementTypes.FILTER)
			{
				refreshFilterValues = UpdateFilterQueryIfNecessary(from);
				from.Attributes.SilentSetPropertyValue("Modified", true);
			}

			RefreshWidget(from, refreshFilterValues);
		}
		
		/// <summary>
		/// A filter is dynamic when its ControlDynamic property is true, as AddAttributesCommand
		/// sets for attribute-based combo boxes.
		/// </summary>
		private bool IsDynamicFilter(PatternInstanceElement filter)
		{
			return filter.Attributes.GetPropertyValue<bool>("ControlDynamic");
		}

		/// <summary>
		/// For dynamic filters, a missing query is registered with an empty key, which forces an
		/// update. Otherwise the stored key is compared. When the rebuilt query changes, the new
		/// key, the viewer XML and the SQL sentence cache are all updated. The return tells whether
		/// an update was attempted, not whether anything changed. Non-dynamic filters have their
		/// query entry removed and return false.
		/// </summary>
		private bool UpdateFilterQueryIfNecessary(PatternInstanceElement filter)
		{
            string filterKey = InstanceHelper.GetFilterKey(filter);

            if (IsDynamicFilter(filter))
            {
                bool updateFilterQuery;
                if (!InstanceHelper.FilterQueriesContainsKey(Instance, filterKey))
                {
                    InstanceHelper.FilterQueriesAdd(Instance, filterKey, new FilterQueryKey("", "", false, ""), new QueryObject(filter.InstancePart.Model));
                    updateFilterQuery = true;
                }
                else
                {
                    updateFilterQuery = CheckUpdateFilterQuery(filter, filterKey);
                }
                if (updateFilterQuery)
                {
                    QueryObject filterQuery;
                    InstanceHelper.TryGetFilterQuery(Instance, filterKey, out filterQuery);
                    bool changed = InstanceHelper.UpdateFilterQuery(filter, filterQuery);
                    if (changed)
                    {
                        FilterQueryKey queryKey;
                        InstanceHelper.TryGetFilterQueryKey(Instance, filterKey, out queryKey);
                        InstanceHelper.UpdateQueryKey(filter, queryKey);
                        InstanceHelper.UpdateQueryViewerXMLs(new List<KBObject>() { filterQuery });
                        InstanceHelper.UpdateSQLSentenceCache(filterQuery, filter);
                    }
                }
                return updateFilterQuery;
            }
            InstanceHelper.FilterQueriesRemove(Instance, filterKey);
            return false;
        }

        /// <summary>
        /// An update is needed when no key is stored or when any of the four key parts differs. For
        /// example, switching the values attribute from one attribute to another changes
        /// ItemValuesAttributeName and yields true.
        /// </summary>
        private bool CheckUpdateFilterQuery(PatternInstanceElement filter, string filterKey)
        {
            string itemValuesAttributeName;
            string itemDescriptionsAttributeName;
            bool sortDescriptions;
            string conditions;
            InstanceHelper.GetQueryKeyElements(filter, out itemValuesAttributeName, out itemDescriptionsAttributeName, out sortDescriptions, out conditions);
            FilterQueryKey query;
            bool update = !InstanceHelper.TryGetFilterQueryKey(Instance, filterKey, out query);
            return (update || query.ItemValuesAttributeName != itemValuesAttributeName || query.ItemDescriptionsAttributeName != itemDescriptionsAttributeName || query.SortDescriptions != sortDescriptions || query.Conditions != conditions);
        }

        /// <summary>
        /// Every widget kind is sent to the page under the single WIDGET type, serialized by
        /// WidgetToJson.
        /// </summary>
        private void RefreshWidget(PatternInstanceElement widget, bool refreshFilterValues)
        {
            RefreshElement(widget, WidgetElementTypes.WIDGET, refreshFilterValues, JsonHelper.WidgetToJson);
		}

		private void RefreshCell(PatternInstanceElement cell)
		{
            RefreshElement(cell, WidgetElementTypes.CELL, false, JsonHelper.CellToJson);
		}

		private void RefreshRow(PatternInstanceElement row)
		{
            RefreshElement(row, WidgetElementTypes.ROW, false, JsonHelper.RowToJson);
        }

		private void RefreshTable(PatternInstanceElement table)
		{
            RefreshElement(table, WidgetElementTypes.TABLE, false, JsonHelper.TableToJson);
        }

        /// <summary>
        /// The JSON is escaped by SubstituteStringSpecialChars before being placed inside a
        /// single-quoted JavaScript string literal, while the id and type are inserted as they are.
        /// The script is run asynchronously, and no result is read.
        /// </summary>
        private void RefreshElement(PatternInstanceElement elem, string elemType, bool refreshFilterValues, Func<PatternInstanceElement, bool, string> elemToJson)
        {
            string elemId = GetElementId(elem);
            string elemJson = elemToJson(elem, refreshFilterValues);
            chromiumBrowser.ExecuteJavaScriptAsync($"UpdateDashboardEditorElement('{elemId}','{elemType}','{GenericHelper.SubstituteStringSpecialChars(elemJson)}')");
        }

        private void RefreshLayout(PatternInstanceElement layout)
        {
            //Table row 1 (mainTable/filtersTable) is always expanded so we refresh it as if it wasn't collapsed
            RefreshTable(layout.Children[0]);
            // The layout must have at least two children. The second one is refreshed the same way
            // as the first.
            RefreshTable(layout.Children[1]);
        }

        /// <summary>
        /// A dashboard-level change attempts a full reload, which LoadWebBrowserControl performs
        /// only if the serialized spec differs from the last one posted.
        /// </summary>
        private void RefreshDashboard(PatternInstanceElement dashboard)
        {
            LoadWebBrowserControl(false);
        }

        /// <summary>
        /// The main and filters tables are always special. A plain Table is special only in
        /// non-Free layouts, when the table three levels up (Table to Cell to Row to Table) is
        /// special, checked recursively. For example, in "Two columns",
        /// MainTable/Row[1]/Cell[1]/Table is special. In a Free layout, no nested table is.
        /// </summary>
        private bool IsSpecialTable(PatternInstanceElement element)
        {
            if (element.Type == WidgetElementTypes.MAIN_TABLE || element.Type == WidgetElementTypes.FILTERS_TABLE)
            {
                return true;
            }
            else if (element.Type == WidgetElementTypes.TABLE)
            {
                if (BasePart.SelectSingleElement("//Dashboard").Attributes.GetPropertyValue<DashboardLayoutType>("MainTableLayout").LayoutType == "Free")
                    return false;
                else
                    return IsSpecialTable(element.Parent.Parent.Parent);
            }
            return false;
        }

        /// <summary>
        /// Every Object element in the part, found with a descendant XPath and filtered by
        /// AllWidgetsMain.
        /// </summary>
        private List<PatternInstanceElement> AllObjects
        {
            get 
            {
                string xPath = string.Format("//{0}", WidgetElementTypes.OBJECT);
                return AllWidgetsMain(xPath);
            }
        }

		/// <summary>
		/// Every Filter element, dynamic or not. GetKBObjects checks which ones are dynamic.
		/// </summary>
		private List<PatternInstanceElement> AllFilters
		{
			get
			{
				string xPath = string.Format("//{0}", WidgetElementTypes.FILTER);
				return AllWidgetsMain(xPath);
			}
		}

        /// <summary>
        /// Every Image element, whose images DeployImages publishes during OnInitialize.
        /// </summary>
        private List<PatternInstanceElement> AllImages
        {
            get
            {
                string xPath = string.Format("//{0}", WidgetElementTypes.IMAGE);
                return AllWidgetsMain(xPath);
            }
        }

        /// <summary>
        /// XPath union of the five widget types plus Table. Special tables are then removed by
        /// AllWidgetsMain.
        /// </summary>
        protected override List<PatternInstanceElement> AllWidgetsAndTables
        {
            get
            {
                //Special tables are handled by getting "Jalnora.Editors.BrowserLayout.BrowserLayoutEditor.AllWidgetsAndTables"
                string xPath = string.Format("//{0} | //{1} | //{2} | //{3} | //{4} | //{5}", WidgetElementTypes.OBJECT, WidgetElementTypes.FILTER, WidgetElementTypes.IMAGE, WidgetElementTypes.BUTTON, WidgetElementTypes.TEXT_BLOCK, WidgetElementTypes.TABLE);
                return AllWidgetsMain(xPath);
            }
        }

		/// <summary>
		/// Same union without Table. GetFilterReferences uses it to count filter references.
		/// </summary>
		private List<PatternInstanceElement> AllWidgets
		{
			get
			{
                //Special tables are handled by getting "Jalnora.Editors.BrowserLayout.BrowserLayoutEditor.AllWidgetsAndTables"
				string xPath = string.Format("//{0} | //{1} | //{2} | //{3} | //{4}", WidgetElementTypes.OBJECT, WidgetElementTypes.FILTER, WidgetElementTypes.IMAGE, WidgetElementTypes.BUTTON, WidgetElementTypes.TEXT_BLOCK);
				return AllWidgetsMain(xPath);
			}
		}

		/// <summary>
		/// Runs the XPath over the whole part and drops special tables. Non-table elements always
		/// pass, because IsSpecialTable returns false for them.
		/// </summary>
		private List<PatternInstanceElement> AllWidgetsMain(string xPath)
		{
			List<PatternInstanceElement> list = new List<PatternInstanceElement>();
			foreach (PatternInstanceElement widget in BasePart.SelectElements(xPath))
			{
                if (!IsSpecialTable(widget))
                {
					list.Add(widget);
                }
            }
			return list;
        }

		#endregion

		#region Outliner

		/// <summary>
		/// Each outliner node wraps the element together with this editor.
		/// </summary>
		public override Architecture.UI.Framework.Controls.IOutlinerItem GetOutlinerItem(PatternInstanceElement elem)
        {
            return new OutlinerItem(this, elem);
        }

        protected override PatternInstanceElement GetValidElement(PatternInstanceElement elem)
        {
            //If we select a dashboard part, also select its layout element (if it's not selected. If we get the element from the outliner it's already the layout element)
			if (elem.Type == WidgetElementTypes.DASHBOARD && elem.Children.Count > 0)
			{
                return elem.Children[0];
            }
            return elem;
        }

        /// <summary>
        /// Roots the outliner at the Layout element rather than at the Dashboard. This matches
        /// GetValidElement, which maps a Dashboard selection to its first child.
        /// </summary>
        protected override PatternInstanceElement RootElementForOutliner
        {
            get { return BasePart.SelectSingleElement("//Layout"); }
        }
        #endregion
        /// <summary>
        /// Paste state created by PasteElements_InitializeParents and passed through the base class
        /// as object, then cast back in each later paste step.
        /// </summary>
        private class PasteParents
        {
            public PatternInstanceElement mainTable;
            public PatternInstanceElement filtersTable;
            public string filtersPosition;
            public PasteParents()
            {
            }
        }
    }
}
