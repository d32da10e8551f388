/*
 * Edits a layout element tree on a WinForms design surface, keeping three things in step: the
 * pattern elements, the designer controls LayoutDesignerLoader builds from them, and the selection
 * shown in the property objects, tag navigator, outliner and action bar. Component-change events
 * from the designer host are batched through Application.Idle handlers: containers needing
 * EnsureInsertPoint are queued, and a refresh command is dispatched once that queue is empty.
 * m_Context.IgnoreChanges is a counter raised around every programmatic rebuild so the change and
 * selection handlers skip events the panel causes itself, and every increment is paired with a
 * decrement in a finally block or a matching call. Before rebuilds the selection is saved as
 * element snapshots, and afterwards it is mapped onto the new controls by element. Nested helper
 * classes scroll the view during drags, pass drag events to inner designers, and draw hover
 * tooltips and hot-track outlines on the adorner window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.FrameworkDE;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.WorkWithDevices.Custom;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using System.Linq;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Helpers.GDI;
using Image = System.Drawing.Image;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class LayoutMainPanel : EditorContainerDynamic, IToolboxItemsDescriptor2, IToolboxItemsDescriptor, ICommandTarget, ISelectionContainer, IEditorWithState, IEditorWithEvents
		, ILayoutRoot, IPositionable, IPatternFragmentLoader, IFormEditor_ForKeyHandler, IOutlinerItemsDescriptor2, IOutlinerItemsDescriptor, IOutlinerSelectionResolver
	{
		/// <summary>
		/// Shared editing state: design surface, designer host, layout root, click information and
		/// the IgnoreChanges counter that the handlers below check.
		/// </summary>
		readonly LayoutEditorContext m_Context;
        /// <summary>
        /// Runs editor commands for Exec and QueryState; it is created from m_Context and
        /// initialized in the constructor before the services are added.
        /// </summary>
        readonly LayoutCommandManager m_CommandManager;

        /// <summary>
        /// Message filter registered for the whole application in the constructor and removed in
        /// Dispose; it reaches this panel through the IFormEditor_ForKeyHandler members.
        /// </summary>
        readonly IMessageFilter m_keyHandler;
	    /// <summary>
	    /// Created only for a layout that has a parent element and whose owner is not a stencil;
	    /// null otherwise.
	    /// </summary>
	    public ActionBar m_ActionBar = null;

		/// <summary>
		/// Property objects for the current selection, exposed through the ISelectionContainer
		/// members; its SelectionChanged is passed on as this panel's SelectionChanged.
		/// </summary>
		private readonly Selection m_Selection = new Selection();
        /// <summary>
        /// Snapshot of the selected controls with their element, location and size, taken by
        /// SaveSelection so RestoreSelection can map the selection onto controls rebuilt by
        /// UpdateControl.
        /// </summary>
        List<ControlSelectionData> m_LastSelection = new List<ControlSelectionData>();
        /// <summary>
        /// Attribute sets whose PropertyValueChanged is hooked right now; kept so the handlers can
        /// be detached before a new list is hooked.
        /// </summary>
        List<PatternInstanceElementAttributes> m_SubscribedAttributesList = null;

        /// <summary>
        /// Breadcrumb bar created in LoadAndCreateCanvas; UpdateTagNavigator uses it without a null
        /// check, so selection updates need the canvas to be loaded first.
        /// </summary>
        TagNavigator m_TagNavigator = null;

        /// <summary>
        /// Builds and updates the designer controls from the layout element; null before
        /// LoadAndCreateCanvas and again after Dispose.
        /// </summary>
        LayoutDesignerLoader m_Loader;
        /// <summary>
        /// Control whose addition was accepted but still needs work on the next idle; while set,
        /// component-changed events are ignored.
        /// </summary>
        Control m_PostAddControl;
        /// <summary>
        /// Control refused by its OnControlAdding; while set, added and changed events are ignored
        /// until the idle handler removes it.
        /// </summary>
        Control m_CancelAddControl;

        const int SPACE = 2;
        /// <summary>
        /// Static, so when set it turns UpdateControl into a no-op for every panel instance.
        /// </summary>
        static bool disableUpdate = false;

		/// <summary>
		/// A static constructor runs once per type, so the mouse hook is installed once however
		/// many panels are created.
		/// </summary>
		static LayoutMainPanel()
		{
			LayoutEditor.InstallMouseHook();
		}

		#region Constructor
		/// <summary>
		/// Services are added to the host before any other setup can ask for them. The key filter
		/// is registered for the whole application, so Dispose must remove it, or the application
		/// keeps a reference to the panel after it closes.
		/// </summary>
		public LayoutMainPanel(BaseEditor site, ILayoutEditorConfiguration editorConfig)
		{
            m_Manager = new LayoutEditorManager();
			m_Context = new LayoutEditorContext(site, editorConfig);
            m_CommandManager = new LayoutCommandManager(m_Context);
		    m_CommandManager.Initialize();

            AddServices();

			m_keyHandler = new FormKeyHandler(this);
			Application.AddMessageFilter(m_keyHandler);

			BackColor = Color.White;
			AllowDrop = true;

            m_Selection.SelectionChanged += m_Selection_SelectionChanged;

		    SizeChanged += LayoutMainPanel_SizeChanged;
		}
		#endregion

        internal LayoutEditorContext EditorContext
        {
            get { return m_Context; }
        }

        /// <summary>
        /// Passes the internal selection's change on as this panel's SelectionChanged.
        /// </summary>
        private void m_Selection_SelectionChanged(object sender, EventArgs e)
        {
            TriggerSelectionChanged();
		}
        /// <summary>
        /// Keeps the action bar's top edge at the bottom of the panel on every resize; without an
        /// action bar nothing moves.
        /// </summary>
        private void LayoutMainPanel_SizeChanged(object sender, EventArgs e)
        {
            if (m_ActionBar != null)
                m_ActionBar.Top = Height - m_ActionBar.Height;
        }

        /// <summary>
        /// Moves the ControlType listener from the previous attribute list to itemAttList,
        /// detaching first so each attribute set is hooked at most once; passing null only
        /// detaches, as Dispose does.
        /// </summary>
        private void SetControlTypeChangedHandlers(List<PatternInstanceElementAttributes> itemAttList)
        {

            if (m_SubscribedAttributesList != null)
            {
                foreach (PatternInstanceElementAttributes elemAtt in m_SubscribedAttributesList)
                    elemAtt.PropertyValueChanged -= elemAtt_PropertyValueChanged;
            }

            m_SubscribedAttributesList = itemAttList;

            if (m_SubscribedAttributesList != null)
            {
                foreach (PatternInstanceElementAttributes elemAtt in m_SubscribedAttributesList)
                    elemAtt.PropertyValueChanged += elemAtt_PropertyValueChanged;
            }
        }

        /// <summary>
        /// Only a ControlType change raises SelectionChanged again, so listeners read the selected
        /// objects anew; other attribute changes are ignored here.
        /// </summary>
        private void elemAtt_PropertyValueChanged(object sender, Jalnora.Common.Properties.PropertyValueChangedArgs e)
        {
            if (e.Name == "ControlType")
            {
                TriggerSelectionChanged();
            }
        }

		/// <summary>
		/// The getter asks the context. The setter finds the control that shows the element,
		/// selects it in the designer, and then rebuilds the property objects.
		/// </summary>
		public PatternInstanceElement SelectedElement
		{
			get { return m_Context.GetSelectedElement(); }
            set
            {
                if (value != null)
                {
                    ISelectionService selectionService = m_Context.Get<ISelectionService>();
                    if (selectionService != null)
                    {
                        Control c;
                        // Table rows have no control of their own: the parent ResponsiveTable is
                        // selected and told which row to highlight; under any other parent nothing
                        // is selected.
                        if (value.Type == "LayoutTableRow")
                        {
                            c = GetControlWithElement(value.Parent);
                            if (c is ResponsiveTable)
                                ((ResponsiveTable)c).SelectedRowElement = value;
                            else
                                c = null;
                        }
                        else if (GxmlSerializer.IsOrIsInsideStencil(value?.Parent))
						{
							c = GetControlWithElement(GxmlSerializer.GetMostExternalStencil(value));
						}
						else
						{
                            // Selecting a whole control clears any row highlight left on a table.
                            c = GetControlWithElement(value);
                            if (c is ResponsiveTable)
                                ((ResponsiveTable)c).SelectedRowElement = null;
                        }

                        // When no control is found the setter returns before UpdateSelection, so
                        // the current selection and its property objects stay as they were.
                        if (c != null)
                            selectionService.SetSelectedComponents(new object[] { c }, SelectionTypes.Replace);
                        else
                            return;
                    }

                    // This is also reached when the host has no selection service, so the property
                    // objects are still rebuilt from whatever the context reports as selected.
                    UpdateSelection();
                }
            }
		}

        /// <summary>
        /// Element selected in whichever inner editor is active, this panel or the action bar; null
        /// when the active editor does not expose state.
        /// </summary>
        internal PatternInstanceElement SuperSelectedElement
        {
            get
            {
                IEditorWithState st = ActiveEditor as IEditorWithState;
                if (st == null)
                    return null;
                return st.SelectedElement;
            }
            set
            {
                // Elements under the action bar or action groups go to the action bar. Other
                // elements first switch any named grid layouts on their path, and then they are
                // selected on the canvas.
                if (m_ActionBar != null && IsActionBarElement(value))
                {
                    m_ActionBar.SelectedElement = value;
                    OnFocusChanged(m_ActionBar);
                }
                else
                {
                    SetGridNamedLayoutPosition(value);
                    SelectedElement = value;
                    OnFocusChanged(this);
                }
            }
        }

		/// <summary>
		/// Rebuilds everything derived from the designer selection, in this order: the snapshot,
		/// the property objects, the ControlType listeners, the action bar's group and the tag
		/// navigator.
		/// </summary>
		private void UpdateSelection()
		{
            SaveSelection();

            List<PatternInstanceElementAttributes> itemAttList = new List<PatternInstanceElementAttributes>();
            System.Collections.ArrayList selectedObjects = new System.Collections.ArrayList();

            foreach (Control c in m_Context.GetSelectedControls())
			{
                object prps;
                // A control may supply its own property object; otherwise the shared
                // ControlProperties lookup is used, and a null result adds nothing to the list.
                if (c is ILayoutCustomProperties)
                {
                    prps = (c as ILayoutCustomProperties).Properties;
                }
                else
                {
                    prps = ControlProperties.GetProperties(c);
                }

                if (prps != null)
                    selectedObjects.Add(GetProperties(prps));

                // Only attribute controls get their ControlType watched; the list collected here
                // replaces the previous one.
                if (c is Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls.AttributeControl)
                {
                    PatternInstanceElement el = c.Tag as PatternInstanceElement;
                    if (el != null)
                        itemAttList.Add(el.Attributes);
                }
			}

            // An empty selection is passed on as null, not as an empty list.
            if (selectedObjects.Count == 0)
				selectedObjects = null;

            m_Selection.SetSelection(selectedObjects, null);

            SetControlTypeChangedHandlers(itemAttList);
            // When exactly one LayoutActionGroupBlock is selected, the matching group is selected
            // in the action bar as well. For controlName G1 the path is
            // actionGroups/actionGroup[@controlName='G1'].
            if (m_ActionBar != null && selectedObjects != null && selectedObjects.Count == 1 && selectedObjects[0] is ControlProperties)
            {
                PatternInstanceElement selectedElem = ((ControlProperties)selectedObjects[0]).Element;
                if (selectedElem != null && selectedElem.Type == "LayoutActionGroupBlock")
                {
                    string groupName = selectedElem.Attributes.GetPropertyValueString("controlName");
                    PatternInstanceElement actionElem = m_Context.LayoutRoot.SelectSingleElement(
                        string.Format("{0}/{1}[@{2}='{3}']", "actionGroups", "actionGroup", "controlName", groupName)
                    );
                    m_ActionBar.SelectedElement = actionElem;
                }
            }

            UpdateTagNavigator();
		}

        /// <summary>
        /// Set while a click in the tag navigator drives the selection, so the navigator is not
        /// rebuilt during the click that caused the change.
        /// </summary>
        private bool m_TagNavigatorIgnoreUpdate = false;

        /// <summary>
        /// The handler is detached around Update, so a SelectionChange raised while the navigator
        /// is refilled does not feed back into SelectedElement.
        /// </summary>
        private void UpdateTagNavigator()
        {
            if (!m_TagNavigatorIgnoreUpdate)
            {
                m_TagNavigator.SelectionChange -= TagNavigator_SelectionChange;
                Control ctrl = m_Context.GetSelectedControls().FirstOrDefault();
                PatternInstanceElement el = ctrl == null ? null : ctrl.Tag as PatternInstanceElement;
                if (el == null)
                {
                    m_TagNavigator.Update(null);
                }
                else
                {
                    // A table with a highlighted row shows that row in the navigator instead of
                    // the table.
                    ResponsiveTable layoutTable = ctrl as ResponsiveTable;
                    if (layoutTable != null && layoutTable.SelectedRowElement != null)
                        el = layoutTable.SelectedRowElement;

                    m_TagNavigator.Update(new TagNavigatorElement(this, el));
                }

                m_TagNavigator.SelectionChange += TagNavigator_SelectionChange;
            }
        }

		/// <summary>
		/// Applies the site's read-only state. ControlProperties and TabProperties get the flag set
		/// on the object itself, attribute sets are wrapped in a read-only view, and anything else
		/// is returned unchanged.
		/// </summary>
		private object GetProperties(object p)
		{
			if (p is ControlProperties)
				((ControlProperties)p).ReadOnly = m_Context.Site.ReadOnly;
			else if (p is TabProperties)
				((TabProperties)p).ReadOnly = m_Context.Site.ReadOnly;
			else if (p is PatternInstanceElementAttributes)
			{
				if (m_Context.Site.ReadOnly)
					return new Jalnora.Common.Properties.ReadOnlyProperties<PatternInstanceElementAttributes>((PatternInstanceElementAttributes) p);
			}
			return p;
		}

        /// <summary>
        /// Adapts a pattern element to a breadcrumb item of the tag navigator; menu and hot-track
        /// requests go back to the panel.
        /// </summary>
        private class TagNavigatorElement : TagNavigator.IElement
        {
            LayoutMainPanel m_Panel;
            PatternInstanceElement m_Element;

            TagNavigator.IElement m_Parent = null;

            public TagNavigatorElement(LayoutMainPanel panel, PatternInstanceElement element)
            {
                m_Panel = panel;
                m_Element = element;
            }

            public PatternInstanceElement Element
            {
                get { return m_Element; }
            }

            /// <summary>
            /// Container parts that have no control of their own; the breadcrumb skips them.
            /// </summary>
            private static bool IsInternal(PatternInstanceElement element)
            {
                return element.Type == "LayoutTableRow" || element.Type == "LayoutTableCell" || element.Type == "LayoutTabItem" ||
                    element.Type == "LayoutActionGroupItem" || element.Type == "LayoutSectionItem";
            }

            public TagNavigator.IElement Parent
            {
                get { 
                    // Walks up past internal parts, so for a cell the parent is the table, not the
                    // row. The root Layout element and the top of the tree both give null, which
                    // is not cached, so the walk runs again on each call.
                    if (m_Parent == null)
                    {
                        PatternInstanceElement element = m_Element.Parent;
                        while (element != null && IsInternal(element))
                            element = element.Parent;

                        if (element != null && element.Type != "Layout")
                        {
                            m_Parent = new TagNavigatorElement(m_Panel, element);
                        }
                    }
                    
                    return m_Parent; 
                }
            }

            public Image Image
            {
                get { return LayoutReferenceHelper.GetElementImage(m_Element); }
            }

            public string DisplayName
            {
                get { return LayoutReferenceHelper.GetElementText(m_Element); }
            }

            public void ShowContextMenu(Point pt)
            {
                m_Panel.ShowContextMenu(m_Element, pt);
            }

            public void ShowHotTracked()
            {
                m_Panel.ShowHotTracked(m_Element);
            }

            public void HideHotTracked()
            {
                m_Panel.HideHotTracked(m_Element);
            }
        }

        /// <summary>
        /// Snapshot of one selected control; RestoreSelection compares it with the control found
        /// later to tell a replaced control from one that only moved or resized.
        /// </summary>
        private class ControlSelectionData
        {
            public Control Control;
            public PatternInstanceElement Element;
            public Point Location;
            public Size Size;

            public ControlSelectionData(Control c)
            {
                Control = c;
                Element = c.Tag as PatternInstanceElement;
                Location = c.Location;
                Size = c.Size;
            }
        }

        /// <summary>
        /// Sizes the legend label at the top of r: the text size, plus the image width and a scaled
        /// 2-pixel gap, padded by a scaled 4 pixels both ways and centred horizontally. With r at
        /// X=100 and Width=200, an 80-wide label starts at X=160.
        /// </summary>
        private Rectangle GetLegendRectangle(PatternInstanceElement element, Rectangle r, Graphics g, Image img)
        {
            string sText = LayoutReferenceHelper.GetElementText(element);
            Size sz = Size.Ceiling(g.MeasureString(sText, Font));

            if (img != null)
            {
                sz.Width += img.Width + ScreenDPI.ScaleWidth(2);
                sz.Height = Math.Max(sz.Height, img.Height);
            }
            sz.Width += ScreenDPI.ScaleWidth(4);
            sz.Height += ScreenDPI.ScaleWidth(4);

            return new Rectangle(new Point(r.X + (r.Width - sz.Width) / 2, r.Y), sz);

        }
        /// <summary>
        /// Paints a blue outline and a blue legend with icon and text straight onto the adorner
        /// window. Nothing is kept, so HideHotTracked must compute the same rectangles to have them
        /// repainted away.
        /// </summary>
        internal void ShowHotTracked(PatternInstanceElement element)
        {
            Control c;
            ResponsiveTable layoutTable = null;

            // A row is drawn as its rectangle inside the parent table, moved into adorner
            // coordinates; a row whose parent is not a ResponsiveTable draws nothing.
            if (element.Type == "LayoutTableRow")
            {
                c = GetControlWithElement(element.Parent);
                layoutTable = c as ResponsiveTable;
                if (layoutTable == null)
                    c = null;
            }
            else
            {
                c = GetControlWithElement(element);
            }

            if (c != null)
            {
                BehaviorService behaviorService = LayoutDesignerLoader.GetBehaviorService(m_Context.Host, c);
                if (behaviorService != null)
                {
                    Point offset = behaviorService.ControlToAdornerWindow(c);
                    Rectangle rect;

                    if (layoutTable != null)
                    {
                        rect = layoutTable.GetRowRectangle(element.Index);
                        rect.Offset(offset);
                    }
                    else
                    {
                        rect = new Rectangle(offset, c.Size);
                    }

                    using (Graphics g = LayoutDesignerLoader.CreateAdornerWindowGraphics(behaviorService))
                    {
                        Image img = LayoutReferenceHelper.GetElementImage(element);

                        Rectangle rLegend = GetLegendRectangle(element, rect, g, img);
                       
                        using (Pen pen = new Pen(Color.Blue, ScreenDPI.ScaleWidth(3)))
                        {
                            // Inset alignment keeps the 3-pixel line inside rect, which is the
                            // area HideHotTracked invalidates.
                            pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                            g.DrawRectangle(pen, rect);
                        }
                        g.FillRectangle(Brushes.Blue, rLegend);

                        if (img != null)
                        {
                            Point location = rLegend.Location;
                            location.Offset(ScreenDPI.ScaleWidth(2), (rLegend.Height - img.Height) / 2);
                            g.DrawImage(img, location);

                            // The text area starts after the icon and its gap, so the centred text
                            // does not cover the icon.
                            int imgWidth = img.Width + ScreenDPI.ScaleWidth(2);
                            rLegend.X += imgWidth;
                            rLegend.Width -= imgWidth;
                        }
                        // Long text is cut off with an ellipsis inside the legend.
                        using (StringFormat sf = new StringFormat(StringFormatFlags.NoClip))
                        {
                            sf.Trimming = StringTrimming.EllipsisCharacter;
                            sf.Alignment = StringAlignment.Center;
                            sf.LineAlignment = StringAlignment.Center;

                            string sText = LayoutReferenceHelper.GetElementText(element);
                            g.DrawString(sText, Font, Brushes.White, rLegend, sf);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same geometry as ShowHotTracked and invalidates the outline and legend areas so
        /// the behavior service repaints them; the Graphics is needed only to measure the legend
        /// text again.
        /// </summary>
        internal void HideHotTracked(PatternInstanceElement element)
        {
            Control c;
            ResponsiveTable layoutTable = null;

            if (element.Type == "LayoutTableRow")
            {
                c = GetControlWithElement(element.Parent);
                layoutTable = c as ResponsiveTable;
                if (layoutTable == null)
                    c = null;
            }
            else
            {
                c = GetControlWithElement(element);
            }

            if (c != null)
            {
                BehaviorService behaviorService = LayoutDesignerLoader.GetBehaviorService(m_Context.Host, c);
                if (behaviorService != null)
                {
                    Point offset = behaviorService.ControlToAdornerWindow(c);
                    Rectangle rect;

                    if (layoutTable != null)
                    {
                        rect = layoutTable.GetRowRectangle(element.Index);
                        rect.Offset(offset);
                    }
                    else
                    {
                        rect = new Rectangle(offset, c.Size);
                    }

                    behaviorService.Invalidate(rect);

                    using (Graphics g = LayoutDesignerLoader.CreateAdornerWindowGraphics(behaviorService))
                    {
                        Image img = LayoutReferenceHelper.GetElementImage(element);

                        Rectangle rLegend = GetLegendRectangle(element, rect, g, img);
                        behaviorService.Invalidate(rLegend);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the control that shows elem by a depth-first search from this panel. A control
        /// whose Tag equals elem wins wherever it is. Failing that, for elements that need a
        /// control name, the first control in pre-order whose element has the same controlName is
        /// returned; otherwise null.
        /// </summary>
        private Control GetControlWithElement(PatternInstanceElement elem)
        {
            string controlName = null;
            if (LayoutDataItemControlNameResolver.NeedControlName(elem))
                controlName = elem.Attributes.GetPropertyValue<string>("controlName");

            Control controlByName = null;

            return _GetControlWithElement(this, elem, controlName, ref controlByName) ?? controlByName;
        }

        /// <summary>
        /// controlByName is recorded only for the first match and only when a name was asked for;
        /// the search still goes on for an exact Tag match.
        /// </summary>
        private Control _GetControlWithElement(Control control, PatternInstanceElement elem, string controlName, ref Control controlByName)
		{
			if (elem.Equals(control.Tag))
				return control;

            if (controlByName == null && controlName != null)
            {
                PatternInstanceElement patElem = control.Tag as PatternInstanceElement;
                if (patElem != null && LayoutDataItemControlNameResolver.NeedControlName(patElem))
                {
                    if (controlName.Equals(patElem.Attributes.GetPropertyValue<string>("controlName")))
                        controlByName = control;
                }
            }

			foreach (Control child in control.Controls)
			{
				Control c = _GetControlWithElement(child, elem, controlName, ref controlByName);
				if (c != null)
					return c;
			}

			return null;
		}


		public PatternInstanceElement RootElement
		{
			get { return m_Context.LayoutRoot; }
		}

        /// <summary>
        /// Sets the spacing of attribute controls added to tables while the host is loading.
        /// </summary>
        LayoutEditorManager m_Manager;
        /// <summary>
        /// Rebuilds the controls from the element tree and reports success. It returns true at once
        /// when updates are disabled or a refresh is already pending.
        /// </summary>
        public bool UpdateControl(PatternInstanceElement from)
        {
            if (disableUpdate)
                return true;

            if (reloadPending)
                return true;

            bool ok = false;
            // Raised so the component events fired by the rebuild are not treated as edits.
            m_Context.IgnoreChanges++;
            try
            {
                PatternInstanceElement main = m_Context.LayoutRoot.SelectSingleElement("table");
                // ok becomes true only when the main table exists and was updated; a failing
                // action bar then clears it through &=.
                if (m_Loader != null && m_Loader.MainTable != null && main != null)
                {
                    m_Loader.UpdateAll(m_Context.Host, main);
                    EnsureInsertPointAll();
                    ok = true;
                }

                if (m_ActionBar != null)
                {
                    ok &= m_ActionBar.UpdateControl(null);
                }
            }
            finally
            {
                m_Context.IgnoreChanges--;
            }
            // Maps the selection saved before the rebuild onto the controls that now show the same
            // elements.
            RestoreSelection();

            // Toolbox listeners are told only when the categories actually changed.
            if (UpdateCategories())
                TriggerToolboxItemsChanged();

            return ok;
        }

        private void SaveSelection()
        {
            m_LastSelection.Clear();
            foreach (Control c in m_Context.GetSelectedControls())
            {
                m_LastSelection.Add(new ControlSelectionData(c));
            }
        }

        /// <summary>
        /// Skipped when the action bar is the active editor. Each snapshot entry is looked up by
        /// element. A missing element, or one now shown by a different control, counts as a change;
        /// the same control with new bounds counts as a move; entries that are unchanged cause no
        /// work.
        /// </summary>
        private void RestoreSelection()
        {
            if (this.ActiveEditor != this)
                return;

            ISelectionService selectioService = m_Context.Get<ISelectionService>();
            if (selectioService != null)
            {
                bool locationChanged = false;
                bool changed = false;

                ArrayList newSelection = new ArrayList();

                foreach (ControlSelectionData cData in m_LastSelection)
                {
                    if (cData.Element == null)
                    {
                        changed = true;
                    }
                    else
                    {
                        Control ctrl = GetControlWithElement(cData.Element);
                        if (ctrl == null)
                        {
                            changed = true;
                        }
                        else
                        {
                            newSelection.Add(ctrl);
                            if (!ctrl.Equals(cData.Control))
                            {
                                changed = true;
                            }
                            else
                            {
                                if (ctrl.Location.Equals(cData.Location) && ctrl.Size.Equals(cData.Size))
                                {
                                    continue;
                                }
                                locationChanged = true;
                            }
                        }
                    }
                }

                if (changed || locationChanged)
                {
                    try
                    {
                        m_Context.IgnoreChanges++;

                        if (locationChanged)
                        {
                            // if something only moved the selection keeps the previous controls.
                            // Need to clear the selection to update the properties windows again.
                            selectioService.SetSelectedComponents(null, SelectionTypes.Replace);
                        }
                        selectioService.SetSelectedComponents(newSelection, SelectionTypes.Replace);
                    }
                    finally
                    {
                        m_Context.IgnoreChanges--;
                    }

                    // A different set of controls needs new property objects; a pure move only
                    // needs a new snapshot and navigator.
                    if (changed)
                    {
                        UpdateSelection();
                    }
                    else
                    {
                        // Called SaveSelection as locations and sizes might have changed.
                        SaveSelection();
                        UpdateTagNavigator();
                    }
                }
            }
        }

        #region ILayoutCategoriesExtension Members

        /// <summary>
        /// Toolbox categories, created on the first UpdateCategories call and updated in place
        /// after that.
        /// </summary>
        List<CategoryDescriptor> m_Categories = null;

        public ICategoryDescriptor[] Categories
        {
            get
            {
                // Read-only sites offer no toolbox items.
                if (m_Context.Site.ReadOnly)
                    return null;

                UpdateCategories();

                var cats = m_Categories.ToArray();
                    // ToArray rather than cast as it ensures that the array is a copy, so that ToolboxProvider will be notified.

                return cats;
            }
        }

        /// <summary>
        /// Returns true when the categories were created now or the configuration reports a change.
        /// The non-short-circuit | makes sure UpdateWinCategories still runs when r is already
        /// true.
        /// </summary>
        private bool UpdateCategories()
        {
            bool r = false;
            SpecificationRoot root = WorkWithDevicesPattern.Definition.InstanceSpecification;
            if (m_Categories == null)
            {
                m_Categories = m_Context.Configuration.CreateWinCategories(root, m_Context.Site.Object);
                r = true;
            }
            r = m_Context.Configuration.UpdateWinCategories(m_Categories, root, m_Context.Site.Object, m_Context.LayoutRoot) | r;
            return r;
        }

        #endregion

        #region IToolboxItemsDescriptor2 Members

        /// <summary>
        /// No toolbox item is preselected.
        /// </summary>
        public IToolboxItem DefaultItem
        {
            get
            {
                return null;
            }
        }

        public event EventHandler ItemsChanged;

        private void TriggerToolboxItemsChanged()
        {
            if (ItemsChanged != null)
                ItemsChanged(this, EventArgs.Empty);
        }

        #endregion

        #region ICommandTarget Members

        /// <summary>
        /// A command can flag the context as needing a rebuild; the rebuild runs once here after
        /// the command, and then the flag is cleared.
        /// </summary>
        public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			bool ok = m_CommandManager.Exec(cmdKey, cmdData);

			if (m_Context.UpdateControlNeeded)
			{
				UpdateControl(null);
				m_Context.UpdateControlNeeded = false;
			}

			return ok;
		}

		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
            return m_CommandManager.QueryState(cmdKey, cmdData, ref status);
		}

		#endregion

		#region Selection Management
		/// <summary>
		/// Selecting a tab page selects its Tab control and switches it to that page, because the
		/// tab container is what gets selected in the designer.
		/// </summary>
		public void Select(Control control)
		{
			ISelectionService selectionService = GetService<ISelectionService>();

			List<Control> selection = new List<Control>();

			if (control is TabPage)
			{
				(control.Parent as Tab).SelectedTab = (TabPage)control;
				selection.Add(control.Parent);
			}
			else
				selection.Add(control);

			selectionService.SetSelectedComponents(selection);
			UpdateSelection();
		}

		/// <summary>
		/// Does nothing when the host has no selection service.
		/// </summary>
		private void ClearSelection()
		{
			ISelectionService selectionService = GetService<ISelectionService>();
			if (selectionService != null)
			{
				selectionService.SetSelectedComponents(null, SelectionTypes.Replace);
				UpdateSelection();
			}
		}
		#endregion

		#region ILayoutRoot Members
		IPatternElementFactory ILayoutRoot.Factory
		{
			get { return m_Context.Factory; }
		}

		BaseEditor ILayoutRoot.Site
		{
			get { return m_Context.Site; }
		}

        /// <summary>
        /// Selects the nearest ILayoutContainer above c. If the walk reaches the top, the first
        /// control inside the root component is used instead. A null c, or a root component that is
        /// not a Control, does nothing.
        /// </summary>
        public void SelectParent(Control c)
        {
            if (c == null)
                return;

			// Walking up from an inner component must stop at the root, so that the selection
			// never points to a component that is no longer part of the layout.
			Control parentControl = c.Parent;
            while (!(parentControl is ILayoutContainer))
            {
                if (parentControl == null || parentControl == m_Context.Host.RootComponent)
                {
                    parentControl = m_Context.Host.RootComponent as Control;
                    if (parentControl == null)
                        return;
                    parentControl = parentControl.Controls[0];
                    break;
                }
                parentControl = parentControl.Parent;
            }
			
			ISelectionService selectionService = m_Context.Get<ISelectionService>();

			if (selectionService != null)
			{
                // Clears any row highlight so the whole table ends up selected.
                ResponsiveTable layoutTable = parentControl as ResponsiveTable;
                if (layoutTable != null)
                    layoutTable.SelectedRowElement = null;

				selectionService.SetSelectedComponents(new object[] { parentControl });

				UpdateSelection();

			    // Points the hover tooltip at the new parent and keeps the current tooltip control
			    // if one is already set.
			    SelectParent_ToopTip(c, parentControl);

			}
		}


        /// <summary>
        /// Only controls tagged with a pattern element get a menu.
        /// </summary>
        public void ShowContextMenu(Control c, Point pt)
		{
			PatternInstanceElement elem = c.Tag as PatternInstanceElement;
			if (elem != null)
				ShowContextMenu(c, elem, pt);
		}


		#endregion

		#region Creation and destruction

		/// <summary>
		/// The context must hold the element before the canvas is built from it, and the
		/// component-change handlers are hooked only once the canvas exists. The KB events joined
		/// here are revoked in Dispose.
		/// </summary>
		public void Load(PatternInstanceElement elem, IPatternElementFactory factory)
		{
			m_Context.Load(elem, factory);
			LoadAndCreateCanvas(elem.Caption, elem, factory);
			SuscribeToEvents();
			OnFocusChanged(this);

			elem.Instance.OwnerObject.KB.Properties.PropertyValueChanged += KB_PropertyValueChanged;
			elem.Instance.OwnerObject.KB.Events.Participate(this);
		}
        
        /// <summary>
        /// Same as Load, but passes the navigator flag to LoadAndCreateCanvas and does not join the
        /// KB events.
        /// </summary>
        public void LoadWithoutNavigator(PatternInstanceElement elem, IPatternElementFactory factory, bool hideNavigator)
        {
            m_Context.Load(elem, factory);
            LoadAndCreateCanvas(elem.Caption, elem, factory, hideNavigator);
            SuscribeToEvents();
            OnFocusChanged(this);

            elem.Instance.OwnerObject.KB.Properties.PropertyValueChanged += KB_PropertyValueChanged;
        }

        /// <summary>
        /// Must be paired with OnEndLoading; while the counter is above zero the change and
        /// selection handlers do nothing.
        /// </summary>
        public void OnStartLoading()
        {
            m_Context.IgnoreChanges++;
        }
        
        public void OnEndLoading()
        {
            m_Context.IgnoreChanges--;
        }

        /// <summary>
        /// A change of the IDELanguage property rebuilds all controls; other KB properties are
        /// ignored.
        /// </summary>
        void KB_PropertyValueChanged(object sender, Jalnora.Common.Properties.PropertyValueChangedArgs e)
        {
            if (e.Name == "IDELanguage")
            {
                UpdateControl(null);
            }
        }

        /// <summary>
        /// Builds the canvas, then sets the navigator's Visible from the flag.
        /// </summary>
        void LoadAndCreateCanvas(string layoutName, PatternInstanceElement layoutRoot, IPatternElementFactory factory, bool hideNavigator)
        {
            LoadAndCreateCanvas(layoutName, layoutRoot, factory);
            m_TagNavigator.Visible = hideNavigator;
        }

		/// <summary>
		/// Loads the designer, hooks RootForm's menu, mouse and tab events, and adds the navigator
		/// and the optional action bar, all under IgnoreChanges so building the controls does not
		/// count as editing. A failing BeginLoad is only traced, and the rest of the canvas is
		/// still built.
		/// </summary>
		void LoadAndCreateCanvas(string layoutName, PatternInstanceElement layoutRoot, IPatternElementFactory factory)
		{
            m_Context.IgnoreChanges++;
            try
            {
                m_Loader = new LayoutDesignerLoader(layoutRoot, factory, layoutName);
                try
                {
                    m_Context.Surface.BeginLoad(m_Loader);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceError(ex.Message);
                }
                // Insert points are set for the whole tree at once; the idle handler then runs
                // straight away, which also restores the selection.
                EnsureInsertPointAll();
                Application_Idle_EnsureInsertPoint(this, EventArgs.Empty); // To copy positions changed into columns and rows

                // Painting is suspended while the view and bars are added, and resumed before
                // IgnoreChanges is lowered.
                Utils.StopPainting(this);
                Control c = (Control)m_Context.Surface.View;
                c.Dock = DockStyle.Fill;
                Controls.Add(c);
                // Index 0 puts the view first in z-order, so the top-docked bars added later take
                // their space first and the filling view gets what remains.
                Controls.SetChildIndex(c, 0);

                RootForm.ContextMenu += OnContextMenu;
                RootForm.DoubleClick += OnDoubleClick;

                RootForm.MouseDown += RootForm_MouseDown;

                RootForm.TabSelectionChanged += RootForm_TabSelectionChanged;

                #region SubscribeEvents_ToolTip()
                SubscribeEvents_ToolTip();
                #endregion

                m_TagNavigator = new TagNavigator();
                m_TagNavigator.Dock = DockStyle.Top;
                m_TagNavigator.SelectionChange += TagNavigator_SelectionChange;
                Controls.Add(m_TagNavigator);

                // The action bar is registered as an inner editor, so focus and ActiveEditor can
                // move to it.
                if ((layoutRoot.Parent != null && !(layoutRoot.Instance.OwnerObject is Jalnora.Elderen.Common.Objects.Stencil)))
                {
                    m_ActionBar = new ActionBar(m_Context, layoutRoot, factory);
                    m_ActionBar.Dock = DockStyle.Top;
                    RegisterInnerEditor(m_ActionBar);
                    Controls.Add(m_ActionBar);
                }

                #region Initialize_DragDropAutoScroll()
                Initialize_DragDropAutoScroll();
                #endregion

                Utils.ContinuePainting(this);
            }
            finally
            {
                m_Context.IgnoreChanges--;
            }
            // Runs after the counter is lowered and starts the editor with the main table
            // selected.
            Select(m_Loader.MainTable);
		}

        /// <summary>
        /// Hit-tests from the main table down to the deepest control under the mouse. layoutTable
        /// ends as the deepest element-tagged control when that is a ResponsiveTable, else null.
        /// That table gets the mouse-down for row handling, and the selection is rebuilt if the
        /// table is selected.
        /// </summary>
        void RootForm_MouseDown(object sender, MouseEventArgs e)
        {
            ResponsiveTable layoutTable = null;
            for (Control c = m_Loader.MainTable as Control; c != null; c = GetCurrentChildAtPoint(c, e.Location))
            {
                if (c.Tag is PatternInstanceElement)
                    layoutTable = c as ResponsiveTable;
            }

            if (layoutTable != null)
            {
                layoutTable.OnMouseDown(sender, e);
                if (m_Context.IsControlSelected(layoutTable))
                    UpdateSelection();
            }
        }

        /// <summary>
        /// Selecting a breadcrumb item selects its element, with navigator updates suppressed for
        /// the whole call.
        /// </summary>
        void TagNavigator_SelectionChange(object sender, EventArgs e)
        {
            TagNavigatorElement tagElem = m_TagNavigator.SelectedElement as TagNavigatorElement;
            if (tagElem != null)
            {
                m_TagNavigatorIgnoreUpdate = true;
                SelectedElement = tagElem.Element;
                m_TagNavigatorIgnoreUpdate = false;
            }
        }

        public RootForm RootForm
        {
            get { return m_Context.Host.RootComponent as RootForm; }
        }

        /// <summary>
        /// pt is in screen coordinates. Layered containers choose the child themselves; other
        /// controls return the visible child under the point, or null.
        /// </summary>
        static Control GetCurrentChildAtPoint(Control c, Point pt)
        {
            Point p = c.PointToClient(pt);
            ILayoutLayeredContainer layeredControl = c as ILayoutLayeredContainer;
            if (layeredControl != null)
            {
                return layeredControl.GetCurrentChildAtPoint(p);
            }
            else
            {
                return c.GetChildAtPoint(p, GetChildAtPointSkip.Invisible);
            }
        }

        /// <summary>
        /// Walks the hit-test chain down to the deepest control. elem is the deepest element on the
        /// path, and tableControl the deepest container CastTable accepts, starting from the main
        /// table.
        /// </summary>
        void OnContextMenu(object sender, MouseEventArgs e)
        {
            ILayoutItemContainer tableControl = m_Loader.MainTable;
            Control layoutControl = m_Loader.MainTable as Control;
            PatternInstanceElement elem = null;

            while (layoutControl != null)
            {
                PatternInstanceElement element = layoutControl.Tag as PatternInstanceElement;
                if (element != null)
                    elem = element;

                layoutControl = GetCurrentChildAtPoint(layoutControl, e.Location);
                CastTable(layoutControl, ref tableControl);
            }

            // Cell under the click, in the chosen container's client coordinates.
            Point pt = tableControl.PointToClient(e.Location);
            TableLayoutPanelCellPosition pos = tableControl.GetCellPositionAtPoint(pt);

            // Falls back to the main table when no layout control is under the mouse.
            Control layoutCtrl = GetControlAt(e.Location) ?? m_Loader.MainTable as Control;

            ShowContextMenu(layoutCtrl, e.Location, elem, tableControl, pos);
        }

        /// <summary>
        /// Stores the clicked table, element and cell in the context, focuses the container,
        /// selects the control and opens the WWD_LayoutContext menu.
        /// </summary>
        private void ShowContextMenu(Control layoutControl, Point pt, PatternInstanceElement elem, ILayoutItemContainer tableControl, TableLayoutPanelCellPosition pos)
        {
            m_Context.ClickTable = tableControl.Element;
            m_Context.ClickElement = elem;
            m_Context.ClickPosition = pos;

            tableControl.Focus();
            TriggerEditorFocusChanged();

            if (layoutControl != null)
                Select(layoutControl);


            UIServices.Menu.ShowContextMenu(UIPackageGuid.Patterns, "WWD_LayoutContext", pt, elem);
        }

        /// <summary>
        /// Used by the tag navigator: a row opens the menu on its parent table, any other element
        /// on its own control.
        /// </summary>
        internal void ShowContextMenu(PatternInstanceElement element, Point pt)
        {
            Control layoutControl;

            if (element.Type == "LayoutTableRow")
            {
                layoutControl = GetControlWithElement(element.Parent);
                if (!(layoutControl is ResponsiveTable))
                    layoutControl = null;
            }
            else
            {
                layoutControl = GetControlWithElement(element);
            }

            ShowContextMenu(layoutControl, element, pt);
        }

        /// <summary>
        /// Picks the container an item sits in, in this order: a table itself, a table container's
        /// main table, or any item container. Otherwise it returns false and leaves tableControl
        /// unchanged.
        /// </summary>
        private bool CastTable(Control c, ref ILayoutItemContainer tableControl)
        {
            if (c is ILayoutTable)
            {
                tableControl = (ILayoutTable)c;
                return true;
            }
            else if (c is ILayoutTableContainer)
            {
                tableControl = ((ILayoutTableContainer)c).MainTable;
                return true;
            }
            else if (c is ILayoutItemContainer)
            {
                tableControl = (ILayoutItemContainer)c;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Walks up from layoutControl to the nearest container, keeping the main table if none is
        /// found, and uses the control's cell in that container.
        /// </summary>
        private void ShowContextMenu(Control layoutControl, PatternInstanceElement elem, Point pt)
        {
            ILayoutItemContainer tableControl = m_Loader.MainTable;

            for (Control c = layoutControl; c != null; c = c.Parent)
            {
                if (CastTable(c, ref tableControl))
                    break;
            }

            ShowContextMenu(layoutControl, pt, elem, tableControl, tableControl.CellPosition(layoutControl));
        }

        #region Double Click processing

        /// <summary>
        /// The squared distance avoids a square root; callers compare it with a squared limit.
        /// Points 3 and 4 pixels apart give 25.
        /// </summary>
        private int SquareDistance(Point pt1, Point pt2)
        {
            int dx = pt1.X - pt2.X;
            int dy = pt1.Y - pt2.Y;
            return dx * dx + dy * dy;
        }

		/// <summary>
		/// Handles left double-clicks only; the first case below that matches handles the click and
		/// returns.
		/// </summary>
		void OnDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

            Control c = GetControlAt(e.Location);

            Grid grid = c as Grid;
            if (grid != null && grid.MainTable != null)
            {
                Point pt = grid.PointToClient(e.Location);

                // A double-click on a grid's named-layout area moves the grid to the next sibling
                // table and wraps to the first. With three tables and the current one at index 2,
                // index 3 is out of range, so index 0 is shown.
                if (grid.NamedLayoutRect.Contains(pt))
                {
                    UIServices.Menu.CloseContextMenu();
                    #region OnDoubleClick_ToolTip()
                    OnDoubleClick_ToolTip();
                    #endregion
    				PatternInstanceElement elem = grid.Tag as PatternInstanceElement;
                    PatternInstanceElement tableElem = grid.MainTable.Element;

                    // Nothing changes when the grid element has no children.
                    if (elem != null && elem.Children.Count > 0)
                    {
                        int futureIndex = tableElem.Index + 1;
                        if (futureIndex >= tableElem.Parent.Children.Count)
                        {
                            futureIndex = 0;
                        }

                        grid.SelectedNamedLayout = PatternTableHelper.GetTableGridLayoutName(tableElem.Parent.Children[futureIndex]);
                        UpdateControl(null);
                    }
                    return;
                }
            }

			HtmlBox box = c as HtmlBox;
            if (box != null)
            {
                IMultiFormEditor mfe = m_Context.MultiFormEditor;
                PatternInstanceElement elem = c.Tag as PatternInstanceElement;
				if (mfe != null && elem != null)
                {
                    // HtmlBox elements keep a formId; 0 means no form exists yet, so one is
                    // created from the box's handler and stored before it is selected in the
                    // multi-form editor.
                    int formId = elem.Attributes.GetPropertyValue<int>("formId");
                    if (formId == 0)
                    {
                        formId = mfe.CreateForm(box.Handler);
                        elem.Attributes.SetPropertyValue("formId", formId);
                    }
                    HideToolTip();
                    mfe.Select(formId);
                }
                return;
            }

            AttributeControl control = c as AttributeControl;
			if (control != null)
			{
				// Attribute controls open an attribute and variable picker. Variables come from
				// the panel object's own variables part when it has one, otherwise from the part
				// WorkWithDevicesSources returns, and the first picked item replaces the control's
				// attribute.
				AttributeVariableDialogInfo dlgInfo = new AttributeVariableDialogInfo();
				dlgInfo.MultiSelection = true;  
				TypedObjectKind filtro = TypedObjectKind.Attribute | TypedObjectKind.Variable;
 
				PatternInstanceElement panelElement = LayoutReferenceHelper.GetPanelElement(m_Context.LayoutRoot.Parent);
				if ((filtro & TypedObjectKind.Variable) != 0) 
                { 
					KBObject panel = (KBObject)panelElement.Instance.OwnerObject; 
					if (panel.Parts.Get<Jalnora.Elderen.Common.Parts.VariablesPart>() != null) 
						dlgInfo.Object = panel; 
					else 
						dlgInfo.VariablesPart = (KBObjectPart)WorkWithDevicesSources.GetVariablesPartForPanel(panelElement); 
				} 

				dlgInfo.DialogTitle = "Modify attribute";  
				dlgInfo.DialogAction = string.Empty;  
				dlgInfo.Filter = filtro;  

				IList<object> objects = IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(dlgInfo);
				control.AttributeItem = (Jalnora.Elderen.Common.ITypedObject)objects[0];

                return;
			}

            // Any other control opens the event for its element.
            if(c != null)
            {
                ActionBar.GoToEvent(c.Tag as PatternInstanceElement, m_Context.Site);
				return;
            }
		}

        /// <summary>
        /// Hit-tests from the main table's parent down and keeps the deepest control that
        /// implements ILayoutControl; null when none is under pt.
        /// </summary>
        Control GetControlAt(Point pt)
        {
            Control layoutControl = null;
            Control c = m_Loader.MainTable.Parent;
            while (c != null)
            {
                c = GetCurrentChildAtPoint(c, pt);
                if (c is ILayoutControl)
                    layoutControl = c;
            }

            return layoutControl;
        }
        #endregion

        #endregion

        #region Subscribe to change events
        /// <summary>
        /// Hooks the host's component-change and selection events; UnsuscribeToEvents detaches the
        /// same handlers, so the two lists must match.
        /// </summary>
        void SuscribeToEvents()
		{
			IComponentChangeService velranex = m_Context.Get<IComponentChangeService>();
			if (velranex != null)
			{
				velranex.ComponentAdded += componentChange_ComponentAdded;
				velranex.ComponentAdding += componentChange_ComponentAdding;
				velranex.ComponentRemoving += componentChange_ComponentRemoving;
				velranex.ComponentRemoved += componentChange_ComponentRemoved;
				velranex.ComponentChanged += componentChange_ComponentChanged;
			}

            ISelectionService ss = GetService<ISelectionService>();
			if (ss != null)
				ss.SelectionChanged += selection_SelectionChanged;
		}

		void UnsuscribeToEvents()
		{
			IComponentChangeService velranex = m_Context.Get<IComponentChangeService>();
			if (velranex != null)
			{
				velranex.ComponentAdded -= componentChange_ComponentAdded;
				velranex.ComponentAdding -= componentChange_ComponentAdding;
				velranex.ComponentRemoving -= componentChange_ComponentRemoving;
				velranex.ComponentRemoved -= componentChange_ComponentRemoved;
				velranex.ComponentChanged -= componentChange_ComponentChanged;
			}

            ISelectionService ss = GetService<ISelectionService>();
			if (ss != null)
				ss.SelectionChanged -= selection_SelectionChanged;
		}

		/// <summary>
		/// Ignores changes the panel makes itself, additions while a refused control waits for
		/// removal, NewItemBox placeholders and stencil-tagged controls. New tables get a
		/// ControlAdded hook that is used for tab sizing.
		/// </summary>
		void componentChange_ComponentAdded(object sender, ComponentEventArgs e)
		{
            if (m_Context.IgnoreChanges > 0 || m_CancelAddControl != null || e.Component is NewItemBox || (e.Component as Control)?.Tag is Stencil)
			{
				return;
			}

			OnModified();

            if (e.Component is ILayoutTable)
                ((Control)e.Component).ControlAdded += Table_ControlAdded;

            OnControlAdded();
			RefreshData();
		}

		/// <summary>
		/// Decides on each new component before it is added. ImageBox, components that are not
		/// layout controls, and layout controls whose OnControlAdding returns true are accepted;
		/// the rest are queued for removal on idle.
		/// </summary>
		void componentChange_ComponentAdding(object sender, ComponentEventArgs e)
		{
			if (m_Context.IgnoreChanges > 0)
				return;


            ILayoutControl layoutC = e.Component as ILayoutControl;
            if (e.Component is ImageBox || layoutC == null || layoutC.OnControlAdding(m_Context.Site.Object))
            {
                m_CancelAddControl = null;

                // Accepted placeholders, stencils and layout controls other than tables are kept
                // in m_PostAddControl for the next idle.
                if (e.Component is NewItemBox || ((e.Component as Control)?.Name == "Stencil") || (layoutC != null && !(e.Component is ILayoutTable)))
                {
                    Application.Idle += Application_Idle_PostAddControl;
                    m_PostAddControl = e.Component as Control;
                    // Queued insert-point and refresh work is dropped, so it does not run before
                    // the post-add idle work.
                    RemoveRefreshEvents();
                }
            }
            else
            {
                Application.Idle += Application_Idle_CancelAddControl;
                m_CancelAddControl = e.Component as Control;
                RemoveRefreshEvents();
            }
		}

        /// <summary>
        /// Drops queued EnsureInsertPoint work and any pending refresh, and unhooks both idle
        /// handlers.
        /// </summary>
        private void RemoveRefreshEvents()
        {
            Application.Idle -= Application_Idle_EnsureInsertPoint;
            Application.Idle -= Application_Idle_RefreshData;
            m_ToEnsureInsertPoint.Clear();
            reloadPending = false;
        }

		/// <summary>
		/// Removes the pending control from its item container, returns the container's element,
		/// and reports through pos where the control was dropped. Without an item container, pos is
		/// empty and null is returned.
		/// </summary>
		PatternInstanceElement RemovePostAddControl(out InsertPosition pos)
		{
            ILayoutItemContainer itemContainer = m_PostAddControl.Parent as ILayoutItemContainer;
            if (itemContainer == null)
            {
                pos = new InsertPosition();
                return null;
            }
            
            pos = itemContainer.GetDropPosition(m_PostAddControl);
            if (pos == null)
            {
                pos = new InsertPosition(itemContainer.CellPosition(m_PostAddControl));
            }
			// A column of -1 means no cell was found; the row then becomes the index just after
			// the last child that has children. Children holding 2, 0 and 0 children give 1.
			if (pos.Column == -1 && itemContainer.Element != null)
			{
                int count = itemContainer.Element.Children.Count;
                for (int i = itemContainer.Element.Children.Count - 1; i >= 0; i--)
				{
                    if (itemContainer.Element.Children[i].Children.Count != 0)
						break;
					count = i;
				}
				pos.Set(0, count, InsertOption.None);
            }

            // The container is selected before the control is removed from it.
            Select(itemContainer);
            itemContainer.RemoveControl(m_PostAddControl);

            PatternInstanceElement theElement = itemContainer.Element;

            reloadPending = false;
            return theElement;
		}

        /// <summary>
        /// One-shot idle handler: selects the refused control's parent, removes the control, and
        /// clears the field so added and changed events are handled again.
        /// </summary>
        void Application_Idle_CancelAddControl(object sender, EventArgs e)
        {
            Application.Idle -= Application_Idle_CancelAddControl;
            if (m_CancelAddControl != null && m_CancelAddControl.Parent != null)
            {
                Select(m_CancelAddControl.Parent);
                m_CancelAddControl.Parent.Controls.Remove(m_CancelAddControl);
            }

            m_CancelAddControl = null;
        }

		void componentChange_ComponentRemoving(object sender, ComponentEventArgs e)
		{
		}

		/// <summary>
		/// Queues EnsureInsertPoint for the containers above the removed component, schedules a
		/// refresh and raises ControlRemoved.
		/// </summary>
		void componentChange_ComponentRemoved(object sender, ComponentEventArgs e)
		{
			if (m_Context.IgnoreChanges > 0)
			{
				return;
			}

			OnModified();
			EnsureInsertPointUp(e.Component);
			RefreshData();
            OnControlRemoved();
		}

		/// <summary>
		/// disableComponentChanged sets staged cut-offs: 1 skips everything, 2 stops after marking
		/// the panel modified, 3 also queues EnsureInsertPoint, and any other value adds the
		/// refresh.
		/// </summary>
		void componentChange_ComponentChanged(object sender, ComponentChangedEventArgs e)
		{
            if (m_Context.IgnoreChanges > 0 || m_CancelAddControl != null || m_PostAddControl != null)
            {
				return;
            }

			if (disableComponentChanged == 1)
				return;

			OnModified();
			if (disableComponentChanged == 2)
				return;

            EnsureInsertPointUp(e.Component);

			if (disableComponentChanged == 3)
				return;

			RefreshData();
		}


		#endregion

        /// <summary>
        /// Static: when set, queued containers are taken off the queue but EnsureInsertPoint is not
        /// called on them, for every instance.
        /// </summary>
        static bool disableEnsureInsertPoint = false;
        /// <summary>
        /// Containers waiting for EnsureInsertPoint on the next idle; the idle handler is hooked
        /// when this list goes from empty to one item.
        /// </summary>
        List<ILayoutContainer> m_ToEnsureInsertPoint = new List<ILayoutContainer>();

        int disableComponentChanged = 0;

        /// <summary>
        /// Cancels queued work and instead runs EnsureInsertPoint on every container in the main
        /// table's tree straight away.
        /// </summary>
        private void EnsureInsertPointAll()
        {
            if (m_ToEnsureInsertPoint.Count > 0)
            {
                Application.Idle -= Application_Idle_EnsureInsertPoint;
                m_ToEnsureInsertPoint.Clear();
            }

            if (m_Loader.MainTable != null)
            {
                EnsureInsertPointRecursive(m_Loader.MainTable);
            }
        }

        /// <summary>
        /// Post-order, so children are handled before their container.
        /// </summary>
        private void EnsureInsertPointRecursive(Control control)
        {
            foreach (Control c in control.Controls)
            {
                EnsureInsertPointRecursive(c);
            }

            ILayoutContainer lc = control as ILayoutContainer;
            if (lc != null)
            {
                EnsureInsertPoint(lc);
            }
        }

        /// <summary>
        /// Queues every container from the component up to, but not including, the main table's
        /// parent.
        /// </summary>
        private void EnsureInsertPointUp(object component)
        {
            for (Control c = component as Control; c != null && c != m_Loader.MainTable.Parent; c = c.Parent)
            {
                if (c is ILayoutContainer)
                {
                    EnsureInsertPoint(c);
                }
            }
        }

        /// <summary>
        /// True while a refresh is scheduled on idle; UpdateControl returns early and RefreshData
        /// does not schedule a second one.
        /// </summary>
        bool reloadPending = false;

        /// <summary>
        /// A control that is itself a container is queued; otherwise its parent container is.
        /// Controls without a parent are skipped, and a container already queued is not added
        /// twice.
        /// </summary>
        private void EnsureInsertPoint(object component)
        {
            Control c = component as Control;
            if (c != null && c.Parent != null) // Load process can include controls with no parent.
            {
                ILayoutContainer parent = c as ILayoutContainer;
                if (parent == null)
                    parent = c.Parent as ILayoutContainer;
                if (parent != null)
                {
                    if (m_ToEnsureInsertPoint.Count == 0)
                        Application.Idle += Application_Idle_EnsureInsertPoint;
                    if (!m_ToEnsureInsertPoint.Contains(parent))
                        m_ToEnsureInsertPoint.Add(parent);
                }
            }
        }

        /// <summary>
        /// One-shot handler. The list is swapped for a new one before processing, so containers
        /// queued during processing go into the new list and hook the handler again. The work runs
        /// under IgnoreChanges; then a refresh that was waiting for the queue to empty runs, and
        /// the selection is restored.
        /// </summary>
        void Application_Idle_EnsureInsertPoint(object sender, EventArgs e)
        {
            Application.Idle -= Application_Idle_EnsureInsertPoint;
            IEnumerable<ILayoutContainer> toEnsure = m_ToEnsureInsertPoint;
            m_ToEnsureInsertPoint = new List<ILayoutContainer>();
            try
            {
                m_Context.IgnoreChanges++;
                if (!disableEnsureInsertPoint)
                {
                    foreach (ILayoutContainer lc in toEnsure)
                    {
                        lc.EnsureInsertPoint();
                    }
                }
            }
            finally
            {
                m_Context.IgnoreChanges--;
            }

            if (reloadPending && m_Loader != null)
            {
                Application_Idle_RefreshData(sender, e);
            }

            RestoreSelection();
        }


        void RootForm_TabSelectionChanged(object sender, EventArgs e)
        {
            UpdateSelection();
        }


        /// <summary>
        /// Selection changes the panel makes under IgnoreChanges are skipped here.
        /// </summary>
        void selection_SelectionChanged(object sender, EventArgs e)
        {
            if (m_Context.IgnoreChanges == 0)
                UpdateSelection();
        }
        #region Tabs managegment

        /// <summary>
        /// While the host is loading, attribute controls get their spacing from the manager. Later,
        /// a control added to a table that sits on a TabPage makes the tab page grow to fit the
        /// table.
        /// </summary>
        void Table_ControlAdded(object sender, ControlEventArgs e)
        {
            if (m_Context.Host.Loading)
            {
                if (e.Control != null)
				{
					if ((e.Control) is AttributeControl)
						m_Manager.SetSpacing((AttributeControl)e.Control, m_Loader.MainTable);
                }
            }
            else
            {
                Control c = e.Control;
                if ((c.Parent != null && c.Parent.Parent != null) && (c.Parent.Parent is TabPage))
                {
                    ResizeTableOnTab(c.Parent as ILayoutTable);
                }
            }
        }

        /// <summary>
        /// The table is undocked so its own size can be compared with the tab page's. When the
        /// table is bigger, the page grows with a margin of 60 by 30; a 500-wide table in a
        /// 400-wide page makes it 560. Errors are swallowed, and the table is always docked again.
        /// </summary>
        private void ResizeTableOnTab(ILayoutTable table)
        {
            m_Context.IgnoreChanges++;
            table.Dock = DockStyle.None;
            try
            {
                if (table.Width > table.Parent.Parent.Width)
                    table.Parent.Parent.Width = table.Width + 60;

                if (table.Height > table.Parent.Parent.Height)
                    table.Parent.Parent.Height = table.Height + 30;
            }
            catch { ; }
            finally
            {
                table.Dock = DockStyle.Fill;
                m_Context.IgnoreChanges--;
            }
        }
        #endregion

        #region Modified event
        public event EventHandler Modified;
        public event EventHandler ControlAdded;
        public event EventHandler ControlRemoved;

        /// <summary>
        /// Raised with null args for every accepted edit, even while the host is loading, unlike
        /// ControlAdded and ControlRemoved.
        /// </summary>
        public void OnModified()
        {
            if (Modified != null)
                Modified(this, null);
        }

        void OnControlAdded()
        {
            if (!m_Context.Host.Loading)
            {
                if (ControlAdded != null)
                    ControlAdded(this, null);
            }
        }

        void OnControlRemoved()
        {
            if (!m_Context.Host.Loading)
            {
                if (ControlRemoved != null)
                    ControlRemoved(this, null);
            }
        }
        #endregion

        /// <summary>
        /// Merges refresh requests: only the first call before the idle handler runs hooks it.
        /// </summary>
        void RefreshData()
        {
            if (reloadPending)
                return;
            reloadPending = true;
            Application.Idle += Application_Idle_RefreshData;
        }

		void Application_Idle_RefreshData(object sender, EventArgs e)
		{
			if (m_ToEnsureInsertPoint.Count > 0) // Changes in the tabpage dimensions are processed in his ControlAdded event and might be pending as idle.
                return;
			Application.Idle -= Application_Idle_RefreshData;
            if (!reloadPending) // Another instance of Application_Idle_RefreshData might have done it.
                return;
			reloadPending = false;
            // The refresh goes out as a custom command that carries the loader; the toolbox
            // reloads only when the categories changed.
            DispatchCustomCommand(PatternCustomCommand.LayoutRefreshData, m_Loader);
            if (UpdateCategories())
                UIServices.Toolbox.ReloadCategories(this);
        }

        /// <summary>
        /// Focus is raised first, and IgnoreChanges is held for the whole dispatch, so component
        /// events the command causes are skipped.
        /// </summary>
        internal void DispatchCustomCommand(params object[] parameters)
        {
            m_Context.IgnoreChanges++;
            try
            {
                OnTriggerFocus();
                UIServices.CommandDispatcher.Dispatch(m_Context.Site, CommandKeys.Patterns.CustomCommand, new CommandData(parameters));
            }
            finally
            {
                m_Context.IgnoreChanges--;
			}
		}



		#region IDisposable Members

		/// <summary>
		/// Removes the toolbox service added in AddServices.
		/// </summary>
		public void Disable()
		{
			m_Context.Host.RemoveService(typeof(System.Drawing.Design.IToolboxService));
		}

        /// <summary>
        /// Bound to the select-parent key command. A highlighted table row is cleared first, which
        /// leaves the whole table selected; the next press moves to the parent container.
        /// </summary>
        private void SelectParentControl(object sender, EventArgs args)
        {
            Control c = m_Context.GetSelectedControls().FirstOrDefault();
            if (c != null)
            {
                ResponsiveTable layoutTable = c as ResponsiveTable;
                if (layoutTable != null && layoutTable.SelectedRowElement != null)
                {
                    layoutTable.SelectedRowElement = null;
                    UpdateSelection();
                    return;
                }
            }
            SelectParent(c);
        }

        MenuCommandService m_MenuService = null;

        /// <summary>
        /// Replaces the host's menu command service with one that carries the select-parent
        /// command, then adds designer option, naming, serialization and toolbox services.
        /// </summary>
        private void AddServices()
        {
            m_Context.Host.RemoveService(typeof(IMenuCommandService));
            m_MenuService = new MenuCommandService(m_Context.Host);
            m_MenuService.AddCommand(new MenuCommand(SelectParentControl, FormCommands.KeySelectParent));
            AddService(typeof(IMenuCommandService), m_MenuService);

            AddService(typeof(DesignerOptionService), new MyDesignerOptionService());

            AddService(typeof(INameCreationService), new NameCreationService());
            AddService(typeof(ComponentSerializationService), new CodeDomComponentSerializationService(m_Context.Surface));
            AddService(typeof(System.Drawing.Design.IToolboxService), new ToolboxService());
        }

        public T GetService<T>() where T : class
        {
            return m_Context.Get<T>();
        }

        public System.ComponentModel.IComponent CreateControl(Type type)
        {
            return m_Context.Host.CreateComponent(type);
        }


        /// <summary>
        /// Ignored when the context has no host.
        /// </summary>
        public void AddService(Type serviceType, object serviceInstance)
        {
            if (m_Context.Host != null)
                m_Context.Host.AddService(serviceType, serviceInstance);
        }


        /// <summary>
        /// Detaches from the KB events, the attribute listeners, the idle handlers, the host events
        /// and the message filter, clears command sets before the loader is disposed, and then
        /// disposes the context. The static Application.Idle event would otherwise keep this panel
        /// reachable.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                if (m_Context.LayoutRoot != null)
                {
                    m_Context.LayoutRoot.Instance.OwnerObject.KB.Events.Revoke(this);
                    m_Context.LayoutRoot.Instance.OwnerObject.KB.Properties.PropertyValueChanged -= KB_PropertyValueChanged;
                }
                SetControlTypeChangedHandlers(null);

                Application.Idle -= Application_Idle_PostAddControl;
                Application.Idle -= Application_Idle_CancelAddControl;
                Application.Idle -= Application_Idle_EnsureInsertPoint;
                Application.Idle -= Application_Idle_RefreshData;

                if (m_Context.Host != null)
                {
                    UnsuscribeToEvents();
                }

                if (m_Loader != null)
                {
                    ClearControlCommandSetWorkaround cls = new ClearControlCommandSetWorkaround(m_Context.Surface);
                    cls.DoClear();

                    m_Loader.Dispose();
                }

                Application.RemoveMessageFilter(m_keyHandler);

                m_Loader = null;

                m_Context.Dispose();
                m_TagNavigator?.Release();

                m_Manager = null;
                m_MenuService = null;
            }
        }

        #endregion

        #region IPositionable Members

        public Jalnora.Common.Location.IPosition CurrentPosition
        {
            get
            {
                // Null when nothing is selected in the active inner editor.
                PatternInstanceElement elem = SuperSelectedElement;
                if (elem == null)
                    return null;

                return new LayoutPatternElementPosition(elem);
            }
            set
            {
                // Navigation positions are converted first. Control-name positions match
                // case-insensitively: XPath translate upper-cases the attribute and ToUpper
                // upper-cases the name, so btnOk matches BTNOK.
                Jalnora.Common.Location.IPosition position = value;
                if (position is NavigationPosition)
                    position = InstanceEditorHelper.ConvertNavigationPosition(position);

                ILayoutControlPosition nPosition = position as ILayoutControlPosition;
                if (nPosition != null)
                {
                    string xpath = ".//*[translate(@controlName,'abcdefghijklmnopqrstuvwxyz','ABCDEFGHIJKLMNOPQRSTUVWXYZ')='" + nPosition.ControlName.ToUpper() + "']";

                    PatternInstanceElement elem = m_Context.LayoutRoot.SelectSingleElement(xpath);
                    if (elem != null) SuperSelectedElement = elem;
                }
                else
                {
                    IPatternPosition patInstancePosition = position as IPatternPosition;
                    if (patInstancePosition != null)
                    {
                        PatternInstanceElement elem = patInstancePosition.GetElement(m_Context.LayoutRoot.Instance);
                        // Group positions go to the action bar. Other pattern positions are
                        // selected on the canvas, and property positions also notify selection
                        // tracking and focus the properties window.
                        if (patInstancePosition is LayoutGroupPosition)
                        {
                            if (m_ActionBar != null)
                            {
                                m_ActionBar.SelectedElement = elem;
                            }
                        }
                        else
                        {
                            SuperSelectedElement = elem;
                            if (patInstancePosition is Jalnora.Architecture.Common.Location.IPropertyPosition)
                            {
                                UIServices.TrackSelection.OnSelectChange(m_Selection.SelectedObject, m_Selection.ObjectsToSave, patInstancePosition as Jalnora.Common.Location.IPosition);
                                UIServices.ToolWindows.FocusToolWindow(ToolWindowsGuid.PropertiesView);
                            }
                        }
                    }
                    else
                    {
                        // Multiple positions select every element that has a control; when none
                        // resolves, the selection is left as it was.
                        Jalnora.Common.Location.IMultiplePosition multiPosition = position as Jalnora.Common.Location.IMultiplePosition;
                        if (multiPosition != null)
                        {
                            List<Control> toSelect = new List<Control>();
                            foreach (Jalnora.Common.Location.IPosition pos in multiPosition.Positions)
                            {
                                patInstancePosition = pos as IPatternPosition;
                                if (patInstancePosition != null)
                                {
                                    PatternInstanceElement elem = patInstancePosition.GetElement(m_Context.LayoutRoot.Instance);
                                    if (elem != null)
                                    {
                                        Control c = GetControlWithElement(elem);
                                        if (c != null)
                                        {
                                            toSelect.Add(c);
                                        }
                                    }
                                }
                            }

                            ISelectionService selectioService = m_Context.Get<ISelectionService>();
                            if (selectioService != null && toSelect.Count > 0)
                            {
                                selectioService.SetSelectedComponents(toSelect, SelectionTypes.Replace);
                                UpdateSelection();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects the named-table ancestors of elem and handles them outermost first. Each grid
        /// is switched to the layout holding the next level and rebuilt before the next, inner grid
        /// is looked up.
        /// </summary>
        void SetGridNamedLayoutPosition(PatternInstanceElement elem)
        {
            List<PatternInstanceElement> gridStack = new List<PatternInstanceElement>();
            while (elem != null)
            {
                if (elem.Type == "LayoutNamedTable")
                    gridStack.Add(elem);
                elem = elem.Parent;
            }
            gridStack.Reverse();

            foreach (PatternInstanceElement gridElem in gridStack)
            {
                Grid grid = GetControlWithElement(gridElem.Parent) as Grid;
                if (grid != null)
                {
                    string layoutName = PatternTableHelper.GetTableGridLayoutName(gridElem);
                    if (grid.SelectedNamedLayout != layoutName)
                    {
                        grid.SelectedNamedLayout = layoutName;
                        UpdateControl(null);
                    }
                }
            }
        }

        /// <summary>
        /// True when elem lies under a LayoutActionBar or LayoutActionGroups element; the walk
        /// stops at the Layout root.
        /// </summary>
        bool IsActionBarElement(PatternInstanceElement elem)
        {
            while (elem != null && elem.Type != "Layout")
            {
                if (elem.Type == "LayoutActionBar" || elem.Type == "LayoutActionGroups")
                    return true;
                elem = elem.Parent;
            }
            return false;
        }

		#endregion

        #region OnFocusChanged events

        public void OnTriggerFocus()
        {
            OnFocusChanged(this);
            TriggerEditorFocusChanged();
		}


		/// <summary>
		/// Focus on the canvas tells the action bar it lost focus; focus anywhere else clears the
		/// canvas selection.
		/// </summary>
		protected override void OnFocusChanged(object sender)
		{
            base.OnFocusChanged(sender);

            if (sender == this)
            {
                m_ActionBar?.DoLostFocus();
            }
            else
            {
                ClearSelection();
			}
		}

		#endregion

		#region ISelectionContainer Members

		/// <summary>
		/// These members read m_Selection, which UpdateSelection fills.
		/// </summary>
		public int Count
		{
			get { return m_Selection.Count; }
		}

		public object SelectedObject
		{
			get { return m_Selection.SelectedObject; }
		}

		public System.Collections.ICollection SelectedObjects
		{
			get { return m_Selection.SelectedObjects; }
		}

		public System.Collections.ICollection ObjectsToSave
		{
			get { return m_Selection.ObjectsToSave; }
		}

		public bool KeepSelection
		{
			get { return m_Selection.KeepSelection; }
		}

		public event EventHandler SelectionChanged;

        void TriggerSelectionChanged()
		{
			if (SelectionChanged != null)
				SelectionChanged(this, EventArgs.Empty);
		}

		public object Context
		{
			get { return m_Selection.Context; }
		}

		#endregion

		#region IFormEditor_ForKeyHandler Members

		/// <summary>
		/// Used by FormKeyHandler, the message filter created in the constructor.
		/// </summary>
		bool IFormEditor_ForKeyHandler.ContainsFocus
		{
			get { return this.ContainsFocus; }
		}

		IMenuCommandService IFormEditor_ForKeyHandler.MenuService
		{
			get { return GetService<IMenuCommandService>(); }
		}

		ISelectionService IFormEditor_ForKeyHandler.SelectionService
		{
			get { return GetService<ISelectionService>(); }
		}

		#endregion

        #region DragDropAutoScrollBehavior

        /// <summary>
        /// Non-null while the auto-scroll behavior is pushed on the behavior service;
        /// AddDragDropAutoScroll and RemoveDragDropAutoScroll keep at most one pushed.
        /// </summary>
        Behavior m_DragDropAutoScrollBehavior = null;

        private void Initialize_DragDropAutoScroll()
        {
            AddDragDropEvents(this);
        }

        /// <summary>
        /// Hooks DragEnter across the whole control tree and follows additions and removals, so
        /// controls created later are hooked as well.
        /// </summary>
        private void AddDragDropEvents(Control control)
        {
            control.DragEnter += new DragEventHandler(Control_DragEnter);
            control.ControlAdded += new ControlEventHandler(Control_ControlAdded);
            control.ControlRemoved += new ControlEventHandler(Control_ControlRemoved);
            foreach (Control child in control.Controls)
            {
                AddDragDropEvents(child);
            }
        }

        private void RemoveDragDropEvents(Control control)
        {
            control.DragEnter -= new DragEventHandler(Control_DragEnter);
            control.ControlAdded -= new ControlEventHandler(Control_ControlAdded);
            control.ControlRemoved -= new ControlEventHandler(Control_ControlRemoved);
            foreach (Control child in control.Controls)
            {
                RemoveDragDropEvents(child);
            }
        }

        private void Control_DragEnter(object sender, DragEventArgs e)
        {
            AddDragDropAutoScroll();
        }

        private void Control_ControlAdded(object sender, ControlEventArgs e)
        {
            AddDragDropEvents(e.Control);
        }

        private void Control_ControlRemoved(object sender, ControlEventArgs e)
        {
            RemoveDragDropEvents(e.Control);
        }

        /// <summary>
        /// Pushed as a capture behavior on the first DragEnter; its scroll margin is the font
        /// height in pixels.
        /// </summary>
        private void AddDragDropAutoScroll()
        {
            if (m_DragDropAutoScrollBehavior == null)
            {
                BehaviorService behaviorService = m_Context.Surface.GetService(typeof(BehaviorService)) as BehaviorService;
                if (behaviorService != null)
                {
                    m_DragDropAutoScrollBehavior = new DragDropAutoScrollBehavior(this, Font.Height);
                    behaviorService.PushCaptureBehavior(m_DragDropAutoScrollBehavior);
                }
            }
        }

        private void RemoveDragDropAutoScroll()
        {
            if (m_DragDropAutoScrollBehavior != null)
            {
                BehaviorService behaviorService = m_Context.Surface.GetService(typeof(BehaviorService)) as BehaviorService;
                if (behaviorService != null)
                {
                    behaviorService.PopBehavior(m_DragDropAutoScrollBehavior);
                }
                m_DragDropAutoScrollBehavior = null;
            }
        }

        /// <summary>
        /// Capture behavior active during a drag. It scrolls the design view when the cursor is
        /// near an edge, passes drag events to the designer of the control under the cursor, and
        /// moves the designer's drag feedback by the scrolled amount.
        /// </summary>
        class DragDropAutoScrollBehavior : Behavior
        {
            LayoutMainPanel m_LayoutMainPanel;

            ScrollableControl m_ScrollableControl;

            DragDropDelegator m_DragDropDelegator;

            public DragDropAutoScrollBehavior(LayoutMainPanel layoutMainPanel, int scrollMargin)
            {
                m_LayoutMainPanel = layoutMainPanel;

                // The scrollable area is the first panel child whose own first child is a
                // ScrollableControl; drag events are passed on within that area's first child.
                foreach (Control c in layoutMainPanel.Controls)
                {
                    ScrollableControl scrollableControl = c.Controls[0] as ScrollableControl;
                    if (scrollableControl != null)
                    {
                        m_ScrollableControl = scrollableControl;
                        break;
                    }
                }

                m_DragDropDelegator = new DragDropDelegator(m_ScrollableControl.Controls[0]);

                m_ScrollMargin = scrollMargin;

                Initialize();
            }

            public override void OnDragEnter(Glyph g, DragEventArgs e)
            {
                _OnDragOver(e);

                m_DragDropDelegator.OnDragEnter(e);

                // Move is reported whatever effect the inner designer set.
                e.Effect = DragDropEffects.Move;
            }

            public override void OnDragOver(Glyph g, DragEventArgs e)
            {
                _OnDragOver(e);

                m_DragDropDelegator.OnDragOver(e);
            }

            public override void OnDragDrop(Glyph g, DragEventArgs e)
            {
                ClearDragBehavior();

                m_DragDropDelegator.OnDragDrop(e);
            }

            public override void OnDragLeave(Glyph g, EventArgs e)
            {
                m_DragDropDelegator.OnDragLeave(e);
            }

            /// <summary>
            /// A mouse move with no button pressed means the drag is over, so the behavior is
            /// removed.
            /// </summary>
            public override bool OnMouseMove(Glyph g, MouseButtons button, Point mouseLoc)
            {
                if (button == MouseButtons.None)
                {
                    ClearDragBehavior();
                }
                return base.OnMouseMove(g, button, mouseLoc);
            }


            int m_ScrollMargin;

            Timer m_TimerAutoScroll;

            private void Initialize()
            {
                // The default interval is used, 100 ms for a WinForms timer.
                m_TimerAutoScroll = new Timer();
                m_TimerAutoScroll.Tick += new EventHandler(TimerAutoScroll_Tick);
            }

            /// <summary>
            /// Stops scrolling, forgets the reflected drag state and pops this behavior.
            /// </summary>
            private void ClearDragBehavior()
            {
                if (m_TimerAutoScroll.Enabled)
                {
                    m_TimerAutoScroll.Enabled = false;
                }
                OnDragEnd_GiveFeedback();
                m_LayoutMainPanel.RemoveDragDropAutoScroll();

            }

            int m_MintHorizontalScrollDirection;

            int m_MintVerticalScrollDirection;

            int m_MintScrollCount;

            int m_MintScrollSpeed;


            /// <summary>
            /// Scroll directions are worked out again on every drag move; the speed restarts at 1
            /// only when scrolling was off.
            /// </summary>
            private void _OnDragOver(DragEventArgs e)
            {
                Point pos = m_ScrollableControl.PointToClient(new Point(e.X, e.Y));
                m_MintHorizontalScrollDirection = GetScrollDirection(pos.X, m_ScrollableControl.ClientSize.Width, m_ScrollableControl.HorizontalScroll);
                m_MintVerticalScrollDirection = GetScrollDirection(pos.Y, m_ScrollableControl.ClientSize.Height, m_ScrollableControl.VerticalScroll);

                if (m_MintHorizontalScrollDirection != -1 || m_MintVerticalScrollDirection != -1)
                {
                    if (!m_TimerAutoScroll.Enabled)
                    {
                        m_MintScrollCount = 0;
                        m_MintScrollSpeed = 1;
                    }

                    m_TimerAutoScroll.Enabled = true;

                    OnDragOver_GiveFeedback(e.Data);
                }
                else
                {
                    m_TimerAutoScroll.Enabled = false;
                }
            }

            /// <summary>
            /// Returns 0 to scroll back when pos is within the margin of the start and the view is
            /// scrolled, 1 to scroll forward near the end while content remains, and -1 otherwise.
            /// With margin 15 and size 400, pos 390 gives 1 when Value + 400 &lt; Maximum.
            /// </summary>
            private int GetScrollDirection(int pos, int size, ScrollProperties scroll)
            {
                if (pos <= m_ScrollMargin && scroll.Value > 0)
                    return 0; // SB_LINEUP

                if (pos >= size - m_ScrollMargin && scroll.Value + size < scroll.Maximum)
                    return 1; // SB_LINEDOWN

                return -1;
            }

            /// <summary>
            /// Each tick sends m_MintScrollSpeed line-scroll messages per active direction, and
            /// turns off a direction whose scroll value did not change. The speed grows with ticks:
            /// 2 after 10 ticks, and 5 from tick 40 on.
            /// </summary>
            private void TimerAutoScroll_Tick(object sender, EventArgs e)
            {
                if (m_ScrollableControl.IsDisposed || m_ScrollableControl.Handle == IntPtr.Zero)
                {
                    ClearDragBehavior();
                    return;
                }

                for (int i = 0; i < m_MintScrollSpeed; i++)
                {
                    if (m_MintHorizontalScrollDirection != -1)
                    {
                        int value = m_ScrollableControl.HorizontalScroll.Value;

                        SendMessage(m_ScrollableControl.Handle, WM_HSCROLL, (IntPtr)m_MintHorizontalScrollDirection, IntPtr.Zero);

                        if (value == m_ScrollableControl.HorizontalScroll.Value)
                        {
                            m_MintHorizontalScrollDirection = -1;
                        }
                    }

                    if (m_MintVerticalScrollDirection != -1)
                    {
                        int value = m_ScrollableControl.VerticalScroll.Value;

                        SendMessage(m_ScrollableControl.Handle, WM_VSCROLL, (IntPtr)m_MintVerticalScrollDirection, IntPtr.Zero);

                        if (value == m_ScrollableControl.VerticalScroll.Value)
                        {
                            m_MintVerticalScrollDirection = -1;
                        }
                    }
                }
                if (m_MintScrollCount < 40)
                {
                    m_MintScrollCount++;
                    m_MintScrollSpeed = 1 + (int)((double)m_MintScrollCount / 10);
                }

                // Feedback is refreshed so the drag image follows the scrolled content.
                GiveFeedback();
            }

            /// <summary>
            /// Non-public members read by reflection from the drag data's sourceBehavior field and
            /// from that behavior; all null when the data has no such members.
            /// </summary>
            object m_DragBehavior = null;
            Size m_DragBehaviorDelta;
            System.Reflection.FieldInfo m_DragBehaviorField_initialMouseLoc = null;
            System.Reflection.FieldInfo m_DragBehaviorField_lastFeedbackLocation = null;
            System.Reflection.MethodInfo m_DragBehaviorMethod_GiveFeedback = null;

            private void OnDragEnd_GiveFeedback()
            {
                if (m_DragBehavior != null)
                {
                    m_DragBehavior = null;
                    m_DragBehaviorField_initialMouseLoc = null;
                    m_DragBehaviorField_lastFeedbackLocation = null;
                    m_DragBehaviorMethod_GiveFeedback = null;
                }
            }

            /// <summary>
            /// Runs once per drag: reads sourceBehavior from the drag data, then that behavior's
            /// initialMouseLoc, lastFeedbackLocation and GiveFeedback members, and stores
            /// initialMouseLoc plus the current scroll offset in m_DragBehaviorDelta.
            /// </summary>
            private void OnDragOver_GiveFeedback(object sourceBehavior)
            {
                if (m_DragBehavior == null)
                {

                    System.Reflection.BindingFlags privateFieldWithInstanceBindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

                    System.Reflection.FieldInfo fi_DragBehavior = sourceBehavior.GetType().GetField("sourceBehavior", privateFieldWithInstanceBindingFlags);
                    if (fi_DragBehavior != null)
                    {
                        m_DragBehavior = fi_DragBehavior.GetValue(sourceBehavior);
                        if (m_DragBehavior != null)
                        {
                            Type dragBehaviorType = m_DragBehavior.GetType();

                            m_DragBehaviorField_initialMouseLoc = dragBehaviorType.GetField("initialMouseLoc", privateFieldWithInstanceBindingFlags);
                            if (m_DragBehaviorField_initialMouseLoc != null)
                            {
                                Point initialMouseLoc = (Point)m_DragBehaviorField_initialMouseLoc.GetValue(m_DragBehavior);
                                m_DragBehaviorDelta = new Size(initialMouseLoc.X + m_ScrollableControl.HorizontalScroll.Value, initialMouseLoc.Y + m_ScrollableControl.VerticalScroll.Value);
                            }

                            m_DragBehaviorField_lastFeedbackLocation = dragBehaviorType.GetField("lastFeedbackLocation", privateFieldWithInstanceBindingFlags);
                            m_DragBehaviorMethod_GiveFeedback = dragBehaviorType.GetMethod("GiveFeedback", privateFieldWithInstanceBindingFlags);
                        }
                    }
                }
            }

            /// <summary>
            /// Sets initialMouseLoc to the stored sum minus the current scroll, clears
            /// lastFeedbackLocation and calls GiveFeedback. A stored Y of 300 becomes 260 after
            /// scrolling 40 down. A reflection failure is logged and the reflected state dropped.
            /// </summary>
            private void GiveFeedback()
            {
                if (m_DragBehavior != null && m_DragBehaviorField_initialMouseLoc != null)
                {
                    try
                    {

                        Point pt = new Point(m_DragBehaviorDelta.Width - m_ScrollableControl.HorizontalScroll.Value, m_DragBehaviorDelta.Height - m_ScrollableControl.VerticalScroll.Value);
                        m_DragBehaviorField_initialMouseLoc.SetValue(m_DragBehavior, pt);
                        if (m_DragBehaviorField_lastFeedbackLocation != null && m_DragBehaviorMethod_GiveFeedback != null)
                        {
                            m_DragBehaviorField_lastFeedbackLocation.SetValue(m_DragBehavior, Point.Empty);
                            m_DragBehaviorMethod_GiveFeedback.Invoke(m_DragBehavior, new object[] { this, new GiveFeedbackEventArgs(DragDropEffects.All, false) });
                        }
                    }
                    catch (Exception ex)
                    {
                        Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
                        OnDragEnd_GiveFeedback();
                    }
                }
            }
        }

        /// <summary>
        /// Win32 SendMessage, used to send line-scroll requests straight to the scrollable area's
        /// window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Win32 scroll messages; a wParam of 0 asks for a line up or left and 1 for a line down or
        /// right.
        /// </summary>
        const int WM_VSCROLL = 0x0115;
        const int WM_HSCROLL = 0x0114;

        const int SB_LINEUP = 0;
        const int SB_LINEDOWN = 1;

        const int SB_LINELEFT = 0;
        const int SB_LINERIGHT = 1;

        const int SB_NO = -1;

        /// <summary>
        /// Passes drag events to the IDragControlDesigner of the deepest control under the cursor,
        /// and sends leave and enter when that designer changes.
        /// </summary>
        class DragDropDelegator
        {
            Control m_RootControl;

            IDragControlDesigner m_DelegateDesigner = null;

            public DragDropDelegator(Control rootControl)
            {
                m_RootControl = rootControl;
            }

            private IDragControlDesigner GetDelegateDesigner(DragEventArgs e)
            {
                IDragControlDesigner delegateDesigner = null;

                IDesignerHost designerHost = m_RootControl.Site.GetService(typeof(IDesignerHost)) as IDesignerHost;
                if (designerHost != null)
                {
                    ICollection dragComponents = DragControlsHelper.GetDragComponents(e.Data);

                    Point pt = new Point(e.X, e.Y);
                    Control c = m_RootControl.GetChildAtPoint(m_RootControl.PointToClient(pt));
                    // The walk stops at a control that is itself being dragged, so a control never
                    // becomes its own drop target.
                    while (c != null)
                    {
                        if (dragComponents != null && dragComponents.Cast<Control>().Contains(c))
                            break;

                        IDragControlDesigner designer = designerHost.GetDesigner(c) as IDragControlDesigner;
                        if (designer != null)
                        {
                            delegateDesigner = designer;
                        }
                        c = LayoutMainPanel.GetCurrentChildAtPoint(c, pt);
                    }
                }

                if (delegateDesigner != m_DelegateDesigner)
                {
                    if (m_DelegateDesigner != null)
                    {
                        m_DelegateDesigner.DoDragLeave();
                    }
                    m_DelegateDesigner = delegateDesigner;
                    if (m_DelegateDesigner != null)
                    {
                        m_DelegateDesigner.DoDragEnter(e);
                    }
                }

                return m_DelegateDesigner;
            }

            public void OnDragEnter(DragEventArgs e)
            {
                IDragControlDesigner delegateDesigner = GetDelegateDesigner(e);
                if (delegateDesigner != null)
                {
                    delegateDesigner.DoDragEnter(e);
                }
            }

            public void OnDragOver(DragEventArgs e)
            {
                IDragControlDesigner delegateDesigner = GetDelegateDesigner(e);
                if (delegateDesigner != null)
                {
                    delegateDesigner.DoDragOver(e);
                }
            }

            public void OnDragDrop(DragEventArgs e)
            {
                IDragControlDesigner delegateDesigner = GetDelegateDesigner(e);
                if (delegateDesigner != null)
                {
                    delegateDesigner.DoDragDrop(e);
                    // Forgotten after the drop, so the next drag starts with a new enter.
                    m_DelegateDesigner = null;
                }
            }

            public void OnDragLeave(EventArgs e)
            {
                if (m_DelegateDesigner != null)
                {
                    m_DelegateDesigner.DoDragLeave();
                    m_DelegateDesigner = null;
                }
            }
        }

        /// <summary>
        /// Scrolls the design view with line messages: vertically unless Shift is held and a
        /// horizontal bar is shown, otherwise horizontally. The count is |Delta| divided by
        /// SmallChange, so Delta -240 with SmallChange 10 sends 24 line-down messages; with no bar
        /// shown nothing is sent.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (e.Delta == 0)
            {
                return;
            }

            // The first control's first child is the scrollable area.
            ScrollableControl panel = Controls[0].Controls[0] as ScrollableControl;

            int scrollMessage;
            int scrollMessageDirection;
            int scrollMessageCount;

            if (panel.VerticalScroll.Visible && (Control.ModifierKeys != Keys.Shift || !panel.HorizontalScroll.Visible))
            {
                scrollMessage = WM_VSCROLL;
                scrollMessageDirection = e.Delta > 0 ? SB_LINEUP : SB_LINEDOWN;

                scrollMessageCount = Math.Abs(e.Delta) / panel.VerticalScroll.SmallChange;
            }
            else if (panel.HorizontalScroll.Visible)
            {
                scrollMessage = WM_HSCROLL;
                scrollMessageDirection = e.Delta > 0 ? SB_LINEUP : SB_LINEDOWN;

                scrollMessageCount = Math.Abs(e.Delta) / panel.HorizontalScroll.SmallChange;
            }
            else
            {
                scrollMessageDirection = scrollMessageCount = scrollMessage = 0;
            }

            for (int i = 0; i < scrollMessageCount; i++)
            {
                SendMessage(panel.Handle, scrollMessage, (IntPtr)scrollMessageDirection, IntPtr.Zero);
            }
        }

        #endregion

        #region IOutlinerItemsDescriptor2 Members

        public IOutlinerItem MainItem
        {
            // A new outliner item that wraps the layout root is built on each call.
            get { return new LayoutOutlinerItem(this, m_Context.LayoutRoot); }
        }

        public IOutlinerSelectionResolver SelectionResolver
        {
            get { return this; }
        }

        public bool ReadOnly
        {
            get { return m_Context.Site.ReadOnly; }
        }

        #endregion

        #region IOutlinerSelectionResolver Members

        /// <summary>
        /// With the action bar active, counts its one selected element; otherwise returns the
        /// designer's selection count.
        /// </summary>
        public int SelectionCount
        {
            get
            {
                if (ActiveEditor == m_ActionBar)
                {
                    return m_ActionBar.SelectedElement != null ? 1 : 0;
                }

                ISelectionService selectioService = m_Context.Get<ISelectionService>();
                if (selectioService == null)
                {
                    return 0;
                }
                return selectioService.SelectionCount;
            }
        }

        /// <summary>
        /// Matches by element: the action bar's selection when the bar is active, otherwise the tag
        /// of any selected control.
        /// </summary>
        public bool IsSelected(IOutlinerItem item)
        {
            LayoutOutlinerItem layoutOutlinerItem = item as LayoutOutlinerItem;
            if (layoutOutlinerItem == null)
            {
                return false;
            }

            if (ActiveEditor == m_ActionBar)
            {
                if (m_ActionBar.SelectedElement == layoutOutlinerItem.Element)
                {
                    return true;
                }
            }
            else
            {
                foreach (Control c in m_Context.GetSelectedControls())
                {
                    if ((c.Tag as PatternInstanceElement) == layoutOutlinerItem.Element)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True when the item's element is the selected element of the active editor or one of its
        /// ancestors.
        /// </summary>
        public bool ItemInSelectionPath(int nDeep, IOutlinerItem item)
        {
            LayoutOutlinerItem layoutOutlinerItem = item as LayoutOutlinerItem;
            if (layoutOutlinerItem == null)
            {
                return false;
            }

            PatternInstanceElement el = SuperSelectedElement;
            while (el != null)
            {
                if (layoutOutlinerItem.Element == el)
                    return true;
                el = el.Parent;
            }

            return false;
        }

        public IOutlinerItem SelectionRoot
        {
            get { return MainItem; }
        }

        #endregion

        #region Control tooltips
        /// <summary>
        /// Moves the hover tooltip to layoutControl: hides the old tooltip and its border, and with
        /// changeCurrent makes the new control current. A null control starts the cool-off;
        /// otherwise the element's text shows for TOOLTIP_TIME, and a timer set to TOOLTIP_TIME +
        /// COOL_OFF_TIME, 6000 ms, later suggests selecting the parent.
        /// </summary>
        void ShowToolTip(Control layoutControl, bool changeCurrent)
        {
            if (layoutControl != m_ToolTipCurrentControl)
            {
                IWin32Window win = UIServices.Environment.MainWindow;
                m_ToolTip.Hide(win);
                HideControlBorder(m_ToolTipCurrentControl);
                if (changeCurrent)
                    m_ToolTipCurrentControl = layoutControl;

                if (m_ToolTipParentAfterControlNameTimer != null && m_ToolTipParentAfterControlNameTimer.Enabled)
                    m_ToolTipParentAfterControlNameTimer.Stop();

                if (layoutControl == null)
                {
                    OnHideToolTip();
                    if (m_ToolTipParentAfterControlNameTimer != null)
                        m_ToolTipParentAfterControlNameTimer.Stop();
                }
                else
                {
                    PatternInstanceElement elem = layoutControl.Tag as PatternInstanceElement;
                    if (elem != null && !layoutControl.IsDisposed)
                    {
                        string text = LayoutReferenceHelper.GetElementText(elem);
                        _ShowToolTip(layoutControl, win, text, TOOLTIP_TIME);

                        if (m_ToolTipParentAfterControlNameTimer == null)
                        {
                            m_ToolTipParentAfterControlNameTimer = new Timer();
                            m_ToolTipParentAfterControlNameTimer.Tick += ToolTipParentAfterControlTimer_Tick;
                        }
                        m_ToolTipParentAfterControlNameTimer.Interval = TOOLTIP_TIME + COOL_OFF_TIME;
                        m_ToolTipParentAfterControlNameTimer.Start();
                    }
                }
            }
        }

        void _ShowToolTip(Control layoutControl, IWin32Window win, string text, int duration)
		{
            System.Drawing.Point locationOnScreen = layoutControl.PointToScreen(new Point(0, layoutControl.Height));

            _ShowToolTip(locationOnScreen, win, text, duration);
        }

        void _ShowToolTip(System.Drawing.Point locationOnScreen, IWin32Window win, string text, int duration)
        {
            // ToolTip.Show takes coordinates relative to the window, so the screen point is moved
            // by the main window's position; win has to be a Control for the cast.
            locationOnScreen.Offset(-((Control)win).Left, -((Control)win).Top);

            m_ToolTip.Show(text, win, locationOnScreen, duration);
            ShowControlBorder(m_ToolTipCurrentControl);
        }

		/// <summary>
		/// Shows the select-parent hint only when the hovered control is still selected and is not
		/// directly on the root component.
		/// </summary>
		void ToolTipParentAfterControlTimer_Tick(object sender, EventArgs e)
		{
			m_ToolTipParentAfterControlNameTimer.Stop();
            if (m_ToolTipCurrentControl != null && m_Context.GetSelectedControls().Contains(m_ToolTipCurrentControl) && m_ToolTipCurrentControl.Parent != m_Context.Host.RootComponent)
            {
                _ShowToolTip(m_ToolTipCurrentControl, UIServices.Environment.MainWindow, Strings.SelectParentTooltip, TOOLTIP_PARENT_TIME);
            }
		}

        void HideToolTip()
        {
            ShowToolTip(null, true);
        }

        /// <summary>
        /// Starts the cool-off: the timer runs with no Tag, which OnMouseMove reads as a tooltip
        /// just closed and answers with the shorter delay.
        /// </summary>
        void OnHideToolTip()
        {
            if (m_ToolTipTimer.Enabled)
                m_ToolTipTimer.Stop();
            m_ToolTipTimer.Tag = null;

            m_ToolTipTimer.Interval = COOL_OFF_TIME;
            m_ToolTipTimer.Start();
        }

        /// <summary>
        /// Shows the tooltip for the control that was hovered when the timer started; a null Tag
        /// means only the cool-off ended.
        /// </summary>
        void ToolTipTimer_Tick(object sender, System.EventArgs e)
        {
            m_ToolTipTimer.Stop();

            if (m_ToolTipTimer.Tag != null)
            {
                ShowToolTip(((Control)m_ToolTipTimer.Tag), true);
                m_ToolTipTimer.Tag = null;
            }
        }

		void SelectParent_ToopTip(Control c, Control parent)
		{
            ShowToolTip(parent, false);
            if (m_ToolTipCurrentControl == null)
                m_ToolTipCurrentControl = c;
		}
		void SubscribeEvents_ToolTip()
		{
            RootForm.MouseMove += new EventHandler<MouseEventArgs>(OnMouseMove);
			RootForm.MouseLeave += new EventHandler(OnMouseLeave);
            RootForm.MouseUp += new EventHandler<MouseEventArgs>(OnMouseUp);
        }

        #region MouseEvents
        /// <summary>
        /// Shows the arrow cursor within 15 pixels of a grid's right edge, and hides everything
        /// while hot tracking is off. Otherwise a hover tooltip appears after 800 ms, or 200 ms
        /// during a cool-off, and moves at once when a tooltip is already showing.
        /// </summary>
        void OnMouseMove(object sender, MouseEventArgs e)
        {       
            Control c = GetControlAt(e.Location);

			Grid grid = c as Grid;
			if (grid != null)
			{
				Cursor.Current = grid.PointToClient(e.Location).X > grid.Width - 15 ? Cursors.Arrow : Cursors.Default;
			}

            if (!m_Context.HotTrackActive)
            {
                OnMouseLeave(sender, e);
                return;
            }

            if (m_ToolTipTimer == null)
            {
                m_ToolTipTimer = new Timer();
                m_ToolTipTimer.Tick += new EventHandler(ToolTipTimer_Tick);
            }

            int interval = SHOW_DELAY_FIRST;
            // Moving inside the control already being waited on keeps the running delay.
            if (m_ToolTipTimer.Enabled)
            {
                if (m_ToolTipTimer.Tag == c)
                    return; // Does not reset the clock.
                m_ToolTipTimer.Stop();
                if (m_ToolTipTimer.Tag == null)
                    interval = SHOW_DELAY_NEXT;
            }

            if (m_ToolTipCurrentControl == null)
            {
                if (c != null)
                {
                    m_ToolTipTimer.Tag = c;
                    m_ToolTipTimer.Interval = interval;
                    m_ToolTipTimer.Start();
                }
            }
            else
            {
                ShowToolTip(c, true);
            }
        }

        void OnMouseLeave(object sender, EventArgs e)
		{
			HideToolTip();

            if (m_ToolTipTimer != null && m_ToolTipTimer.Enabled && m_ToolTipTimer.Tag != null)
            {
                m_ToolTipTimer.Tag = null;
                m_ToolTipTimer.Stop();
            }

			if (m_ToolTipParentAfterControlNameTimer != null && m_ToolTipParentAfterControlNameTimer.Enabled)
				m_ToolTipParentAfterControlNameTimer.Stop();
			
            if (m_ToolTipParentOnMultipleClickTime != null && m_ToolTipParentOnMultipleClickTime.Enabled)
				m_ToolTipParentOnMultipleClickTime.Stop();
		}

		/// <summary>
		/// Invalidates the control's area on the adorner window so the border from
		/// ShowControlBorder is repainted away.
		/// </summary>
		internal void HideControlBorder(Control control)
		{
            if (control != null)
            {
                BehaviorService behaviorService = LayoutDesignerLoader.GetBehaviorService(m_Context.Host, control);
                if (behaviorService != null)
                {
                    Point offset = behaviorService.ControlToAdornerWindow(control);
                    Rectangle rect = new Rectangle(offset, control.Size);

                    behaviorService.Invalidate(rect);
                }
            }
		}

        /// <summary>
        /// Draws a 2-pixel grey border inside the control's area on the adorner window; the border
        /// is not kept.
        /// </summary>
        internal void ShowControlBorder(Control control)
		{
            if (control != null)
            {
                BehaviorService behaviorService = LayoutDesignerLoader.GetBehaviorService(m_Context.Host, control);
                if (behaviorService != null)
                {
                    Point offset = behaviorService.ControlToAdornerWindow(control);
                    Rectangle rect = new Rectangle(offset, control.Size);

                    using (Graphics g = LayoutDesignerLoader.CreateAdornerWindowGraphics(behaviorService))
                    {
						using (Pen pen = new Pen(Color.Gray, 2))
						{
							pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
							g.DrawRectangle(pen, rect);
						}
                    }
                }
            }
		}

        /// <summary>
        /// Starts true so the first mouse-up is skipped; OnDoubleClick_ToolTip sets it again so the
        /// mouse-up after a double-click is not counted.
        /// </summary>
        bool m_IgnoreMouseUp = true;

        /// <summary>
        /// Counts left clicks near one spot. A click within 20 pixels of the first, while its 2000
        /// ms window runs, adds to the count, and the third shows the select-parent hint below the
        /// cursor. A click elsewhere or later starts the count again. A click on a grid's
        /// named-layout arrow opens the WWD_NamedLayoutMenu.
        /// </summary>
        void OnMouseUp(object sender, MouseEventArgs e)
		{
			if (m_IgnoreMouseUp)
			{
				m_IgnoreMouseUp = false;
				return;
			}

			if (e.Button == MouseButtons.Left)
			{
				if (m_ToolTipParentOnMultipleClickTime == null)
				{
					m_ToolTipParentOnMultipleClickTime = new Timer();
                    m_ToolTipParentOnMultipleClickTime.Tick += new EventHandler(ToolTipParentOnMultipleClickTime_Tick);
				}

				if (m_ToolTipParentOnMultipleClickTime.Enabled && SquareDistance(m_ParentOnMultipleClickPosition, Cursor.Position) < 400)
				{
					m_ParentOnMultipleClickCount++;
					if (m_ParentOnMultipleClickCount == 3)
					{
						Point pt = Cursor.Position;
						pt.Offset(0, Cursor.Current.Size.Height / 2);
                        _ShowToolTip(pt, UIServices.Environment.MainWindow, Strings.SelectParentTooltip, TOOLTIP_PARENT_TIME);
					}
				}
				else
				{
					if (m_ToolTipParentOnMultipleClickTime.Enabled)
						m_ToolTipParentOnMultipleClickTime.Stop();

					m_ParentOnMultipleClickPosition = Cursor.Position;
					m_ParentOnMultipleClickCount = 1;

					m_ToolTipParentOnMultipleClickTime.Interval = TOOLTIP_MULTI_CLICK_TIME;
					m_ToolTipParentOnMultipleClickTime.Start();
				}
				Grid grid = GetControlAt(e.Location) as Grid;
				if (grid != null)
				{
					Point pt = grid.PointToClient(e.Location);
					if (grid.NamedLayoutRectArrow.Contains(pt))
					{
						UIServices.Menu.ShowContextMenu(UIPackageGuid.Patterns, "WWD_NamedLayoutMenu", e.Location, grid);
					}
				}
			}
		}

		int m_ParentOnMultipleClickCount;

		Point m_ParentOnMultipleClickPosition;

        private void ToolTipParentOnMultipleClickTime_Tick(object sender, EventArgs e)
		{
			m_ToolTipParentOnMultipleClickTime.Stop();
		}

		void OnDoubleClick_ToolTip()
		{
			m_IgnoreMouseUp = true;
		}
		#endregion

		readonly ToolTip m_ToolTip = new ToolTip();

        /// <summary>
        /// Tooltip timings in milliseconds.
        /// </summary>
        int COOL_OFF_TIME = 1000;
        int TOOLTIP_TIME = 5000;
		int TOOLTIP_PARENT_TIME = 3000;
		int TOOLTIP_MULTI_CLICK_TIME = 2000;
		int SHOW_DELAY_FIRST = 800;
		int SHOW_DELAY_NEXT = 200;

		Timer m_ToolTipTimer;
		Timer m_ToolTipParentAfterControlNameTimer;
		Timer m_ToolTipParentOnMultipleClickTime;

		/// <summary>
		/// Control the tooltip belongs to; while null, hovering waits for the delay timer instead
		/// of moving the tooltip at once.
		/// </summary>
		private Control m_ToolTipCurrentControl = null;
		#endregion
    }
}
