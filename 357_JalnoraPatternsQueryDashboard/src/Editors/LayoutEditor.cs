/*
 * Hosts the browser-based layout editor for a query dashboard pattern instance. The instance tree
 * (Layout, MainTable, FiltersTable, rows, cells, widgets) is serialized to JSON and posted to an
 * embedded Chromium page, and changes made in that page come back as QueryJavascriptManager
 * events. On initialization it builds the filter queries, updates object elements and query viewer
 * XML, and deploys images. Page loading depends on the web server: LoadWebBrowserControl either
 * navigates at once or stores the target so the EndInitialize handler can navigate later. Later
 * edits refresh single elements through RefreshViewMap, which sends a JSON fragment plus any CSS
 * rules not yet sent, tracked in m_themeClassReferences.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Collections;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.Language.Descriptors;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Controls;
using Jalnora.Common.Diagnostics;
using Jalnora.Editors.Common;
using Jalnora.Editors.BrowserLayout;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Descriptors;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Collections;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Descriptors;
using Jalnora.GXplorer.Common.Handlers;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.HelperFiles;
using Jalnora.GXplorer.Common.Language;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Controls;
using Jalnora.Patterns.QueryDashboard.Helpers;
using Jalnora.Patterns.QueryDashboard.Resources;
using Jalnora.Patterns.QueryDashboard.Resolvers;
using Jalnora.Patterns.QueryDashboard.CustomTypes;
using Jalnora.Udm.Framework;

using GeneXus.Utils;

using ChromiumBrowser;

namespace Jalnora.Patterns.QueryDashboard.Editors
{
	/// <summary>
	/// Layout editor for the dashboard pattern; through IToolboxItemsDescriptor it also supplies
	/// the toolbox categories built in AddCategories.
	/// </summary>
	public class LayoutEditor : BrowserLayoutEditor, IToolboxItemsDescriptor
	{
		/// <summary>
		/// Page loaded into the browser, turned into a full address by WebServerHelper.VirtualUrl
		/// before navigation.
		/// </summary>
		const string EDITOR_URL = "dashboardeditor.aspx";
		/// <summary>
		/// Lookups shared by one paste operation: PasteElements_InitializeParents fills this once,
		/// and the base class hands it back as a plain object to the other PasteElements_ hooks,
		/// which cast it back.
		/// </summary>
		private class PasteParents
		{
			public PatternInstanceElement mainTable;
			public PatternInstanceElement filtersTable;
			public string filtersPosition;
		};
		
		/// <summary>
		/// Subscribes to the static WebServerHelper events, which hold a reference to this editor
		/// until Release removes the handlers.
		/// </summary>
		public LayoutEditor()
		{
			Jalnora.GXplorer.Common.Helpers.WebServerHelper.StartInitialize += new Jalnora.GXplorer.Common.Helpers.WebServerHelper.StartInitializeEventHandler(WebServerHelper_StartInitialize);
			Jalnora.GXplorer.Common.Helpers.WebServerHelper.EndInitialize += new Jalnora.GXplorer.Common.Helpers.WebServerHelper.EndInitializeEventHandler(WebServerHelper_EndInitialize);

			AddCategories();
		}

		/// <summary>
		/// Spec most recently passed to Navigate; a later call with the same spec skips reloading
		/// the page unless loading is forced.
		/// </summary>
		private string m_lastDashboardSpec = "";
		/// <summary>
		/// Style class references passed to every JsonHelper serialization call; GetCssRules reads
		/// the keys and sets a value to true once that rule's CSS has been sent to the browser.
		/// </summary>
		private Dictionary<IStyleClassReference, bool> m_themeClassReferences = new Dictionary<IStyleClassReference, bool>();
		/// <summary>
		/// Order matters: BuildFilterQueries registers the filter queries that GetKBObjects later
		/// looks up through TryGetFilterQuery, so it must run before UpdateQueryViewerXMLs.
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
		/// Pushes the current dashboard parameters into the already loaded page each time the
		/// editor gets focus.
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			
			// Immediately send the dashboard parameters, as the LoadWebBrowserControl routine will not be called again later.
			string dashboardParametersJson = JsonHelper.ParametersToJson(ParametersElement());
			chromiumBrowser.ExecuteJavaScriptAsync("UpdateDashboardEditorParameters('" + dashboardParametersJson + "')");
		}

		/// <summary>
		/// Returns the first element named by ParametersKey found anywhere in the pattern part.
		/// </summary>
		private PatternInstanceElement ParametersElement()
		{
			string xPath = string.Format("//{0}", new object[] { GenericHelper.ParametersKey});
			return Instance.PatternPart.SelectSingleElement(xPath);
		}

		/// <summary>
		/// Subscribe and Desubscribe below cast the manager to QueryJavascriptManager, so any other
		/// type returned here would raise an InvalidCastException there.
		/// </summary>
		protected override JavascriptManager CreateObjectForScripting()
		{
			return new QueryJavascriptManager();
		}
		
		/// <summary>
		/// Routes the four browser-side notifications to the handlers near the end of this class;
		/// DesubscribeObjectForScription removes the same four.
		/// </summary>
		protected override void SubscribeObjectForScription(JavascriptManager jsManager)
		{
			base.SubscribeObjectForScription(jsManager);
			QueryJavascriptManager qjsManager = (QueryJavascriptManager)jsManager;
			qjsManager.FilterValueSet += M_jsManager_FilterValueSet;
			qjsManager.FilterValuesSet += M_jsManager_FilterValuesSet;
			qjsManager.FrameCollapsedSet += M_jsManager_FrameCollapsedSet;
			qjsManager.TextSent += M_jsManager_TextSent;
		}

		protected override void DesubscribeObjectForScription(JavascriptManager jsManager)
		{
			base.DesubscribeObjectForScription(jsManager);
			QueryJavascriptManager qjsManager = (QueryJavascriptManager)jsManager;
			qjsManager.FilterValueSet -= M_jsManager_FilterValueSet;
			qjsManager.FilterValuesSet -= M_jsManager_FilterValuesSet;
			qjsManager.FrameCollapsedSet -= M_jsManager_FrameCollapsedSet;
			qjsManager.TextSent -= M_jsManager_TextSent;
		}

		/// <summary>
		/// Undoes the constructor's static event subscriptions and the InstanceHelper registration
		/// made in OnInitialize.
		/// </summary>
		public override void Release()
		{
			base.Release();

			Jalnora.GXplorer.Common.Helpers.WebServerHelper.StartInitialize -= new Jalnora.GXplorer.Common.Helpers.WebServerHelper.StartInitializeEventHandler(WebServerHelper_StartInitialize);
			Jalnora.GXplorer.Common.Helpers.WebServerHelper.EndInitialize -= new Jalnora.GXplorer.Common.Helpers.WebServerHelper.EndInitializeEventHandler(WebServerHelper_EndInitialize);

			InstanceHelper.RemoveInstanceInfo(Instance);
		}

		/**********************************
		 *   INITIALIZATION               *
		 **********************************/
		private Guid m_feedbackDialogGuid;
		/// <summary>
		/// Opens a feedback dialog only when WebServerHelper.Initializing is false, and keeps its
		/// Guid so EndInitialize can close it.
		/// </summary>
		private void WebServerHelper_StartInitialize()
		{
			if(!Jalnora.GXplorer.Common.Helpers.WebServerHelper.Initializing)
				m_feedbackDialogGuid = UIServices.Environment.StartFeedbackDialog(Strings.StartingLayoutEditor);
		}

		/// <summary>
		/// Completes a navigation that LoadWebBrowserControl deferred, using the URL, CSS rules and
		/// force flag it stored in the m_*ToNavigate fields.
		/// </summary>
		private void WebServerHelper_EndInitialize(Jalnora.GXplorer.Common.Helpers.EndInitializeEventArgs e)
		{
			if (e.InitializationOK)
			{
				// The spec is serialized only now, from the current root element, so edits made
				// while the server was starting are included.
				string dashboardSpec = Jalnora.Patterns.QueryDashboard.Helpers.JsonHelper.DashboardToJson(null, BasePart.RootElement, m_themeClassReferences, true);
				Navigate(m_urlToNavigate, dashboardSpec, m_cssRulesToNavigate, m_forceLoad);
			}
			else
			{
				// The empty spec makes Navigate load the page with empty post data, which also
				// clears the editor's remembered spec.
				Navigate("about:blank", "", "", false);
				CommonServices.Output.AddErrorLine(Jalnora.GXplorer.Common.Helpers.WebServerHelper.InitializeErrorMessage());
				CommonServices.Output.Show();
			}

			// Closes the dialog whose Guid was saved by WebServerHelper_StartInitialize.
			if(m_feedbackDialogGuid != null)
			{
				UIServices.Environment.EndFeedbackDialog(m_feedbackDialogGuid);
			}
		}

		/// <summary>
		/// Runs InstanceHelper.UpdateObjectElements on every Object widget outside the special
		/// tables.
		/// </summary>
		private void UpdateObjectsElements()
		{
			foreach (PatternInstanceElement objectElement in AllObjects)
			{
				Jalnora.Patterns.QueryDashboard.Helpers.InstanceHelper.UpdateObjectElements(objectElement);
			}
		}

		/// <summary>
		/// Hands every Image widget outside the special tables to InstanceHelper.DeployImages.
		/// </summary>
		private void DeployImages()
		{
			Jalnora.Patterns.QueryDashboard.Helpers.InstanceHelper.DeployImages(AllImages);
		}

		/// <summary>
		/// Creates one query per dynamic filter, computes its SQL through BuildEventHandler, saves
		/// the queries only when at least one table was found, then registers them under a key
		/// derived from each query's name.
		/// </summary>
		private void BuildFilterQueries()
		{
			// build and initialize an empty filter query (with no filter expressions) for each dynamic filter
			var filterQueries = Jalnora.Patterns.QueryDashboard.Helpers.InstanceHelper.CreateFilterQueries(Instance, true);
			List<KBObject> expQuerySqlList = new List<KBObject>();
			expQuerySqlList.AddRange(filterQueries);
			int totalTables;
			BuildEventHandler buildEventHandler = new BuildEventHandler(Instance.Model);
			buildEventHandler.CalculateSQLSentences(expQuerySqlList, false, out totalTables);

			// save changes
			if (totalTables > 0)
			{
				// save query with fields
				Jalnora.Patterns.QueryDashboard.Helpers.InstanceHelper.SerializeFilterQueries(Instance as PatternInstance, filterQueries);
			}
			foreach (QueryObject filterQuery in filterQueries)
			{
				// for each query, add it to the dictionary with the attribute description as the key
				string filterAttDescription = filterQuery.Name.Substring(Instance.Name.Length + 1);
				// The key is the query name minus the instance name and one separator character;
				// for an instance named "Sales", "Sales_Country" gives "Country". A name shorter
				// than the instance name plus one character makes Substring throw
				// ArgumentOutOfRangeException. Each query is stored with a blank FilterQueryKey
				// (empty names and conditions, sorting off).
				Jalnora.Patterns.QueryDashboard.Helpers.InstanceHelper.FilterQueriesAdd(Instance, filterAttDescription, new FilterQueryKey("", "", false, ""), filterQuery);
			}
		}

		/// <summary>
		/// Collects the Query and DataProvider objects plus the dynamic filter queries, and passes
		/// them together to InstanceHelper.UpdateQueryViewerXMLs.
		/// </summary>
		private void UpdateQueryViewerXMLs()
		{
			List<KBObject> kbObjects;
			GetKBObjects(AllObjects, AllFilters, out kbObjects);
			Jalnora.Patterns.QueryDashboard.Helpers.InstanceHelper.UpdateQueryViewerXMLs(kbObjects);
		}

		/// <summary>
		/// Object elements that resolve to anything other than a Query or DataProvider are skipped.
		/// Each dynamic filter adds the query registered under its filter key, whatever
		/// TryGetFilterQuery reports.
		/// </summary>
		private void GetKBObjects(List<PatternInstanceElement> objects, List<PatternInstanceElement> filters, out List<KBObject> kbObjects)
		{
			kbObjects = new List<KBObject>();
			foreach (PatternInstanceElement objectElement in objects)
			{
				KBObject kbObject = ResolverHelper.GetKBObject(objectElement);
				if(kbObject != null)
				{
					if(kbObject is QueryObject || kbObject is DataProvider)
						kbObjects.Add(kbObject);
				}
			}
			foreach (PatternInstanceElement filterElement in filters)
			{
				if(IsDynamicFilter(filterElement))
				{
					string filterKey = InstanceHelper.GetFilterKey(filterElement);
					QueryObject filterQuery;
					InstanceHelper.TryGetFilterQuery(Instance, filterKey, out filterQuery);
					kbObjects.Add(filterQuery);
				}
			}
		}

		/*****************************************
		 *   OVERRIDEN HANDLERS (EXTERNAL EVENTS)*
		 *****************************************/
		protected override string KBObjectElementType
		{ get { return GenericHelper.ObjectKey; } }

		/// <summary>
		/// Attributes dropped on the layout are handled as filter elements.
		/// </summary>
		protected override string AttributeElementType
		{ get { return GenericHelper.FilterKey; } }

		/// <summary>
		/// Both InstanceHelper routines run every time, because their results are stored in
		/// separate variables before the || is evaluated, so short-circuiting cannot skip the
		/// second one; a message box tells the user whether either one changed the instance.
		/// </summary>
		protected override void FixInstance(PatternBase instance)
		{
			bool fixed_element_ids = InstanceHelper.FixElementIds(instance);
			// for some reason, instances with just one table in layout (and nested inside outer cell) become empty, basically cleans mainTable
			// so instance being "empty" is basically a symptom of that problem
			bool fixed_empty_cells = InstanceHelper.FixEmptyCells(instance);
			// => fix all instances for those buggy generated ones
			if (fixed_element_ids || fixed_empty_cells)
			{
				MessageBox.Show("Instance fixed. Please save and close it.");
			}
			else
			{
				MessageBox.Show("No fix needed.");
			}
		}

		/// <summary>
		/// Redirects drops that land outside the right area: a filter dropped outside the filters
		/// table goes to the next free filters table cell, and any other element dropped outside
		/// the main table goes to the next main table cell. In non-Free layouts the main table's
		/// content sits in an inner table: "Two columns" and "Three columns" use
		/// Row[1]/Cell[1]/Table, and every other non-Free layout uses Row[2]/Cell[1]/Table.
		/// </summary>
		protected override void GetTargetCellAndPosition(string elementType, string target, out PatternInstanceElement targetCell, ref string position)
		{
			if (elementType == GenericHelper.FilterKey && !DescendantOfFiltersTable(target))
			{
				PatternInstanceElement filtersTable = BasePart.SelectSingleElement("//FiltersTable");
				InstanceHelper.NextFiltersTableCell(filtersTable, out targetCell, out position);
				return;
			}
			else if (elementType != GenericHelper.FilterKey && !DescendantOfMainTable(target))
			{
				string layoutType = BasePart.SelectSingleElement("//Layout").Attributes.GetPropertyValue<DashboardLayoutType>("MainTableLayout").LayoutType;
				PatternInstanceElement mainTable = BasePart.SelectSingleElement("//MainTable");
				if (layoutType != "Free")
				{
					if (layoutType == "Two columns" || layoutType == "Three columns")
						mainTable = BasePart.SelectSingleElement(mainTable.InternalPath + "/Row[1]/Cell[1]/Table");
					else
						mainTable = BasePart.SelectSingleElement(mainTable.InternalPath + "/Row[2]/Cell[1]/Table");
				}
				InstanceHelper.NextMainTableCell(mainTable, out targetCell, out position);
				return;
			}
			// Drops already inside the correct table keep the incoming position and resolve the
			// target cell by its element id.
			targetCell = SelectSingleElementIdSafe(target);
		}

		// When adding a widget to the layout, it's really easy to use a "programmatic" position. For instance, it always uses "Bottom", followed by "Bottom", then "Bottom"...
		protected override bool AddKBObjectsCommand(IList<KBObject> kbObjects, string position, PatternInstanceElement targetCell)
		{
			// Once a later object turns "Inside" into "Bottom", position stays "Bottom" for the
			// rest of the loop; three objects dropped "Inside" a cell give Inside, Bottom, Bottom.
			for (int i = 0; i < kbObjects.Count; i++)
			{
				KBObject kbObject = kbObjects[i];

				// if position == "Inside", it's the cell because of the row
				if (i > 0 && position == "Inside")
					position = "Bottom";

				// create Object
				Dictionary<string, object> properties = new Dictionary<string, object>();
				properties.Add(GenericHelper.ObjectKey, kbObject);
				InstanceHelper.AddElement(GenericHelper.ObjectKey, position, targetCell, properties);
			}
			return true;
		}

		// When adding a filter to the layout, it's really easy to use a "programmatic" position. For instance, it always uses "Bottom", followed by "Bottom", then "Bottom"...
		protected override bool AddAttributesCommand(IList<Genexus.Common.Objects.Attribute> attributes, string position, PatternInstanceElement targetCell)
		{
			// Each attribute becomes a dynamic combo-box filter. Item values come from the
			// attribute itself and item descriptions from its description attribute, or from the
			// attribute again when GetDescriptionAttribute returns null. The "Inside" to "Bottom"
			// switch works as in AddKBObjectsCommand.
			for (int i = 0; i < attributes.Count; i++)
			{
				Genexus.Common.Objects.Attribute attribute = attributes[i];

				// if position == "Inside", it's the cell because of the row
				if (i > 0 && position == "Inside")
					position = "Bottom";

				// create Filter
				Dictionary<string, object> properties = new Dictionary<string, object>();
				properties.Add(GenericHelper.NameKey, attribute.Name);
				properties.Add(GenericHelper.DataTypeKey, DataTypeEditor.GeneXusTypeToDataType(GenericHelper.GetAttributeDataType(attribute)));
				Genexus.Common.Objects.Attribute attDescription = InstanceHelper.GetDescriptionAttribute(attribute);
				if(attDescription == null)
				{
					attDescription = attribute;
				}
				properties.Add(GenericHelper.ControlDynamicKey, true);
				properties.Add(GenericHelper.ControlTypeKey, "Combo box");
				properties.Add(GenericHelper.ControlItemValuesKey, new ControlAttVarReference(attribute));
				properties.Add(GenericHelper.ControlItemDescriptionsKey, new ControlAttVarReference(attDescription));
				InstanceHelper.AddFilter(BasePart, properties, true, targetCell, position);
			}

			return true;
		}

		/// <summary>
		/// Objects and images need a KB object picked in a dialog (SelectObject) before
		/// AddElementCommand runs; text blocks, buttons and tables are created without one.
		/// </summary>
		protected override bool NeedsSelectObject(string elementType)
		{
			return elementType == GenericHelper.ObjectKey || elementType == GenericHelper.ImageKey;
		}

		/// <summary>
		/// Limits the picker to Query and DataProvider objects, or to Image objects for any other
		/// element type, and adds only descriptors that KBObjectDescriptor.Get actually returns.
		/// </summary>
		protected override object SelectObject(string elementType)
		{
			// select object dialog
			SelectObjectOptions options = new SelectObjectOptions();
			KBObjectDescriptor kbObjectDescriptor;
			if (elementType == GenericHelper.ObjectKey)
			{
				kbObjectDescriptor = KBObjectDescriptor.Get(Genexus.Common.ObjClass.Query);
				if (kbObjectDescriptor != null)
					options.ObjectTypes.Add(kbObjectDescriptor);
				kbObjectDescriptor = KBObjectDescriptor.Get(Genexus.Common.ObjClass.DataProvider);
				if (kbObjectDescriptor != null)
					options.ObjectTypes.Add(kbObjectDescriptor);
			}
			else // image
			{
				kbObjectDescriptor = KBObjectDescriptor.Get(Genexus.Common.ObjClass.Image);
				if (kbObjectDescriptor != null)
					options.ObjectTypes.Add(kbObjectDescriptor);
			}
			// must be on the main thread (select object dialog)
			KBObject kbo = null;
			// Control.Invoke is synchronous, so kbo holds the dialog's result before the return
			// below reads it.
			Invoke(new MethodInvoker(()=>
			{
				kbo = UIServices.SelectObjectDialog.SelectObject(options);
			}));
			return kbo;
		}

		/// <summary>
		/// Object and image elements receive the picked KB object, text blocks and buttons receive
		/// a default caption, and other types such as tables start with no properties.
		/// </summary>
		protected override bool AddElementCommand(string elementType, object selectedObject, string position, PatternInstanceElement targetCell)
		{
			Dictionary<string, object> properties = new Dictionary<string, object>();
			switch (elementType)
			{
				case GenericHelper.ObjectKey:
					properties.Add(GenericHelper.ObjectKey, selectedObject);
					break;
				case GenericHelper.ImageKey:
					properties.Add(GenericHelper.ImageKey, selectedObject);
					break;
				case GenericHelper.TextBlockKey:
					properties.Add(GenericHelper.CaptionKey, "New text block");
					break;
				case GenericHelper.ButtonKey:
					properties.Add(GenericHelper.CaptionKey, "New button");
					break;
			}
			PatternInstanceElement element = InstanceHelper.AddElement(elementType, position, targetCell, properties);
			if (elementType == GenericHelper.TableKey)
			{
				// A new table is given its first row and cell right after creation.
				AddFirstRowAndColumn(element);
			}

			return true;
		}

		/// <summary>
		/// Top/Left moves go forward and Bottom/Right moves go backward, so the selection keeps its
		/// order when each move lands directly beside targetCell. For example, moving A and B to
		/// the Bottom of T: B first gives T,B, then A gives T,A,B.
		/// </summary>
		protected override bool MoveElementsCommand(IBaseCollection<PatternInstanceElement> sourceElements, string position, PatternInstanceElement targetCell)
		{
			// avoid moving first column out of first row
			if (position == "Top" || position == "Left")
			{
				for (int i = 0; i < sourceElements.Count; i++)
				{
					MoveElementCommand(sourceElements[i], position, targetCell);
				}
			}
			else if (position == "Bottom" || position == "Right")
			{
				// iterate backwards to keep the selected elements order
				for (int i = sourceElements.Count - 1; i >= 0; i--)
				{
					MoveElementCommand(sourceElements[i], position, targetCell);
				}
			}
			else
			{
				// initially we don't know where the sourceElements will end up
				PatternInstanceElement previousElementRow = sourceElements[0].Parent.Parent;
				MoveElementCommand(sourceElements[0], position, targetCell);
				// After the move, the first element's cell becomes the anchor for the rest, which
				// go Right of it when they shared its row and Bottom otherwise; iterating from
				// last to second keeps their order next to the anchor.
				PatternInstanceElement previousElement = sourceElements[0].Parent;
				for (int i = sourceElements.Count - 1; i >= 1; i--)
				{
					// when added inside, subsequent elements are moved to the right of the previously added one
					// elements from the same row as the first element previously were added to the right
					// elements from other rows than the first element previously were added to the bottom
					string pos = previousElementRow == sourceElements[i].Parent.Parent ? "Right" : "Bottom";
					MoveElementCommand(sourceElements[i], pos, previousElement);
				}
			}
			
			return true;
		}

		/// <summary>
		/// Moves the widget's enclosing cell, not the widget, and removes the source row when that
		/// leaves it empty.
		/// </summary>
		protected override bool MoveElementCommand(PatternInstanceElement sourceElement, string position, PatternInstanceElement targetCell)
		{
			// current values
			PatternInstanceElement currentCell = sourceElement.Parent;
			PatternInstanceElement currentRow = currentCell.Parent;

			// target values
			int rowNewIndex = -1;
			PatternInstanceElement newRow = null;
			
			// calculate targetRow (newRow) & targetRowNewIndex
			InstanceHelper.CalculateTargetRow(position, targetCell, out rowNewIndex, out newRow);

			// remember cell index before moving it
			int currentCellIndex = currentCell.Index;

			// move to target row
			currentCell.MoveElement(newRow);
			// update layout in the target row.
			if (position == "Right" || position == "Left" || position == "Inside")
			{
				// same behavior as the designer
				if (currentRow != newRow || currentCellIndex > rowNewIndex)
				{
					// if isn't same row, let rowNewIndex where it is
					// cell IS being inserted to the left of targetCell because it is to the right of targetCell
					// if is same row, but targetCell is to the right of currentCell, the result is the same as the insert
					newRow.Children.MoveElement(currentCell, rowNewIndex + (position == "Right" ? 1 : 0));
				}
				else
				{
					// cell IS NOT being inserted to the left of targetCell because it is to the left of targetCell
					// if is same row, and targetCell is to the left of currentCell, must reduce rowNewIndex, because the "remove" occurred before the "insert"
					newRow.Children.MoveElement(currentCell, rowNewIndex + (position == "Left" ? -1 : 0));
				}
			}

			// targetCell must be removed when inserting inside
			if (position == "Inside")
			{
				// For "Inside", the moved cell takes the place of targetCell, which is dropped
				// from the row.
				newRow.Children.RemoveElement(targetCell);
			}
			
			// if a row is empty (now that the current cell was moved out), the row should be removed
			if (currentRow.Children.Count == 0)
				currentRow.Parent.Children.RemoveElement(currentRow);

			return true;
		}

		/// <summary>
		/// The returned element is discarded, so the only effect is whatever
		/// InstanceHelper.SelectSingleElementPathSafe does for the path to the table's first row
		/// and first cell.
		/// </summary>
		private void AddFirstRowAndColumn(PatternInstanceElement table)
		{
			string xPath = "/Row[1]/Cell[1]";
			SelectSingleElementPathSafe(table.InternalPath + xPath);
		}

		/// <summary>
		/// Reads the two fixed tables and the filters position, taken from the filters table's
		/// parent, once per paste.
		/// </summary>
		protected override object PasteElements_InitializeParents()
		{
			PasteParents parents = new PasteParents();
			parents.mainTable = BasePart.SelectSingleElement("//MainTable");
			parents.filtersTable = BasePart.SelectSingleElement("//FiltersTable");
			parents.filtersPosition = parents.filtersTable.Parent.Attributes.GetPropertyValue<string>(GenericHelper.FiltersPositionKey);
			return parents;
		}

		/// <summary>
		/// Decides where pasted content goes relative to the selected element. Because &amp;&amp;
		/// binds tighter than ||, the first test means either a filter while filters sit at the
		/// top, or any object, image, button or text block. In those cases a new cell is inserted
		/// right after the selected element's cell in the same row. Filters in other positions get
		/// a new row after their row in the filters table. Table selections use the next free cell
		/// of that table. Selections of any other type leave all three outputs null.
		/// </summary>
		protected override void PasteElements_GetInsertCellRowAndPosition(PatternInstanceElement selectedElement, object parents, out PatternInstanceElement insertCell, out PatternInstanceElement insertRow, out string insertPosition)
		{
			PasteParents parentsObj = (PasteParents)parents;

			insertCell = null;
			insertRow = null;
			insertPosition = null;

			if (selectedElement.Type == GenericHelper.FilterKey && parentsObj.filtersPosition == GenericHelper.FiltersPosition_TopValue || 
				selectedElement.Type == GenericHelper.ObjectKey || 
				selectedElement.Type == GenericHelper.ImageKey || 
				selectedElement.Type == GenericHelper.ButtonKey || 
				selectedElement.Type == GenericHelper.TextBlockKey)
			{
				insertRow = selectedElement.Parent.Parent;
				insertCell = InstanceHelper.NewChildElement(insertRow, GenericHelper.CellKey);
				insertRow.Children.MoveElement(insertCell, selectedElement.Parent.Index + 1);
				insertPosition = "Inside";
			}
			else if (selectedElement.Type == GenericHelper.FilterKey &&
					 parentsObj.filtersPosition != GenericHelper.FiltersPosition_TopValue)
			{
				PatternInstanceElement filtersTable = selectedElement.Parent.Parent.Parent;
				insertRow = InstanceHelper.NewChildElement(filtersTable, GenericHelper.RowKey);
				filtersTable.Children.MoveElement(insertRow, selectedElement.Parent.Parent.Index + 1);
				insertCell = InstanceHelper.NewChildElement(insertRow, GenericHelper.CellKey);
				insertPosition = "Inside";
			}
			else if (selectedElement.Type == GenericHelper.TableKey)
			{
				//NOTE: not sure which cell to paste to, or where, so use NextMainTableCell!
				InstanceHelper.NextMainTableCell(selectedElement, out insertCell, out insertPosition);
				insertRow = insertCell.Parent;
			}
			else if (selectedElement.Type == GenericHelper.MainTableKey)
			{
				PatternInstanceElement mainTable = selectedElement;

				// Same layout redirect as in GetTargetCellAndPosition: non-Free layouts paste into
				// the inner column table rather than MainTable itself.
				string layoutType = BasePart.SelectSingleElement("//Layout").Attributes.GetPropertyValue<DashboardLayoutType>("MainTableLayout").LayoutType;
				if (layoutType != "Free")
				{
					if (layoutType == "Two columns" || layoutType == "Three columns")
						mainTable = BasePart.SelectSingleElement(mainTable.InternalPath + "/Row[1]/Cell[1]/Table");
					else
						mainTable = BasePart.SelectSingleElement(mainTable.InternalPath + "/Row[2]/Cell[1]/Table");
				}
				InstanceHelper.NextMainTableCell(mainTable, out insertCell, out insertPosition);
				insertRow = insertCell.Parent;
			}
			else if (selectedElement.Type == GenericHelper.FiltersTableKey)
			{
				InstanceHelper.NextFiltersTableCell(selectedElement, out insertCell, out insertPosition);
				insertRow = insertCell.Parent;
			}
		}

		/// <summary>
		/// A null selection, or one whose path is not under the table matching the pasted type, is
		/// replaced by that table: the filters table for filters and the main table for everything
		/// else. The check is a plain prefix match on InternalPath.
		/// </summary>
		protected override void PasteElements_AdjustSelectedElement(string elementType, object parents, ref PatternInstanceElement selectedElement)
		{
			PasteParents parentsObj = (PasteParents)parents;

			// filtersTable is handled separately!
			if (elementType == GenericHelper.FilterKey)
			{
				if (selectedElement == null || !selectedElement.InternalPath.StartsWith(parentsObj.filtersTable.InternalPath))
					selectedElement = parentsObj.filtersTable;
			}
			if (elementType != GenericHelper.FilterKey)
			{
				if (selectedElement == null || !selectedElement.InternalPath.StartsWith(parentsObj.mainTable.InternalPath))
					selectedElement = parentsObj.mainTable;
			}
		}

		protected override void SetElementId(PatternInstanceElement element)
		{
			InstanceHelper.SetElementId(element);
		}

		protected override string GetElementId(PatternInstanceElement element)
		{
			return element.Attributes.GetPropertyValue<string>(GenericHelper.ElementIdKey);
		}

		protected override void SetControlNameIfNeeded(PatternInstanceElement element, bool recursive)
		{
			Jalnora.Patterns.QueryDashboard.Helpers.InstanceHelper.SetControlNameIfNeeded(element, recursive);
		}

		/*** TOOLBOX ***/
		List<CategoryDescriptor> m_categories = new List<CategoryDescriptor>();

		/// <summary>
		/// Rebuilds the list from scratch, so index 0 is always the Controls category (Object,
		/// Filter, Image, TextBlock) and index 1 the Containers category (Table). The third
		/// ToolboxWebItem argument is the command string for each item.
		/// </summary>
		private void AddCategories()
		{
			// empty list each time (new control)
			m_categories = new List<CategoryDescriptor>();
			// new objects
			m_categories.Add(new CategoryDescriptor(Jalnora.Elderen.UI.Resources.Strings.Controls));
			m_categories[0].Add(new ToolboxWebItem(GenericHelper.ObjectKey, Jalnora.Elderen.UI.Resources.Images.ObjectQuery, "GX_DASHBOARD_ADDELEMENT,Object"));
			m_categories[0].Add(new ToolboxWebItem(GenericHelper.FilterKey, Jalnora.Elderen.UI.Resources.Images.Condition, "GX_DASHBOARD_ADDELEMENT,Filter"));
			m_categories[0].Add(new ToolboxWebItem(Jalnora.Elderen.UI.Resources.Strings.Image, Jalnora.Elderen.UI.Resources.Images.Image, "GX_DASHBOARD_ADDELEMENT,Image"));
			m_categories[0].Add(new ToolboxWebItem(Jalnora.Elderen.UI.Resources.Strings.TextBlock, Jalnora.Elderen.UI.Resources.Images.TextBlock, "GX_DASHBOARD_ADDELEMENT,TextBlock"));
			// new containers
			m_categories.Add(new CategoryDescriptor(Jalnora.Elderen.UI.Resources.Strings.Containers));
			m_categories[1].Add(new ToolboxWebItem(Jalnora.Elderen.UI.Resources.Strings.Table, Jalnora.Elderen.UI.Resources.Images.Table, "GX_DASHBOARD_ADDELEMENT,Table"));
		}

		/// <summary>
		/// Returns a new array made by ToArray, so callers cannot change m_categories through it.
		/// </summary>
		public ICategoryDescriptor[] Categories
		{
			get
			{
				ICategoryDescriptor[] toolboxCategories = new ICategoryDescriptor[m_categories.Count];
				toolboxCategories = m_categories.ToArray();
				return toolboxCategories;
			}
		}

		/// <summary>
		/// No toolbox item is preselected.
		/// </summary>
		public IToolboxItem DefaultItem
		{ 
			get { return null; }
		}

		public override string Caption
		{
			get { return Strings.LayoutEditorCaption; }
		}

		/// <summary>
		/// IsSpecialTable also covers inner tables in non-Free layouts, so those cannot be deleted
		/// either.
		/// </summary>
		protected override bool CanDelete(PatternInstanceElement element)
		{
			//if element is Dashboard, Layout, MainTable or FiltersTable table they can't be deleted!
			return element.Type != "Dashboard" && element.Type != "Layout" && !IsSpecialTable(element);
		}

		/// <summary>
		/// The main table is identified as the element whose ElementId is "1", and the filters
		/// table below as the one whose ElementId is "2".
		/// </summary>
		private bool DescendantOfMainTable(string elementId)
		{
			return DescendantOf(elementId, "1");
		}

		private bool DescendantOfFiltersTable(string elementId)
		{
			return DescendantOf(elementId, "2");
		}

		/// <summary>
		/// Removes the "_NEWROW" and "_NEWCELL" markers before the lookup, so "5_NEWROW" is checked
		/// as element "5".
		/// </summary>
		private bool DescendantOf(string elementId, string ancestorId)
		{
			string easyId = elementId.Replace("_NEWROW", "").Replace("_NEWCELL", "");
			PatternInstanceElement element = SelectSingleElement(easyId);
			return DescendantOf(element, ancestorId);
		}

		/// <summary>
		/// Walks up through Parent until an element has the ancestor's id (true) or the walk runs
		/// past the root (false); a target that does not resolve also gives false.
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
			return Jalnora.Patterns.QueryDashboard.Helpers.InstanceHelper.SelectSingleElementIdSafe(BasePart, xPath);
		}

		private PatternInstanceElement SelectSingleElementPathSafe(string xPath)
		{
			return Jalnora.Patterns.QueryDashboard.Helpers.InstanceHelper.SelectSingleElementPathSafe(BasePart, xPath);
		}

		protected override PatternInstanceElement SelectSingleElement(string elementId)
		{
			return Jalnora.Patterns.QueryDashboard.Helpers.InstanceHelper.SelectSingleElement(BasePart, elementId);
		}

		/// <summary>
		/// For example, [Filter, Object, Filter] becomes [Filter, Filter] and [Object, Filter]
		/// becomes [Object]. The loop runs backwards so RemoveAt never shifts an index that has not
		/// been visited yet.
		/// </summary>
		protected override IBaseCollection<PatternInstanceElement> SelectElements(List<string> elementIds)
		{
			var selectedElements = Jalnora.Patterns.QueryDashboard.Helpers.InstanceHelper.SelectElements(BasePart, elementIds);
			// if elementIds contains multiple elements, selecting filters and non-filters is not allowed
			// the way to restrict that is clearing all filters from the list or all non-filters from the list, depending on the first item type
			if(selectedElements.Count > 1)
			{
				string selectedElementsType = selectedElements[0].Type;
				for (int i = selectedElements.Count-1; i >= 0; i--)
				{
					PatternInstanceElement element = selectedElements[i];
					// remove incompatible widgets
					if ((selectedElementsType == GenericHelper.FilterKey && element.Type != GenericHelper.FilterKey) ||
						(selectedElementsType != GenericHelper.FilterKey && element.Type == GenericHelper.FilterKey))
					{
						selectedElements.RemoveAt(i);
					}
				}
			}
			return selectedElements;
		}

		protected override PatternInstanceElement SelectSingleElementItem(string elementId, string itemName)
		{
			return Jalnora.Patterns.QueryDashboard.Helpers.InstanceHelper.SelectSingleElementItem(BasePart, elementId, itemName);
		}

		// Set the filter value, and don't refresh the dashboard editor (silent mode)
		private bool SetFilterValue(string filterId, string value1, string value2)
		{
			// An unknown filter id is ignored, and the result is always true.
			// IgnoreNextRefreshView is called before any property is set, so the value the page
			// just reported does not reload it.
			PatternInstanceElement filter = SelectSingleElement(filterId);
			if(filter != null)
			{
				IgnoreNextRefreshView();
				string filterType = filter.Attributes.GetPropertyValue<string>(GenericHelper.FilterTypeKey);
				string controlType = filter.Attributes.GetPropertyValue<string>(GenericHelper.ControlTypeKey);
				string dataType = filter.Attributes.GetPropertyValue<string>(GenericHelper.DataTypeKey);
				// Collection filters parse value1 as a JSON list typed by the filter's data type.
				// Date and DateTime filters parse dates, with the bool flag true only for "Date".
				// All other data types store the raw strings.
				if (filterType == "Collection")
				{
					GenericJSONCollection jsonCollection = new GenericJSONCollection();
					GeneXusType type = DashboardHelper.DashboardDataTypeToGeneXusType(dataType);
					jsonCollection.ConvertFromString(value1, type);
					filter.Attributes.SetPropertyValue(GenericHelper.ValuesKey, jsonCollection);
				}
				else if (dataType == "Date" || dataType == "DateTime")
				{
					QueryParameterValueDate value1Date = new QueryParameterValueDate();
					QueryParameterValueDate value2Date = new QueryParameterValueDate();
					value1Date.ConvertFromString(value1, dataType == "Date");
					// value2 is parsed only for "Range", so for other non-"Value" filter types the
					// upper date stays a default QueryParameterValueDate.
					if(filterType == "Range")
						value2Date.ConvertFromString(value2, dataType == "Date");
					if (filterType == "Value")
						filter.Attributes.SetPropertyValue(GenericHelper.ValueDateKey, value1Date);
					else
					{
						filter.Attributes.SetPropertyValue(GenericHelper.LowerValueDateKey, value1Date);
						filter.Attributes.SetPropertyValue(GenericHelper.UpperValueDateKey, value2Date);
					}
				}
				else
				{
					if (filterType == "Value")
						filter.Attributes.SetPropertyValue(GenericHelper.ValueKey, value1);
					else
					{
						filter.Attributes.SetPropertyValue(GenericHelper.LowerValueKey, value1);
						filter.Attributes.SetPropertyValue(GenericHelper.UpperValueKey, value2);
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Saves the collapsed state reported by the page for a widget frame without refreshing the
		/// view; unknown ids are ignored and the result is always true.
		/// </summary>
		private bool SetFrameCollapsed(string widgetId, bool collapsed)
		{
			PatternInstanceElement widget = SelectSingleElement(widgetId);
			if(widget != null)
			{
				IgnoreNextRefreshView();
				widget.Attributes.SetPropertyValue(GenericHelper.FrameCollapsedKey, collapsed);
			}
			return true;
		}

		/// <summary>
		/// Counts how many widgets list each parameter name. For example, widgets with ["Country"]
		/// and ["Country","Year"] give Country=2 and Year=1.
		/// </summary>
		private Dictionary<string, int> GetFilterReferences()
		{
			Dictionary<string, int> filterReferences = new Dictionary<string, int>();
			foreach (var widget in AllWidgets)
			{
				GenericJSONCollection parameters = widget.Attributes.GetPropertyValue<GenericJSONCollection>(GenericHelper.ParametersKey);
				if (parameters != null)
				{
					foreach (string param in parameters.List)
					{
						if (filterReferences.ContainsKey(param))
						{
							filterReferences[param]++;
						}
						else
						{
							filterReferences.Add(param, 1);
						}
					}
				}
			}
			return filterReferences;
		}

		/// <summary>
		/// When widgets are deleted, also deletes each filter named in their parameters if it is
		/// unmodified, not already being deleted, and referenced by at most one widget.
		/// RefreshWidgetFilter sets ModifiedKey on any refresh of a filter, so filters the user has
		/// edited stay.
		/// </summary>
		protected override void DeleteSelectedElements_AddExtraElement(IList<PatternInstanceElement> elementsToDelete)
		{
			Dictionary<string, int> filterReferences = GetFilterReferences();
			List<string> elements = new List<string>();
			foreach (PatternInstanceElement widget in elementsToDelete)
			{
				GenericJSONCollection parameters = widget.Attributes.GetPropertyValue<GenericJSONCollection>(GenericHelper.ParametersKey);
				if (parameters != null)
				{
					foreach (string param in parameters.List)
					{
						// Builds a list of distinct names, so a filter shared by two deleted
						// widgets is checked only once.
						if (elements.IndexOf(param.ToString()) < 0)
							elements.Add(param.ToString());
					}
				}
			}
			foreach(string filterName in elements)
			{
				PatternInstanceElement filterElement = Jalnora.Patterns.QueryDashboard.Helpers.InstanceHelper.SelectFilterByName(BasePart, filterName);
				if (filterElement != null)
				{
					bool modified = filterElement.Attributes.GetPropertyValue<bool>(GenericHelper.ModifiedKey);
					if (!modified && elementsToDelete.IndexOf(filterElement) < 0 && filterReferences[filterName] <= 1)
					{
						elementsToDelete.Add(filterElement);
					}
				}
			}
		}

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
		/// IndexOf(...) == 0 means the text starts with that DATA tag; ItemExpand and ItemCollapse
		/// share one handler, and text matching none of the six tags is ignored.
		/// </summary>
		private void M_jsManager_TextSent(string controlName, string text)
		{
			if (text.IndexOf("<DATA event=\"DragAndDrop\" name=") == 0)
				ProcessQueryViewerDragDropEvent(controlName, text);
			else if (text.IndexOf("<DATA event=\"ItemExpand\"") == 0)
				ProcessQueryViewerItemExpandCollapseEvent(controlName, text);
			else if (text.IndexOf("<DATA event=\"ItemCollapse\"") == 0)
				ProcessQueryViewerItemExpandCollapseEvent(controlName, text);
			else if (text.IndexOf("<DATA event=\"FilterChanged\"") == 0)
				ProcessQueryViewerFilterChangedEvent(controlName, text);
			else if (text.IndexOf("<DATA event=\"OrderChanged\"") == 0)
				ProcessQueryViewerOrderChangedEvent(controlName, text);
			else if (text.IndexOf("<DATA event=\"SubtotalsChanged\"") == 0)
				ProcessQueryViewerSubtotalsChangedEvent(controlName, text);
		}

		/// <summary>
		/// The page's control name is the element id prefixed with "QueryViewer", so
		/// "QueryViewer12" is looked up as element "12".
		/// </summary>
		private PatternInstanceElement GetElementItem(string controlName, string itemName)
		{
			string elementId = controlName.Replace("QueryViewer", "");
			return Jalnora.Patterns.QueryDashboard.Helpers.InstanceHelper.SelectSingleElementItem(BasePart, elementId, itemName);
		}

		/// <summary>
		/// Parses the JSON list using the GeneXus type that matches the item's DataTypeKey.
		/// </summary>
		private GenericJSONCollection ValuesJSONToGenericJSONCollection(PatternInstanceElement elementItem, string jsonValues)
		{
			GeneXusType genexusType = DataTypeEditor.DataTypeToGeneXusType(elementItem.Attributes.GetPropertyValue<string>(GenericHelper.DataTypeKey));
			return new GenericJSONCollection(jsonValues, genexusType);
		}

		/// <summary>
		/// Axis mapping: "columns" goes to Columns, "filters" to Pages, and any other value to
		/// Rows. The property is written only when the axis actually changes.
		/// </summary>
		private void ProcessQueryViewerDragDropEvent(string controlName, string xml)
		{
			string itemName;
			string axis;
			GenericHelper.ProcessDragAndDropXML(xml, out itemName, out axis);

			PatternInstanceElement elementItem = GetElementItem(controlName, itemName);
			string currentAxis = elementItem.Attributes.GetPropertyValue<string>(GenericHelper.AxisKey);
			string newAxis;
			switch (axis)
			{
				case "columns":
					newAxis = GenericHelper.Axis_ColumnsValue;
					break;
				case "filters":
					newAxis = GenericHelper.Axis_PagesValue;
					break;
				default:
					newAxis = GenericHelper.Axis_RowsValue;
					break;
			}
			if (currentAxis != newAxis)
			{
				IgnoreNextRefreshView();
				elementItem.Attributes.SetPropertyValue(GenericHelper.AxisKey, newAxis);
			}
		}

		/// <summary>
		/// Compares the stored collection's string form with the incoming values; on a difference
		/// it switches the item to the "some values" expand mode and stores the parsed values.
		/// </summary>
		private void ProcessQueryViewerItemExpandCollapseEvent(string controlName, string xml)
		{
			string itemName;
			string values;
			GenericHelper.ProcessExpandCollapseXML(xml, out itemName, out values);

			PatternInstanceElement elementItem = GetElementItem(controlName, itemName);
			string currentValues = elementItem.Attributes.GetPropertyValue<GenericJSONCollection>(GenericHelper.ExpandCollapseValuesKey).ConvertToString();
			if (currentValues != values)
			{
				IgnoreNextRefreshView();
				elementItem.Attributes.SetPropertyValue(GenericHelper.ExpandCollapseTypeKey, GenericHelper.ExpandCollapse_SomeValue);
				elementItem.Attributes.SetPropertyValue(GenericHelper.ExpandCollapseValuesKey, ValuesJSONToGenericJSONCollection(elementItem, values));
			}
		}

		/// <summary>
		/// Same compare-then-store pattern as the expand/collapse handler, switching the item to
		/// the "show values" filter type.
		/// </summary>
		private void ProcessQueryViewerFilterChangedEvent(string controlName, string xml)
		{
			string itemName;
			string values;
			GenericHelper.ProcessFilterChangedXML(xml, out itemName, out values);
			
			PatternInstanceElement elementItem = GetElementItem(controlName, itemName);
			string currentValues = elementItem.Attributes.GetPropertyValue<GenericJSONCollection>(GenericHelper.FilterValuesKey).ConvertToString();
			if (currentValues != values)
			{
				IgnoreNextRefreshView();
				elementItem.Attributes.SetPropertyValue(GenericHelper.FilterTypeKey, GenericHelper.FilterType_ShowValue);
				elementItem.Attributes.SetPropertyValue(GenericHelper.FilterValuesKey, ValuesJSONToGenericJSONCollection(elementItem, values));
			}
		}

		/// <summary>
		/// GenericHelper.ConvertOrderTypeAndValues merges the page's new order with the stored type
		/// and values. A write happens when the type changes or the old type was Values: in the
		/// second case only the values are rewritten, otherwise only the type. When the parent's
		/// output type is Table, every other item in it loses its order, so at most one column
		/// stays ordered.
		/// </summary>
		private void ProcessQueryViewerOrderChangedEvent(string controlName, string xml)
		{
			string itemName;
			string newOrderType;
			GenericHelper.ProcessOrderChangedXML(xml, out itemName, out newOrderType);

			PatternInstanceElement elementItem = GetElementItem(controlName, itemName);
			// Order the widget
			QueryElementOrderType oldOrderType = DashboardHelper.DashboardOrderTypeToQueryElementOrderType(elementItem.Attributes.GetPropertyValue<string>(GenericHelper.OrderTypeKey));
			string valuesJSON = elementItem.Attributes.GetPropertyValue<GenericJSONCollection>(GenericHelper.OrderValuesKey).ConvertToString();
			QueryElementOrderType orderType;
			string values;
			GenericHelper.ConvertOrderTypeAndValues(newOrderType, oldOrderType, valuesJSON, out orderType, out values);
			if (oldOrderType != orderType || oldOrderType == QueryElementOrderType.Values)
			{
				IgnoreNextRefreshView();
				if (oldOrderType != QueryElementOrderType.Values)
					elementItem.Attributes.SetPropertyValue(GenericHelper.OrderTypeKey, DashboardHelper.QueryElementOrderTypeToDashboardOrderType(orderType));
				else
					elementItem.Attributes.SetPropertyValue(GenericHelper.OrderValuesKey, ValuesJSONToGenericJSONCollection(elementItem, values));

				// Remove order from rest of widgets in the table
				PatternInstanceElement parentTable = elementItem.Parent;
				string tableOutputType = parentTable.Attributes.GetPropertyValue<string>(GenericHelper.OutputTypeKey);
				if (tableOutputType == GenericHelper.OutputType_TableValue)
				{
					foreach (PatternInstanceElement widget in parentTable.Children)
					{
						if (widget != elementItem)
							widget.Attributes.SetPropertyValue(GenericHelper.OrderTypeKey, GenericHelper.OrderType_NoneValue);
					}
				}
			}
		}

		/// <summary>
		/// A JS true value maps to Yes and anything else to Hidden; the property is written only on
		/// a change.
		/// </summary>
		private void ProcessQueryViewerSubtotalsChangedEvent(string controlName, string xml)
		{
			string itemName;
			string subtotalsOn;
			GenericHelper.ProcessSubtotalsChangedXML(xml, out itemName, out subtotalsOn);

			PatternInstanceElement elementItem = GetElementItem(controlName, itemName);
			string currentSubtotals = elementItem.Attributes.GetPropertyValue<string>(GenericHelper.SubtotalsKey);
			string newSubtotals = subtotalsOn == GenericHelper.JSTrueValue ? GenericHelper.Subtotals_YesValue : GenericHelper.Subtotals_HiddenValue;
			if (currentSubtotals != newSubtotals)
			{
				IgnoreNextRefreshView();
				elementItem.Attributes.SetPropertyValue(GenericHelper.SubtotalsKey, newSubtotals);
			}
		}

		/// <summary>
		/// Only Query and DataProvider objects may be dropped on the layout, the same types
		/// GetKBObjects keeps.
		/// </summary>
		protected override bool IsValidObjectForDrop(object kbObj)
		{
			return (
				kbObj is QueryObject || 
				kbObj is DataProvider
				);
		}

		protected override object GetWidgetProperties(PatternInstanceElement element)
		{
			return new Jalnora.GXplorer.Common.PropertiesMultiple.WidgetProperties(element);
		}

		/** BROWSER METHODS **/
		protected string PostData_Language
		{
			// Maps the UI culture to the language name sent to the page: "ja-JP" gives "Japanese",
			// while an unlisted culture such as "en-US" gives an empty string.
			get
			{
				switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
				{
					case "ja-JP":
						return "Japanese";
					case "zh-CHS":
						return "SimplifiedChinese";
					case "ar-SA":
						return "Arabic";
					default:
						return "";
				}
			}
		}

		/// <summary>
		/// Builds the JSON body by string concatenation. dashboardSpec and WidgetsExpandedJS are
		/// inserted as raw JSON, the other values as quoted strings. The bool's ToString() is
		/// "True" or "False", so ToLower makes a valid JSON literal. The whole body is URL-encoded
		/// as one POSTDATA form field, which matches the Content-Type header Navigate sends.
		/// </summary>
		private string PostData(string dashboardSpec, string cssRules)
		{
			string postData = "{";
			postData +=	"\"DashboardSpec\":" + dashboardSpec;
			postData +=	",\"Language\":\"" + PostData_Language + "\"";
			postData +=	",\"WidgetsExpanded\":" + WidgetsExpandedJS;
			postData +=	",\"CSSRules\":\"" + cssRules + "\"";

			postData +=	",\"DefaultStyle\":\"" + DefaultStyleHelper.DefaultStyle(Instance.Model).Name + "\"";
			postData +=	",\"UseUnanimo\":" + DefaultStyleHelper.DefaultStyleIsOrImportsUnanimo(Instance.Model).ToString().ToLower();

			postData += "}";
			return "POSTDATA=" + GeneXus.Utils.GXUtil.UrlEncode(postData);
		}

		/// <summary>
		/// Navigation target saved by LoadWebBrowserControl for WebServerHelper_EndInitialize;
		/// m_controlLoaded stays false until the first Navigate.
		/// </summary>
		private string m_urlToNavigate, m_cssRulesToNavigate;
		private bool m_controlLoaded = false, m_forceLoad = false;
		/// <summary>
		/// Collects every theme CSS rule (onlyNewRules false), which marks them all as sent. When
		/// WebServerHelper.Initialize returns true, navigation is left to
		/// WebServerHelper_EndInitialize; otherwise the page is loaded at once.
		/// </summary>
		public override void LoadWebBrowserControl(bool forceLoad)
		{
			string cssRules = GetCssRules(false);
			if (WebServerHelper.Initialize(Instance.KB))
			{
				m_urlToNavigate = WebServerHelper.VirtualUrl(EDITOR_URL);
				m_cssRulesToNavigate = cssRules;
				m_forceLoad = forceLoad;
			}
			else
			{
				string dashboardSpec = JsonHelper.DashboardToJson(null, BasePart.RootElement, m_themeClassReferences, true);
				Navigate(WebServerHelper.VirtualUrl(EDITOR_URL), dashboardSpec, cssRules, forceLoad);
			}
		}

		/// <summary>
		/// A non-empty spec reloads the page only when forced, on the first load, or when the spec
		/// differs from the last one. Both fields are updated on every call, so a load with an
		/// empty spec makes the next non-empty spec count as changed.
		/// </summary>
		protected void Navigate(string url, string dashboardSpec, string cssRules, bool forceLoad)
		{
			if (dashboardSpec == "")
			{
				chromiumBrowser.LoadUrl(url, ""); // empty the session or to-be-removed widgets keep images
			}
			else if (forceLoad || !m_controlLoaded || dashboardSpec != m_lastDashboardSpec)
			{
				chromiumBrowser.LoadUrl(url, PostData(dashboardSpec, cssRules), "Content-Type: application/x-www-form-urlencoded");
			}
			m_controlLoaded = true;
			m_lastDashboardSpec = dashboardSpec;
		}

		/*****************
		* REFRESH ROUTINE*
		*****************/
		protected override bool RefreshViewFrom(PatternInstanceElement from)
		{
			// Element types without an entry return false and are not refreshed here; all others
			// run their mapped action.
			System.Action<PatternInstanceElement> refreshAction;
			if (!RefreshViewMap.TryGetValue(from.Type, out refreshAction))
				return false;
			refreshAction(from);
			return true;
		}

		IDictionary<string, System.Action<PatternInstanceElement>> m_RefreshViewMap;
		/// <summary>
		/// Built lazily on first use. Object elements refresh their parent widget, the five widget
		/// types refresh themselves, rows, cells and the three table types send their own
		/// fragments, and a Layout change reloads the whole page.
		/// </summary>
		IDictionary<string, System.Action<PatternInstanceElement>> RefreshViewMap
		{
			get
			{
				if (m_RefreshViewMap == null)
				{
					m_RefreshViewMap = new Dictionary<string, System.Action<PatternInstanceElement>>();
					m_RefreshViewMap.Add(GenericHelper.ObjectElementKey, RefreshObjectElement);
					m_RefreshViewMap.Add(GenericHelper.ObjectKey, RefreshWidgetNoFilter);
					m_RefreshViewMap.Add(GenericHelper.FilterKey, RefreshWidgetFilter);
					m_RefreshViewMap.Add(GenericHelper.ImageKey, RefreshWidgetNoFilter);
					m_RefreshViewMap.Add(GenericHelper.ButtonKey, RefreshWidgetNoFilter);
					m_RefreshViewMap.Add(GenericHelper.TextBlockKey, RefreshWidgetNoFilter);
					m_RefreshViewMap.Add(GenericHelper.RowKey, RefreshRow);
					m_RefreshViewMap.Add(GenericHelper.CellKey, RefreshCell);
					m_RefreshViewMap.Add(GenericHelper.TableKey, RefreshTable);
					m_RefreshViewMap.Add(GenericHelper.MainTableKey, RefreshTable);
					m_RefreshViewMap.Add(GenericHelper.FiltersTableKey, RefreshTable);
					m_RefreshViewMap.Add(GenericHelper.LayoutKey, RefreshLayout);
				}
				return m_RefreshViewMap;
			}
		}

		/// <summary>
		/// An object element sits directly under its Object widget, so the widget is re-sent.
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
		/// Filter refreshes may rebuild the filter's query first; the silent write of ModifiedKey
		/// keeps the filter from being removed automatically in
		/// DeleteSelectedElements_AddExtraElement.
		/// </summary>
		private void RefreshWidgetFilter(PatternInstanceElement from)
		{
			bool refreshFilterValues = false;
			if (from.Type == GenericHelper.FilterKey)
			{
				refreshFilterValues = UpdateFilterQueryIfNecessary(from);
				from.Attributes.SilentSetPropertyValue(GenericHelper.ModifiedKey, true);
			}
			RefreshWidget(from, refreshFilterValues);
		}

		private bool IsDynamicFilter(PatternInstanceElement filter)
		{
			return filter.Attributes.GetPropertyValue<bool>(GenericHelper.ControlDynamicKey);
		}

		/// <summary>
		/// For a dynamic filter, creates an empty query the first time, or checks whether its key
		/// elements changed. When the query changed and InstanceHelper.UpdateFilterQuery succeeds,
		/// it stores the new key on the filter and regenerates that query's viewer XML. A
		/// non-dynamic filter loses any registered query. The result tells RefreshWidget whether to
		/// re-send filter values.
		/// </summary>
		private bool UpdateFilterQueryIfNecessary(PatternInstanceElement filter)
		{
			string filterKey = InstanceHelper.GetFilterKey(filter);
			if (IsDynamicFilter(filter))
			{
				//create or update
				bool queryChanged;
				if(!InstanceHelper.FilterQueriesContainsKey(Instance, filterKey))
				{
					// create
					InstanceHelper.FilterQueriesAdd(Instance, filterKey, new FilterQueryKey("", "", false, ""), new QueryObject(filter.InstancePart.Model));
					queryChanged = true;
				}
				else
				{
					// update
					queryChanged = CheckUpdateFilterQuery(filter, filterKey);
				}
				if(queryChanged)
				{
					QueryObject filterQuery;
					InstanceHelper.TryGetFilterQuery(Instance, filterKey, out filterQuery);
					bool successfullyUpdated = InstanceHelper.UpdateFilterQuery(filter, filterQuery);
					if (successfullyUpdated)
					{
						FilterQueryKey updatedQueryKey;
						InstanceHelper.TryGetFilterQueryKey(Instance, filterKey, out updatedQueryKey);
						InstanceHelper.UpdateQueryKey(filter, updatedQueryKey);
						InstanceHelper.UpdateQueryViewerXMLs(new List<KBObject>() { filterQuery }); // doing this for each update!
					}

				}
				return queryChanged;
			}
			else
			{
				//delete
				InstanceHelper.FilterQueriesRemove(Instance, filterKey);
				return false;
			}
		}

		/// <summary>
		/// Reports a change when no key is registered or when the values attribute, descriptions
		/// attribute, sort flag or conditions differ from the filter's current settings.
		/// </summary>
		private bool CheckUpdateFilterQuery(PatternInstanceElement filter, string filterKey)
		{
			string valuesAttFullyQualifiedName;
			string descriptionsAttFullyQualifiedName;
			bool sortByDescriptions;
			string conditions;

			InstanceHelper.GetQueryKeyElements(filter, out valuesAttFullyQualifiedName, out descriptionsAttFullyQualifiedName, out sortByDescriptions, out conditions);
			// if there's a query key, check if changed. otherwise, no need to check if changed because it will be created
			return 
				!InstanceHelper.TryGetFilterQueryKey(Instance, filterKey, out FilterQueryKey filterQueryKey) || 
				filterQueryKey.ItemValuesAttributeName != valuesAttFullyQualifiedName ||
				filterQueryKey.ItemDescriptionsAttributeName != descriptionsAttFullyQualifiedName ||
				filterQueryKey.SortDescriptions != sortByDescriptions ||
				filterQueryKey.Conditions != conditions;
		}

		/// <summary>
		/// All five widget types are sent to the page under the single WidgetKey element type.
		/// </summary>
		private void RefreshWidget(PatternInstanceElement widget, bool refreshFilterValues)
		{
			RefreshElement(widget, GenericHelper.WidgetKey, refreshFilterValues, JsonHelper.WidgetToJson);
		}

		private void RefreshCell(PatternInstanceElement cell)
		{
			RefreshElement(cell, GenericHelper.CellKey, false, JsonHelper.CellToJson);
		}

		private void RefreshRow(PatternInstanceElement row)
		{
			RefreshElement(row, GenericHelper.RowKey, false, JsonHelper.RowToJson);
		}

		private void RefreshTable(PatternInstanceElement table)
		{
			RefreshElement(table, GenericHelper.TableKey, false, JsonHelper.TableToJson);
		}

		/// <summary>
		/// Serialization runs before GetCssRules, so any style reference the serializer adds to
		/// m_themeClassReferences goes out in this same call. The spec is escaped with
		/// SubstituteStringSpecialChars because it sits inside a single-quoted JavaScript string.
		/// </summary>
		private void RefreshElement(PatternInstanceElement elem, string elemType, bool refreshFilterValues, Func<TranslationContext, PatternInstanceElement, bool, Dictionary<IStyleClassReference, bool>, bool, string> elemToJson)
		{
			// JavaScript
			string widgetId = GetElementId(elem);
			string widgetSpec = elemToJson(null, elem, refreshFilterValues, m_themeClassReferences, true);
			string cssRules = GetCssRules(true);
			// Refresh widget
			chromiumBrowser.ExecuteJavaScriptAsync("UpdateDashboardEditorElement('" + widgetId + "','" + elemType + "','" + GenericHelper.SubstituteStringSpecialChars(widgetSpec) + "','"+ cssRules + "')");
		}

		/// <summary>
		/// With onlyNewRules true, only rules whose value is still false are emitted; with false,
		/// every rule is emitted. Each emitted rule is marked true, and non-theme references are
		/// skipped. Newlines, carriage returns and tabs are removed so the rules can sit inside a
		/// JSON or JavaScript string.
		/// </summary>
		private string GetCssRules(bool onlyNewRules)
		{
			string cssRules = "";
			// The indexed loop with ElementAt starts a new enumeration for each key. Writing
			// m_themeClassReferences[key] inside a foreach over the dictionary could throw
			// InvalidOperationException.
			for (int i = 0; i < m_themeClassReferences.Keys.Count; i++)
			{
				IStyleClassReference key = m_themeClassReferences.Keys.ElementAt<IStyleClassReference>(i);
				if (key is ThemeClassReference)
				{
					ThemeClassReference tcRef = key as ThemeClassReference;
					if (!m_themeClassReferences[key] || !onlyNewRules)
					{
						cssRules += DefaultStyleHelper.GetStyleRule(Instance.Model, tcRef).Replace("\n", "").Replace("\r", "").Replace("\t", "");
						m_themeClassReferences[key] = true;
					}
				}
			}
			return cssRules;
		}

		/// <summary>
		/// Reloads without forcing; Navigate skips the reload when the serialized spec is
		/// unchanged.
		/// </summary>
		private void RefreshLayout(PatternInstanceElement layout)
		{
			LoadWebBrowserControl(false);
		}

		/*******************
		 * HELPER METHODS  *
		 *******************/
		private bool IsSpecialTable(PatternInstanceElement element)
		{
			// The recursion climbs from a table through its Cell and Row to the enclosing table.
			// So in a non-Free layout, every Table whose chain of enclosing tables reaches
			// MainTable or FiltersTable counts as special. Such tables are left out of
			// AllWidgetsAndTables and cannot be deleted. In a Free layout only the two fixed
			// tables are special.
			if (element.Type == GenericHelper.MainTableKey || element.Type == GenericHelper.FiltersTableKey)
			{
				return true;
			}
			else if (element.Type == GenericHelper.TableKey)
			{
				if (BasePart.SelectSingleElement("//Layout").Attributes.GetPropertyValue<DashboardLayoutType>("MainTableLayout").LayoutType == "Free")
					return false;
				return IsSpecialTable(element.Parent.Parent.Parent);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Object widgets only; because IsSpecialTable is false for non-table types, AllWidgetsMain
		/// removes nothing here.
		/// </summary>
		private List<PatternInstanceElement> AllObjects
		{
			get
			{
				string xPath = string.Format("//{0}", GenericHelper.ObjectKey);
				return AllWidgetsMain(xPath);
			}
		}

		private List<PatternInstanceElement> AllFilters
		{
			get
			{
				string xPath = string.Format("//{0}", GenericHelper.FilterKey);
				return AllWidgetsMain(xPath);
			}
		}

		private List<PatternInstanceElement> AllImages
		{
			get
			{
				string xPath = string.Format("//{0}", GenericHelper.ImageKey);
				return AllWidgetsMain(xPath);
			}
		}
		/// <summary>
		/// XPath union of the five widget types plus tables; only the table matches can be removed
		/// by the IsSpecialTable check.
		/// </summary>
		protected override List<PatternInstanceElement> AllWidgetsAndTables
		{
			get
			{
				string xPath = string.Format("//{0} | //{1} | //{2} | //{3} | //{4} | //{5}", new object[] { GenericHelper.ObjectKey, GenericHelper.FilterKey, GenericHelper.ImageKey, GenericHelper.ButtonKey, GenericHelper.TextBlockKey, GenericHelper.TableKey});
				return AllWidgetsMain(xPath);
			}
		}

		/// <summary>
		/// Same union without tables; GetFilterReferences counts parameters over this list.
		/// </summary>
		private List<PatternInstanceElement> AllWidgets
		{
			get
			{
				string xPath = string.Format("//{0} | //{1} | //{2} | //{3} | //{4}", new object[] { GenericHelper.ObjectKey, GenericHelper.FilterKey, GenericHelper.ImageKey, GenericHelper.ButtonKey, GenericHelper.TextBlockKey });
				return AllWidgetsMain(xPath);
			}
		}

		/// <summary>
		/// Runs the XPath against the pattern part and keeps every match that IsSpecialTable
		/// rejects.
		/// </summary>
		private List<PatternInstanceElement> AllWidgetsMain(string xPath)
		{
			List<PatternInstanceElement> allElements = new List<PatternInstanceElement>();
			foreach (var element in BasePart.SelectElements(xPath))
			{
				if (!IsSpecialTable(element))
					allElements.Add(element);
			}
			return allElements;
		}

		public override IOutlinerItem GetOutlinerItem(PatternInstanceElement elem)
		{
			return new OutlinerItem(this, elem);
		}

		/// <summary>
		/// The outliner tree starts at the Layout element rather than at the Dashboard root.
		/// </summary>
		protected override PatternInstanceElement RootElementForOutliner
		{
			get { return BasePart.SelectSingleElement("//Layout"); }
		}
	}	
}
