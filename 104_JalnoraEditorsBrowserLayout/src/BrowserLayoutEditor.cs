/*
 * Hosts a dashboard-style layout in an embedded Chromium browser and turns the page's script
 * callbacks (selection, deletion, drag-and-drop of elements, knowledge-base objects and
 * attributes) into edits on the pattern instance tree. Script events arrive through a
 * JavascriptManager. They are either handled directly or re-dispatched as a CustomCommand through
 * the command dispatcher to the site editor, where HandleCustomCommand parses the string
 * parameters and calls abstract hooks that derived editors implement. The selection list is shared
 * state that every command query, the paste logic and the outliner resolver read. Initialize must
 * run after construction so that the site, instance and factory exist before the layout loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Elderen.Common;
using Jalnora.Common.Collections;
using ChromiumBrowser;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Objects;
using Jalnora.FrameworkDE.WebUtils;
using ElderenAttribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Editors.BrowserLayout
{
	/// <summary>
	/// Abstract base for browser-hosted layout editors. Derived classes supply element lookup by
	/// id, target-cell resolution, the add, move and paste placement rules, and page loading, while
	/// this class owns selection, clipboard, command wiring and the script bridge.
	/// </summary>
	public abstract class BrowserLayoutEditor : BaseEditor, IPatternEditor, IOutlinerItemsDescriptor, IOutlinerSelectionResolver
	{
		/// <summary>
		/// Site, instance and factory stay null until Initialize assigns them, so the accessors
		/// below require Initialize to have run.
		/// </summary>
		private BaseEditor m_Site;
		private PatternBase m_Instance;
		private IPatternElementFactory m_Factory;
		
		/// <summary>
		/// Current selection, cleared and refilled by every selection path. Its first entry is the
		/// anchor that paste and toolbox insertion place new elements relative to.
		/// </summary>
		private List<PatternInstanceElement> m_selectedElements = new List<PatternInstanceElement>();
		/// <summary>
		/// Snapshot taken at copy or cut time as a new list, so later selection changes do not
		/// alter what gets pasted. DeleteElement also removes deleted elements from it.
		/// </summary>
		private List<PatternInstanceElement> m_clipboardElements = new List<PatternInstanceElement>();
		/// <summary>
		/// Chooses what paste does: true moves the clipboard elements, false clones them.
		/// </summary>
		private bool m_isCut;
		/// <summary>
		/// Starts expanded. The ExpandCollapse command toggles it, and WidgetsExpandedJS exposes it
		/// to script as "true" or "false".
		/// </summary>
		private bool m_widgetsExpanded = true;

		private JavascriptManager m_jsManager;
		private System.ComponentModel.IContainer components;
		protected ChromiumBrowser.ChromiumBrowser chromiumBrowser;

		public abstract string Caption { get; }
		/// <summary>
		/// The bool result is discarded by RefreshView.
		/// </summary>
		protected abstract bool RefreshViewFrom(PatternInstanceElement from);
        protected abstract List<PatternInstanceElement> AllWidgetsAndTables { get; }
        protected abstract string KBObjectElementType { get; }
        protected abstract string AttributeElementType { get; }

        /// <summary>
        /// Resolves a target id from the page into a layout cell. Position is passed by ref so the
        /// implementation can adjust the drop zone. A null cell makes every caller abort and return
        /// false.
        /// </summary>
        protected abstract void GetTargetCellAndPosition(string elementType, string target, out PatternInstanceElement targetCell, ref string position);
        protected abstract bool AddKBObjectsCommand(IList<KBObject> kbOjects, string position, PatternInstanceElement targetCell);
        protected abstract bool AddAttributesCommand(IList<ElderenAttribute> attributes, string position, PatternInstanceElement targetCell);
        protected abstract bool AddElementCommand(string elementType, object selectedObject, string position, PatternInstanceElement targetCell);
        protected abstract bool MoveElementCommand(PatternInstanceElement sourceElement, string position, PatternInstanceElement targetCell);
        protected abstract bool MoveElementsCommand(IBaseCollection<PatternInstanceElement> sourceElements, string position, PatternInstanceElement targetCell);
        /// <summary>
        /// The three PasteElements hooks run as a sequence: InitializeParents returns opaque state
        /// that is passed to AdjustSelectedElement and GetInsertCellRowAndPosition, which may
        /// change the anchor and then compute where to insert.
        /// </summary>
        protected abstract object PasteElements_InitializeParents();
        protected abstract void PasteElements_AdjustSelectedElement(string elementType, object parents, ref PatternInstanceElement selectedElement);
        protected abstract void PasteElements_GetInsertCellRowAndPosition(PatternInstanceElement selectedElement, object parents, out PatternInstanceElement insertCell, out PatternInstanceElement insertRow, out string insertPosition);

        protected abstract void SetElementId(PatternInstanceElement element);
        protected abstract string GetElementId(PatternInstanceElement element);
        protected abstract void SetControlNameIfNeeded(PatternInstanceElement element, bool recursive);
        protected abstract bool CanDelete(PatternInstanceElement element);

        public abstract void LoadWebBrowserControl(bool forceLoad);

        #region Outliner methods
        protected abstract PatternInstanceElement RootElementForOutliner { get; }
        protected abstract PatternInstanceElement SelectSingleElement(string elementId);
        protected abstract IBaseCollection<PatternInstanceElement> SelectElements(List<string> elementIds);
        protected abstract PatternInstanceElement SelectSingleElementItem(string elementId, string itemName);
        protected abstract object GetWidgetProperties(PatternInstanceElement element);
        #endregion

        /// <summary>
        /// One-shot flag. It is set by IgnoreNextRefreshView and consumed by the next RefreshView
        /// call.
        /// </summary>
        private bool m_ignoreNextRefreshView = false;

		/// <summary>
		/// InitializeComponent must run first because it creates chromiumBrowser, which the
		/// following lines configure. CreateObjectForScripting and AddCommands are virtual and are
		/// called from this constructor, so overrides run before any derived constructor body and
		/// must not depend on fields set there.
		/// </summary>
		public BrowserLayoutEditor()
		{
			InitializeComponent();

			m_jsManager = CreateObjectForScripting();
			chromiumBrowser.ObjectForScripting = m_jsManager;
			chromiumBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			// WinForms drops are disabled on the control. Drag-and-drop handled by this class
			// arrives through the script callbacks subscribed below.
			chromiumBrowser.AllowDrop = false;

			chromiumBrowser.ShowContextMenu += ChromiumBrowser_ShowContextMenu;
			SubscribeObjectForScription(m_jsManager);

			AddCommands();
		}

		/// <summary>
		/// The site is cast to BaseEditor, so passing any other control throws
		/// InvalidCastException. OnInitialize runs before LoadWebBrowserControl(false), so derived
		/// setup is complete before the page is first loaded.
		/// </summary>
		public void Initialize(System.Windows.Forms.Control site, PatternBase patternBase, IPatternElementFactory factory)
		{
			m_Site = (BaseEditor)site;
			m_Instance = patternBase;
			m_Factory = factory;

            OnInitialize();
            
            LoadWebBrowserControl(false);
		}

        protected virtual void OnInitialize() {}

        #region Javascript object for JS calls

        protected virtual JavascriptManager CreateObjectForScripting()
        {
            return new JavascriptManager();
        }

        /// <summary>
        /// Wires every script event to its handler. DesubscribeObjectForScription removes the same
        /// set and is called from Release.
        /// </summary>
        protected virtual void SubscribeObjectForScription(JavascriptManager jsManager)
        {
            jsManager.ElementsSelected += M_jsManager_ElementsSelected;
            jsManager.SelectedElementsDeleted += M_jsManager_SelectedElementsDeleted;
            jsManager.ObjectItemSelected += M_jsManager_ObjectItemSelected;
            
            jsManager.ElementAdded += M_jsManager_ElementAdded;
            jsManager.ElementMoved += M_jsManager_ElementMoved;
            jsManager.ElementsMoved += M_jsManager_ElementsMoved;
            jsManager.KBObjectsAdded += M_jsManager_KBObjectsAdded;
        }

        protected virtual void DesubscribeObjectForScription(JavascriptManager jsManager)
        {
            jsManager.ElementsSelected -= M_jsManager_ElementsSelected;
            jsManager.SelectedElementsDeleted -= M_jsManager_SelectedElementsDeleted;
            jsManager.ObjectItemSelected -= M_jsManager_ObjectItemSelected;
            
            jsManager.ElementAdded -= M_jsManager_ElementAdded;
            jsManager.ElementMoved -= M_jsManager_ElementMoved;
            jsManager.ElementsMoved -= M_jsManager_ElementsMoved;
            jsManager.KBObjectsAdded -= M_jsManager_KBObjectsAdded;
        }

        /// <summary>
        /// The browser's default context menu is suppressed. The pattern package's layout menu is
        /// shown at the cursor instead, marshalled through the environment's Invoke because the
        /// browser raises this event from its own callback.
        /// </summary>
        void ChromiumBrowser_ShowContextMenu(object sender, ChromiumBrowser.ChromiumBrowser.RunContextMenuEventArgs e)
        {
            e.SuppressDefaultMenu = true;
            UIServices.Environment.Invoke(new Action(() =>
            {
                UIServices.Menu.ShowContextMenu(UIPackageGuid.Patterns, "QDB_LayoutContext", System.Windows.Forms.Cursor.Position);
            }));
        }

        /// <summary>
        /// Undoes the subscriptions made in the constructor so the script manager and browser stop
        /// calling into a released editor.
        /// </summary>
        public override void Release()
        {
            base.Release();
            this.DesubscribeObjectForScription(m_jsManager);
            this.chromiumBrowser.ShowContextMenu -= ChromiumBrowser_ShowContextMenu;
        }
        #endregion

		#region IPatternEditor members
		protected BaseEditor EditorSite
		{
			get { return m_Site; }
		}

		protected IPatternElementFactory Factory
		{
			get { return m_Factory; }
		}

		protected PatternBasePart BasePart
		{
			get { return m_Instance.PatternPart; }
		}

		protected PatternBase Instance
		{
			get { return m_Instance; }
		}

		protected KBModel Model
		{
			get { return m_Instance.Model; }
		}

		#endregion

		#region ICommandTarget members

		/// <summary>
		/// Returns null.
		/// </summary>
		public ICommandTarget CommandTarget
		{
			get { return null; }
		}

		#endregion

		#region IEditor members

		public System.Windows.Forms.Control EditorControl
		{
			get { return this; }
		}

		public System.Drawing.Icon Icon
		{
			get { return null; }
		}

		/// <summary>
		/// The flag is cleared whether or not the refresh was skipped. For example,
		/// IgnoreNextRefreshView followed by two RefreshView calls skips only the first one.
		/// </summary>
		public void RefreshView(PatternInstanceElement from)
		{
			if (!m_ignoreNextRefreshView)
			{
				RefreshViewFrom(from);
			}

			m_ignoreNextRefreshView = false;
		}

		protected void IgnoreNextRefreshView()
		{
			m_ignoreNextRefreshView = true;
		}

		#endregion

		#region Commands

		/// <summary>
		/// Commands registered without a query handler (toolbox insert, custom command) rely on the
		/// framework's default status.
		/// </summary>
		protected virtual void AddCommands()
		{
			AddCommand(CommandKeys.Core.Delete, HandleDeleteCommand, QueryDeleteCommand);
			AddCommand(CommandKeys.Core.Paste, HandlePasteCommand, QueryPasteCommand);
			AddCommand(CommandKeys.Core.Cut, HandleCutCommand, QueryCutCommand);
			AddCommand(CommandKeys.Core.Copy, HandleCopyCommand, QueryCopyCommand);
			AddCommand(CommandKeys.Core.SelectAll, HandleSelectAllCommand, QuerySelectAllCommand);

			AddCommand(CommandKeys.IxroRen.InsertToolboxItem, HandleInsertToolboxItemCommand);
			AddCommand(CommandKeys.Patterns.CustomCommand, HandleCustomCommand);
			AddCommand(CommandKeys.Patterns.QDB_OpenObject, HandleOpenObjectCommand, QueryOpenObjectCommand);
			AddCommand(CommandKeys.Patterns.QDB_ExpandCollapseWidgets, HandleExpandCollapseWidgetsCommand, QueryExpandCollapseWidgetsCommand);
			AddCommand(CommandKeys.Patterns.QDB_ShowDevTools, HandleShowDevToolsCommand, QueryShowDevToolsCommand);
			AddCommand(CommandKeys.Patterns.QDB_CloseDevTools, HandleCloseDevToolsCommand, QueryCloseDevToolsCommand);
			AddCommand(CommandKeys.Patterns.QDB_FixInstance, HandleFixInstanceCommand, QueryFixInstanceCommand);
			AddCommand(CommandKeys.Patterns.QDB_CreateFromDashboard, HandleCreateFromDashboard, QueryCreateFromDashboard);
			AddCommand(CommandKeys.Patterns.QDB_AddToChatbot, HandleAddToChatbot, QueryAddToChatbot);
		}

		/// <summary>
		/// Delete, copy and cut are enabled only while at least one element is selected.
		/// </summary>
		public bool QueryDeleteCommand(CommandData cmdData, ref CommandStatus status)
		{
			status.Enable(m_selectedElements.Count > 0);
			return true;
		}

		private bool HandleDeleteCommand(CommandData cmdData)
		{
			return DeleteSelectedElements();
		}

		public bool QueryCopyCommand(CommandData cmdData, ref CommandStatus status)
		{
			status.Enable(m_selectedElements.Count > 0);
			return true;
		}

		private bool HandleCopyCommand(CommandData cmdData)
		{
			// Copy takes a new list from the selection, so the clipboard keeps its contents when
			// the selection later changes.
			m_clipboardElements = new List<PatternInstanceElement>(m_selectedElements);
			m_isCut = false;
			return true;
		}

		public bool QueryCutCommand(CommandData cmdData, ref CommandStatus status)
		{
			status.Enable(m_selectedElements.Count > 0);
			return true;
		}

		private bool HandleCutCommand(CommandData cmdData)
		{
			m_clipboardElements = new List<PatternInstanceElement>(m_selectedElements);
			m_isCut = true;
			return true;
		}

		/// <summary>
		/// Paste is enabled while the clipboard has elements. Pasting does not empty the clipboard.
		/// </summary>
		public bool QueryPasteCommand(CommandData cmdData, ref CommandStatus status)
		{
			status.Enable(m_clipboardElements.Count > 0);
			return true;
		}

		private bool HandlePasteCommand(CommandData cmdData)
		{
			CopyOrCut_AndPasteElements(m_isCut);
			return true;
		}

		public bool QuerySelectAllCommand(CommandData cmdData, ref CommandStatus status)
		{
            status.Enable(AllWidgetsAndTables.Count > 0);
            return true;
		}

		/// <summary>
		/// The C# selection is filled with every widget and table first, and then the page is told
		/// to highlight them all, keeping both sides consistent.
		/// </summary>
		private bool HandleSelectAllCommand(CommandData cmdData)
		{
			m_selectedElements.Clear();
            foreach(PatternInstanceElement element in AllWidgetsAndTables)
            {
                m_selectedElements.Add(element);
            }

			chromiumBrowser.ExecuteJavaScriptAsync("SelectAllDashboardElements()");

			return true;
		}

		/// <summary>
		/// The default returns false, so callers skip the object dialog, keep needsSelectObject
		/// true and pass a null selectedObject.
		/// </summary>
		protected virtual bool NeedsSelectObject(string elementType)
		{
			return false;
		}

		protected virtual object SelectObject(string elementType)
		{
			return null;
		}
        /// <summary>
        /// Parameters[0] must be a ToolboxWebItem whose drag data text is comma separated, as
        /// "&lt;command&gt;,&lt;elementType&gt;". Only the AddElement command is handled. The
        /// insertion point comes from the current selection, using the same hooks as paste.
        /// </summary>
        private bool HandleInsertToolboxItemCommand(CommandData cmdData)
        {
            var toolboxWebItem = (ToolboxWebItem)((object[])cmdData.Parameters)[0];
            System.Windows.Forms.DataObject dict = toolboxWebItem.DragDataObject as System.Windows.Forms.DataObject;
            string[] p = dict.GetText().Split(',');

            if (p[0] == CustomCommand.AddElement)
            {
                string elementType = p[1];
                bool needsSelectObject = true;
                object selectedObject = null;

                // When the element type needs an object and SelectObject returns null (for
                // example, the dialog was dismissed), needsSelectObject becomes false and nothing
                // is added.
                if (NeedsSelectObject(elementType))
                {
                    selectedObject = SelectObject(elementType);
                    needsSelectObject = selectedObject != null;
                }
                
                if (needsSelectObject)
                {
                    object insertParents = PasteElements_InitializeParents();
                    // With nothing selected, a null anchor is handed to the hooks, which decide
                    // the default location.
                    var selectedElement = m_selectedElements.Count == 0 ? null : m_selectedElements[0];

                    PasteElements_AdjustSelectedElement(elementType, insertParents, ref selectedElement);

                    PatternInstanceElement insertCell;
                    PatternInstanceElement insertRow;
                    string insertPosition;
                    PasteElements_GetInsertCellRowAndPosition(selectedElement, insertParents, out insertCell, out insertRow, out insertPosition);

                    return AddElementCommand(elementType, selectedObject, insertPosition, insertCell);
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Parameters arrive as strings from Dispatch. For AddElement, MoveElement and MoveElements
        /// the layout is [1] element type, source id or source ids, [2] drop position, [3] target
        /// id. For AddKBObjects and AddAttributes it is [1] drop zone and [2] target id, and the
        /// dropped items come from the lists filled just before dispatch.
        /// </summary>
        private bool HandleCustomCommand(CommandData cmdData)
        {
            string cmd = ((object[])cmdData.Parameters)[0].ToString();

            if (cmd == CustomCommand.AddElement)
            {
                string elementType = ((object[])cmdData.Parameters)[1].ToString();
                string position = ((object[])cmdData.Parameters)[2].ToString();
                string cellTarget = ((object[])cmdData.Parameters)[3].ToString();

                bool needsSelectObject = true;
                object selectedObject = null;

                if (NeedsSelectObject(elementType))
                {
                    selectedObject = SelectObject(elementType);
                    needsSelectObject = selectedObject != null;
                }

                if (needsSelectObject)
                {
                    PatternInstanceElement targetCell;
                    GetTargetCellAndPosition(elementType, cellTarget, out targetCell, ref position);

                    if (targetCell != null)
                    {
                        return AddElementCommand(elementType, selectedObject, position, targetCell);
                    }
                }
            }
            else if (cmd == CustomCommand.MoveElement)
            {
                string dragSourceId = ((object[])cmdData.Parameters)[1].ToString();
                string position = ((object[])cmdData.Parameters)[2].ToString();
                string cellTarget = ((object[])cmdData.Parameters)[3].ToString();

                PatternInstanceElement sourceElement = SelectSingleElement(dragSourceId);

                PatternInstanceElement targetCell;
                GetTargetCellAndPosition(sourceElement.Type, cellTarget, out targetCell, ref position);

                if (targetCell != null)
                {
                    return MoveElementCommand(sourceElement, position, targetCell);
                }
            }
            else if (cmd == CustomCommand.MoveElements)
            {
                // The ids arrive as one comma-separated string, for example "a,b" becomes
                // ["a","b"]. The type of the first resolved element is used to resolve the target
                // for the whole group.
                List<string> dragSourcesIds = new List<string>(((object[])cmdData.Parameters)[1].ToString().Split(','));
                string position = ((object[])cmdData.Parameters)[2].ToString();
                string cellTarget = ((object[])cmdData.Parameters)[3].ToString();

                IBaseCollection<PatternInstanceElement> elements = SelectElements(dragSourcesIds);

                string elementType = elements[0].Type;

                PatternInstanceElement targetCell;
                GetTargetCellAndPosition(elementType, cellTarget, out targetCell, ref position);

                if (targetCell != null)
                {
                    return MoveElementsCommand(elements, position, targetCell);
                }
            }
            else if (cmd == CustomCommand.AddKBObjects)
            {
            	// A null element type means the derived editor does not accept these drops, so the
            	// branch falls through to return false. The same holds for AttributeElementType
            	// below.
            	if (KBObjectElementType != null)
            	{
	            	string dropZone = ((object[])cmdData.Parameters)[1].ToString();
	                string cellTarget = ((object[])cmdData.Parameters)[2].ToString();
	
	                PatternInstanceElement targetCell;
	                GetTargetCellAndPosition(this.KBObjectElementType, cellTarget, out targetCell, ref dropZone);
	
	                if (targetCell != null)
	                {
	                    return AddKBObjectsCommand(m_draggedObjects, dropZone, targetCell);
	                }
            	}
            }
            else if (cmd == CustomCommand.AddAttributes)
            {
            	if (AttributeElementType != null)
            	{
                    string dropZone = ((object[])cmdData.Parameters)[1].ToString();
	                string cellTarget = ((object[])cmdData.Parameters)[2].ToString();

	                PatternInstanceElement targetCell;
	                GetTargetCellAndPosition(this.AttributeElementType, cellTarget, out targetCell, ref dropZone);

	                if (targetCell != null)
	                {
	                    return AddAttributesCommand(m_draggedAttributes, dropZone, targetCell);
	                }
            	}
            }

            return false;
        }

		/// <summary>
		/// Shown only when exactly one element of type "Object" is selected and its Object property
		/// resolves. The menu text is formatted with that object's name.
		/// </summary>
		public bool QueryOpenObjectCommand(CommandData cmdData, ref CommandStatus status)
		{
			if (m_selectedElements.Count == 1 && m_selectedElements[0].Type == "Object")
			{
				status.Visible(true);
				var elementObject = m_selectedElements[0].Attributes.GetPropertyValue<KBObject>("Object");
				if (elementObject != null)
				{
					status.Text = string.Format(Resources.Strings.Open, elementObject.Name);
				}
				else
				{
					status.Visible(false);
				}
			}
			else
			{
				status.Visible(false);
			}

			return true;
		}
		/// <summary>
		/// Relies on the query having made the command visible only for a single selected Object
		/// element.
		/// </summary>
		private bool HandleOpenObjectCommand(CommandData cmdData)
		{
			var elementObject = m_selectedElements[0].Attributes.GetPropertyValue<KBObject>("Object");
			if (elementObject != null)
			{
				UIServices.DocumentManager.OpenDocument(elementObject, OpenDocumentOptions.CurrentVersion);
			}

			return true;
		}

		/// <summary>
		/// The text names the action a toggle would perform: "collapse" while expanded and "expand"
		/// while collapsed.
		/// </summary>
		public bool QueryExpandCollapseWidgetsCommand(CommandData cmdData, ref CommandStatus status)
		{
			status.Visible(true);
			status.Text = m_widgetsExpanded ? Resources.Strings.CollapseWidgets : Resources.Strings.ExpandWidgets;
			return true;
		}
        /// <summary>
        /// Forces a reload so the page is rebuilt with the new expanded state.
        /// </summary>
        private bool HandleExpandCollapseWidgetsCommand(CommandData cmdData)
		{
        	m_widgetsExpanded = !m_widgetsExpanded;
            LoadWebBrowserControl(true);
			return true;
		}

		/// <summary>
		/// The DevTools and Fix instance commands are visible only when their hidden feature flags
		/// are on.
		/// </summary>
		public bool QueryShowDevToolsCommand(CommandData cmdData, ref CommandStatus status)
		{
			status.Visible(HiddenFeatureFlag.ShowChromiumDevTools);
			status.Text = "Show DevTools";
			return true;
		}
		public bool QueryCloseDevToolsCommand(CommandData cmdData, ref CommandStatus status)
		{
			status.Visible(HiddenFeatureFlag.ShowChromiumDevTools);
			status.Text = "Close DevTools";
			return true;
		}
		public bool QueryFixInstanceCommand(CommandData cmdData, ref CommandStatus status)
		{
			status.Visible(HiddenFeatureFlag.ShowTreeInLayoutEditor);
			status.Text = "Fix instance";
			return true;
		}
		private bool HandleShowDevToolsCommand(CommandData cmdData)
		{
			chromiumBrowser.ShowDevTools();
			return true;
		}
		private bool HandleCloseDevToolsCommand(CommandData cmdData)
		{
			chromiumBrowser.CloseDevTools();
			return true;
		}
		private bool HandleFixInstanceCommand(CommandData cmdData)
		{
			FixInstance(m_Instance);
			return true;
		}
        /// <summary>
        /// Uses the selection when there is one, and otherwise every element matching "//Object" in
        /// the pattern part. Elements without an ObjectReference are skipped, and only Query and
        /// DataProvider objects are kept.
        /// </summary>
        private List<KBObject> GetDashboardObjects()
        {
            List<KBObject> objs = new List<KBObject>();
            List<PatternInstanceElement> elements;
            if (m_selectedElements.IsEmpty())
            {
                elements = BasePart.SelectElements(string.Format("//{0}", "Object")).ToList();
            }
            else
            {
                elements = m_selectedElements;
            }
            foreach (PatternInstanceElement pie in elements)
            {
                KBObjectReference objRef = pie.Attributes.GetPropertyValue<KBObjectReference>("ObjectReference");
                if (objRef != null)
                {
                    KBObject strObj = objRef.GetKBObject(pie.Instance.Model);
                    if (strObj.Type == ObjClass.Query || strObj.Type == ObjClass.DataProvider)
                    {
                        objs.Add(strObj);
                    }
                }
            }
            return objs;
        }
        /// <summary>
        /// The new object is named "Conversational" plus the instance name, for example instance
        /// "Sales" gives "ConversationalSales". Returns true even when the generator is unavailable
        /// or no objects qualify.
        /// </summary>
        private bool HandleCreateFromDashboard(CommandData cmdData)
        {
            List<KBObject> objs = GetDashboardObjects();
            if (CalroRaServices.IsBotGeneratorAvailable && !objs.IsEmpty())
            {
                var newObject = CalroRaServices.BotGenerator.CreateInstance($"Conversational{Instance.Name}", Model, objs);
                if (newObject != null)
                {
                    UIServices.DocumentManager.OpenDocument(newObject, new OpenDocumentOptions { });
                }
            }
            return true;
        }
        public bool QueryCreateFromDashboard(CommandData cmdData, ref CommandStatus status)
        {
            status.Visible(true);
            status.Text = "Create Chatbot from Dashboard";
            return true;
        }
        private bool QueryAddToChatbot(CommandData cmdData, ref CommandStatus status)
        {
            status.Visible(true);
            status.Text = "Add Objects to Chatbot";
            return true;
        }
        /// <summary>
        /// Returns false only when there are no qualifying dashboard objects. A cancelled dialog or
        /// an unavailable generator still returns true.
        /// </summary>
        private bool HandleAddToChatbot(CommandData cmdData)
        {

            List<KBObject> dashboardObjs = GetDashboardObjects();
            if (dashboardObjs.IsEmpty())
            {
                return false;
            }
            SelectObjectOptions options = new SelectObjectOptions();
            KBObject conversationalObject = null;
            // The picker is limited to ConversationalFlows objects.
            options.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.ConversationalFlows));
            conversationalObject = UIServices.SelectObjectDialog.SelectObject(options);
            if (conversationalObject != null && CalroRaServices.IsBotGeneratorAvailable)
            {
                conversationalObject = CalroRaServices.BotGenerator.AddToInstance(conversationalObject, Model, dashboardObjs);
                // An already open document is closed first so that reopening shows the updated
                // object.
                if (UIServices.DocumentManager.IsOpenDocument(conversationalObject))
                {
                    UIServices.DocumentManager.CloseDocument(conversationalObject);
                }

                UIServices.DocumentManager.OpenDocument(conversationalObject, OpenDocumentOptions.CurrentVersion);
                // BeginInvoke defers the save until the current message has been processed, after
                // the document has been reopened.
                this.BeginInvoke(new Action(() => conversationalObject.Save()));
            }
            return true;
        }
        protected virtual void FixInstance(PatternBase instance) { }

		#endregion

		#region Elements & Drag methods
        /// <summary>
        /// The clipboard is copied before iterating so that moves or deletes triggered during paste
        /// cannot change the list being walked. After each element the anchor becomes the element
        /// just placed, so with clipboard A, B the item A goes relative to the original selection
        /// and B goes relative to A or A's clone.
        /// </summary>
        private void CopyOrCut_AndPasteElements(bool isCut)
        {
			List<PatternInstanceElement> copiedElements = new List<PatternInstanceElement>();
			foreach(PatternInstanceElement element in m_clipboardElements)
			{
				copiedElements.Add(element);
			}

            object insertParents = PasteElements_InitializeParents();
            var selectedElement = m_selectedElements.Count == 0 ? null : m_selectedElements[0];

            for (int i=0;i<copiedElements.Count;i++)
            {
                PatternInstanceElement elementToMove = copiedElements[i];
                PasteElements_AdjustSelectedElement(elementToMove.Type, insertParents, ref selectedElement);

                PatternInstanceElement insertCell;
                PatternInstanceElement insertRow;
                string insertPosition;
                PasteElements_GetInsertCellRowAndPosition(selectedElement, insertParents, out insertCell, out insertRow, out insertPosition);

                if (isCut)
                {
                    // The result of MoveElementCommand is not checked. The loop continues
                    // regardless.
                    MoveElementCommand(elementToMove, insertPosition, insertCell);
                    selectedElement = elementToMove;
                }
                else
                {
                    // Copies are cloned under the insert cell, given a fresh id and control names
                    // for the whole subtree, and then attached directly to the cell's children
                    // without going through AddElementCommand.
                    var element = elementToMove.CreateClone(insertCell);
                    SetElementId(element);
                    SetControlNameIfNeeded(element, true);
                    insertCell.Children.AddElement(element);
                    selectedElement = element;
                }
            }
        }

		/// <summary>
		/// The element's parent is removed from the grandparent, so the element leaves together
		/// with its container. If that leaves the grandparent empty, the grandparent is removed
		/// from its own parent too. This requires the element to sit at least three levels below a
		/// parent-bearing node.
		/// </summary>
		protected bool DeleteElement(PatternInstanceElement element)
		{
			if (CanDelete(element))
			{
				m_selectedElements.Remove(element);
				m_clipboardElements.Remove(element);

				PatternInstanceElement parent = element.Parent;
				PatternInstanceElement grandparent = parent.Parent;
				
				grandparent.Children.RemoveElement(parent);
				if (grandparent.Children.Count == 0)
				{
					grandparent.Parent.Children.RemoveElement(grandparent);
				}

				return true;
			}

			return false;
		}
		
		/// <summary>
		/// Replaces the selection with one element, updates the property selection, then highlights
		/// it in the page by calling MouseClickElement with the id embedded in a single-quoted
		/// script string.
		/// </summary>
		public void SelectElement(PatternInstanceElement element)
        {
            m_selectedElements.Clear();
			m_selectedElements.Add(element);
            SetSelection(GetWidgetProperties(element), null);

			string elementId = GetElementId(element);
			chromiumBrowser.ExecuteJavaScriptAsync("MouseClickElement('" + elementId + "')");
		}

		/// <summary>
		/// The selection is rebuilt from page ids in order. With an empty id list the selection is
		/// cleared, but SetSelection is not called, so the previous property selection stays shown.
		/// </summary>
		protected void OnElementsSelected(List<string> elementIds)
        {
        	PatternInstanceElement element = null;
			m_selectedElements.Clear();

			var objectElements = new ArrayList();
			foreach(string elementId in elementIds)
			{
				element = SelectSingleElement(elementId);
				objectElements.Add(GetWidgetProperties(element));
				m_selectedElements.Add(element);
			}

			if (objectElements.Count > 0)
			{
				SetSelection(objectElements, null);
			}
        }
		#endregion

		/// <summary>
		/// DeleteElement mutates m_selectedElements, so this method deletes from a separate copy.
		/// The derived hook may append related elements.
		/// </summary>
		private bool DeleteSelectedElements()
        {
            bool ret = true;

			List<PatternInstanceElement> selectedElements = new List<PatternInstanceElement>();
			foreach(PatternInstanceElement element in m_selectedElements)
			{
				selectedElements.Add(element);
			}

			DeleteSelectedElements_AddExtraElement(selectedElements);

            foreach (PatternInstanceElement element in selectedElements)
            {
                // The && short-circuits, so after the first element that cannot be deleted the
                // remaining ones are not attempted. The property selection is cleared only when
                // all deletions succeed.
                ret = ret && DeleteElement(element);
            }

            if(ret)
				SetSelection(null, null);

            return ret;
        }

        protected virtual void DeleteSelectedElements_AddExtraElement(IList<PatternInstanceElement> elementsToDelete) {}

		/// <summary>
		/// Lower-cased bool, giving "true" or "false" as script literals.
		/// </summary>
		protected string WidgetsExpandedJS
		{
			get { return m_widgetsExpanded.ToString().ToLower(); }
		}

        #region IOutlinerItemsDescriptor
        /// <summary>
        /// Each call creates a new wrapper. IsSelected and ItemInSelectionPath therefore compare
        /// the wrapped Element rather than the item itself.
        /// </summary>
        public virtual IOutlinerItem GetOutlinerItem(PatternInstanceElement elem)
        {
            var item = new BrowserOutlinerItem(this, elem);
            return item;
        }

        public IOutlinerItem MainItem
        {
            get { return GetOutlinerItem(RootElementForOutliner); }
        }

        public IOutlinerSelectionResolver SelectionResolver
        {
            get { return this; }
        }

        #endregion

        #region IOutlinerSelectionResolver methods
        public bool IsSelected(IOutlinerItem item)
        {
            var bb = item as BrowserOutlinerItem;
            if (bb == null)
            {
                return false;
            }

            foreach (PatternInstanceElement element in m_selectedElements)
            {
                // Reference equality on elements.
                if (element == bb.Element)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Walks up from the first selected element through its parents and reports whether the
        /// item's element is on that chain. nDeep is not used. At least one element must be
        /// selected.
        /// </summary>
        public bool ItemInSelectionPath(int nDeep, IOutlinerItem item)
        {
            var bb = item as BrowserOutlinerItem;
            if (bb == null)
            {
                return false;
            }

            PatternInstanceElement element = m_selectedElements[0];
            while (element != null)
            {
                if (bb.Element == element)
                {
                    return true;
                }

                element = element.Parent;
            }

            return false;
        }

        public int SelectionCount
        {
            get { return m_selectedElements.Count; }
        }

        public IOutlinerItem SelectionRoot
        {
            get { return this.MainItem; }
        }

        #endregion

        /// <summary>
        /// Hover highlighting from the outliner, sent to the page by element id.
        /// </summary>
        internal void MouseOverElement(PatternInstanceElement element)
        {
            string elementId = this.GetElementId(element);
            chromiumBrowser.ExecuteJavaScriptAsync("MouseOverElement('" + elementId + "')");
        }
        
        internal void MouseOutElement(PatternInstanceElement element)
        {
            string elementId = GetElementId(element);
            chromiumBrowser.ExecuteJavaScriptAsync("MouseOutElement('" + elementId + "')");
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The initial location and size are overridden once the constructor docks the browser to
		/// Fill. ObjectForScripting is set to null here and then replaced in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chromiumBrowser = new GXChromiumBrowser();
			this.SuspendLayout();
			this.chromiumBrowser.AddShowDevToolsMenu = false;
			this.chromiumBrowser.Location = new System.Drawing.Point(22, 14);
			this.chromiumBrowser.Name = "chromiumBrowser";
			this.chromiumBrowser.ObjectForScripting = null;
			this.chromiumBrowser.Size = new System.Drawing.Size(150, 150);
			this.chromiumBrowser.TabIndex = 13;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chromiumBrowser);
			this.Name = "BrowserLayoutEditor";
			this.Size = new System.Drawing.Size(550, 368);
			this.ResumeLayout(false);
		}

		#region Download Drag & Drop attributes

		/// <summary>
		/// Filled by M_jsManager_KBObjectsAdded just before it dispatches, and read by
		/// HandleCustomCommand when that dispatch is handled.
		/// </summary>
		private List<KBObject> m_draggedObjects = new List<KBObject>();
		private List<ElderenAttribute> m_draggedAttributes = new List<ElderenAttribute>();

        /// <summary>
        /// The page sends selected ids as one comma-separated string.
        /// </summary>
        private void M_jsManager_ElementsSelected(string elementIdsCSV)
        {
            List<string> elementIds = new List<string>(elementIdsCSV.Split(','));
            this.OnElementsSelected(elementIds);
        }
        private void M_jsManager_SelectedElementsDeleted()
        {
            DeleteSelectedElements();
        }
        private void M_jsManager_ObjectItemSelected(string elementId, string itemName)
        {
            PatternInstanceElement element = this.SelectSingleElementItem(elementId, itemName);
            if (element != null)
            {
                SetSelection(GetWidgetProperties(element), null);
            }
        }

		/// <summary>
		/// Script callbacks may arrive off the UI thread, so the call re-enters itself through
		/// Invoke on the UI thread. The string[] becomes the command parameters, which
		/// HandleCustomCommand reads back through an object[] cast that array covariance allows.
		/// </summary>
		private void Dispatch(params string[] parms)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => Dispatch(parms)));
                return;
            }
            UIServices.CommandDispatcher.Dispatch(m_Site, CommandKeys.Patterns.CustomCommand, new Jalnora.Common.Framework.Commands.CommandData(parms));
        }

        private void M_jsManager_ElementAdded(string elementType, string dropZone, string dropTargetId)
        {
            Dispatch(CustomCommand.AddElement, elementType, dropZone, dropTargetId);
        }
        private void M_jsManager_ElementMoved(string dragSourceId, string dropZone, string dropTargetId)
        {
            Dispatch(CustomCommand.MoveElement, dragSourceId, dropZone, dropTargetId);
        }
        private void M_jsManager_ElementsMoved(string dragSourcesId, string dropZone, string dropTargetId)
        {
            Dispatch(CustomCommand.MoveElements, dragSourcesId, dropZone, dropTargetId);
        }
        /// <summary>
        /// When the attributes tool window is active, objectNames is split on CRLF into attribute
        /// names and unknown names are skipped. Otherwise objectNames is ignored and the model
        /// tree's current selection, filtered by IsValidObjectForDrop, is used. A dispatch happens
        /// only when at least one item survives.
        /// </summary>
        private void M_jsManager_KBObjectsAdded(string objectNames, string dropZone, string dropTargetId)
        {
        	if (UIServices.ToolWindows.IsActiveToolWindow(EldeRen.UI.Resources.ToolWindowsGuid.WWAttributes))
        	{
        		// Attributes
        		m_draggedAttributes.Clear();
        		
                string[] attributeNames = objectNames.Split(new String[]{"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
                foreach(string attName in attributeNames)
                {
                    var attribute = ElderenAttribute.Get(m_Instance.Model, attName);
                    if (attribute != null)
                    {
                        m_draggedAttributes.Add(attribute);
                    }
                }
                if (m_draggedAttributes.Count > 0)
                    Dispatch(CustomCommand.AddAttributes, dropZone, dropTargetId);
        	}
        	else
        	{
        		// KBObjects
        		m_draggedObjects.Clear();
				
	            foreach (object obj in UIServices.ModelTree.GetModelTree().SelectedObjects)
	            {
	                if (IsValidObjectForDrop(obj))
	                {
	                	m_draggedObjects.Add(obj as KBObject);
	                }
	            }
	            if (m_draggedObjects.Count > 0)
	                Dispatch(CustomCommand.AddKBObjects, dropZone, dropTargetId);
        	}
        }

        /// <summary>
        /// The default rejects everything, so KB object drops do nothing unless a derived editor
        /// overrides this.
        /// </summary>
        protected virtual bool IsValidObjectForDrop(object kbObj)
        {
            return false;
        }
        #endregion

        /// <summary>
        /// Command names shared by the script handlers, the toolbox drag text and
        /// HandleCustomCommand, compared as exact strings.
        /// </summary>
        public static class CustomCommand
        {
            public const string AddElement = "GX_DASHBOARD_ADDELEMENT";
            public const string MoveElement = "GX_DASHBOARD_MOVEELEMENT";
            public const string MoveElements = "GX_DASHBOARD_MOVEELEMENTS";
            public const string AddKBObjects = "GX_DASHBOARD_ADDKBOBJECTS";
            public const string AddAttributes = "GX_DASHBOARD_ADDATTRIBUTES";
        }
	}
}
