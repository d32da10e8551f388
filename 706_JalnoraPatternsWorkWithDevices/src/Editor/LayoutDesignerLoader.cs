/*
 * Builds a Windows Forms designer surface from a pattern element tree and writes the edited
 * controls back into that tree. BeginLoad creates a root form and a main table through the
 * designer host, then turns the layout root's "table" element into nested controls with
 * CreateControlFromItem, which either uses a static map from element type to control type or calls
 * a dedicated builder for tables, simple grids, sections, tabs and tab items. UpdateAll matches an
 * existing control tree against a changed element tree, reusing controls whose element is
 * unchanged and building or removing the rest. RefreshData goes the other way: it walks controls
 * in cell order, rewrites rows, cells and their contents, then FixHiddenErrors merges duplicate
 * gridData and reassigns repeated ids. Every builder suspends layout and appends its control to a
 * shared list after its children, and that list is resumed only once the whole tree is built.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.WorkWithDevices.Custom;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Patterns.WorkWithDevices.Objects;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
namespace Jalnora.Patterns.WorkWithDevices.Editor
{
    /// <summary>
    /// Implements the designer loader and holds the main table between a load, later updates and
    /// refreshes.
    /// </summary>
    public class LayoutDesignerLoader : DesignerLoader
    {
        /// <summary>
        /// Table control currently shown on the root form. BeginLoad and UpdateAll replace it,
        /// RefreshData reads it, and Dispose sets it to null.
        /// </summary>
        ILayoutTable m_MainTable;
        /// <summary>
        /// Element whose "table" child is loaded and refreshed. Its Parent is the panel that
        /// FixHiddenErrors scans for gridData.
        /// </summary>
        readonly PatternInstanceElement m_LayoutRoot;
        /// <summary>
        /// Creates missing elements when RefreshData writes controls back into the tree.
        /// </summary>
        readonly IPatternElementFactory m_Factory;
        public ILayoutTable MainTable { get { return m_MainTable; } }

        /// <summary>
        /// Rebuilds the static type map on every construction, so all instances share the map built
        /// by the latest one.
        /// </summary>
        public LayoutDesignerLoader(PatternInstanceElement layoutRoot, IPatternElementFactory factory, string layoutName)
        {
            m_LayoutRoot = layoutRoot;
            m_Factory = factory;
            InitializeControlMap();
        }

        /// <summary>
        /// Load sequence: create the form and a default main table, size the form, replace the
        /// table with one built from the "table" element if there is one, report the load to the
        /// host, then attach the table and resume layout.
        /// </summary>
        public override void BeginLoad(IDesignerLoaderHost host)
        {
            RootForm mainForm = CreateMainComponents(host);
            Utils.StopPainting(mainForm);
            mainForm.SuspendLayout();
            // At this point m_MainTable is the default table that InitializeMainTable sized to 400
            // by 300, so the form becomes 410 by 310.
            mainForm.Width = m_MainTable.Width + 10; mainForm.Height = m_MainTable.Height + 10;

            List<Control> resumeLayout = new List<Control>();
            // If the root has no "table" element, the default table created in
            // CreateMainComponents stays as the main table.
            PatternInstanceElement tableSearch = m_LayoutRoot.SelectSingleElement("table");
            if (tableSearch != null)
            {
                // A fresh prevent-selection set per load; stencils met while building add names to
                // it for the rest of this pass.
                m_MainTable = CreateTable(host, tableSearch, resumeLayout, new HashSet<string>()) as ILayoutTable;
                InitializeMainTable();
            }

            // The load is reported as successful with no errors before the table is attached to
            // the form.
            host.EndLoad(mainForm.Site.Name, true, null);
            mainForm.Controls.Add((Control)m_MainTable);
            // The form is added after all nested controls, which are already in the list
            // children-first, so it resumes last.
            resumeLayout.Add(mainForm);
            ResumeLayoutList(resumeLayout);
            // Painting was stopped before the build, so the finished tree is drawn only after
            // every layout has been resumed.
            Utils.ContinuePainting(mainForm);
        }
        #region Layout design aux methods
        /// <summary>
        /// Suspends layout on view and every ILayoutContainer below it and returns them in the
        /// order ResumeLayoutList should resume them.
        /// </summary>
        public static IList<Control> SuspendLayoutChildren(Control view)
        {
            List<Control> resumeLayout = new List<Control>();
            SuspendLayoutList(view, resumeLayout);
            return resumeLayout;
        }

        /// <summary>
        /// Post-order walk: a container is suspended before its children are visited but added to
        /// the list after them, so inner containers resume before outer ones.
        /// </summary>
        private static void SuspendLayoutList(Control view, List<Control> resumeLayout)
        {
            // Only layout containers are suspended; other controls are still walked to reach
            // containers nested inside them.
            if (view is ILayoutContainer)
                view.SuspendLayout();
            foreach (Control v in view.Controls)
                SuspendLayoutList(v, resumeLayout);
            if (view is ILayoutContainer)
                resumeLayout.Add(view);
        }

        /// <summary>
        /// Resumes in list order, so the builders' children-first lists resume inner controls
        /// before their parents.
        /// </summary>
        public static void ResumeLayoutList(IList<Control> resumeLayout)
        {
            foreach (Control v in resumeLayout)
                v.ResumeLayout();
        }

        /// <summary>
        /// Reads the designer's non-public BehaviorService property by reflection. Returns null
        /// when the host has no designer for the control or the property is not found; the designer
        /// must be a ControlDesigner for the cast.
        /// </summary>
        public static BehaviorService GetBehaviorService(IDesignerHost host, Control control)
        {
            ControlDesigner designer = (ControlDesigner)host.GetDesigner(control);
            if (designer == null) return null;
            // BindingFlags.NonPublic with Instance finds only non-public instance properties, so a
            // public property of that name would not match.
            PropertyInfo behaviorServiceInfo = designer.GetType().GetProperty("BehaviorService", BindingFlags.NonPublic | BindingFlags.Instance);
            if (behaviorServiceInfo == null) return null;
            return (BehaviorService)behaviorServiceInfo.GetValue(designer, null);
        }

        /// <summary>
        /// Reads the non-public AdornerWindowControl property of the behavior service and returns a
        /// Graphics for it; the caller owns the Graphics and must dispose it.
        /// </summary>
        public static Graphics CreateAdornerWindowGraphics(BehaviorService behaviorService)
        {
            object rootControl = behaviorService.GetType().GetProperty("AdornerWindowControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(behaviorService, null);
            Graphics g = ((Control)rootControl).CreateGraphics();
            return g;
        }

        /// <summary>
        /// Builds one glyph from the control's behavior service, wraps it in a new Adorner and
        /// registers that adorner with the service.
        /// </summary>
        private static void AddControlGlyph(IDesignerHost host, Control control, Func<BehaviorService, Glyph> getGlyph)
        {
            BehaviorService behaviorService = GetBehaviorService(host, control);
            Adorner adorner = new Adorner();
            adorner.Glyphs.Add(getGlyph(behaviorService));
            behaviorService.Adorners.Add(adorner);
        }
        #endregion

        #region Load methods
        /// <summary>
        /// Rows are the table element's children and cells the rows' children; only each cell's
        /// first child becomes a control. Tabular tables place cells through an occupied matrix
        /// that accounts for spans, while other kinds use the cell's index in its row.
        /// </summary>
        private static Control CreateTable(IDesignerHost host, PatternInstanceElement tableItem, IList<Control> resumeLayout, HashSet<string> preventSelection)
        {
            string tableType = tableItem.Attributes.GetPropertyValue<string>("tableType");
            // A null or unknown tableType falls through GetTableControlType to TabularTable.
            ILayoutTable tableControl = CreateControl(host, GetTableControlType(tableType), AllowSelection(tableItem, preventSelection)) as ILayoutTable;

            // For a stencil, each name in the comma list ignoreInDevelopment is joined to the
            // stencil's controlName, e.g. "Header" with "Title,Logo" adds "Header_Title" and
            // "Header_Logo", so those controls are later built outside the host.
            if (GxmlSerializer.IsStencil(tableItem))
            {
                string controlName = tableItem.Attributes.GetPropertyValue<string>("controlName");
                string ignoreControlNames = tableItem.Attributes.GetPropertyValue<string>("ignoreInDevelopment");
                if (!string.IsNullOrEmpty(ignoreControlNames))
                    foreach (var ignoreControlName in ignoreControlNames.Split(','))
                        preventSelection.Add(controlName + "_" + ignoreControlName);
            }

            // UpdateTable later compares this reference with the incoming element to decide
            // whether the control can be reused.
            tableControl.Element = tableItem;
            bool tabularTable = tableType == "Tabular";
            ((Control)tableControl).SuspendLayout();
            // Only Tabular tables need the matrix; the other kinds never read it, so it stays
            // null.
            IList<IList<bool>> occupiedMatrix = tabularTable ? new List<IList<bool>>() : null;
            for (int r = 0; r < tableItem.Children.Count; r++)
            {
                // Each row opens a new matrix row before its cells claim columns, so spans from
                // earlier rows are respected.
                if (tabularTable)
                    PatternTableHelper.OccupiedMatrix_NewRow(occupiedMatrix);
                foreach (PatternInstanceElement cell in tableItem.Children[r].Children)
                {
                    int colSpan = cell.Attributes.GetPropertyValue<int>("colSpan");
                    int rowSpan = cell.Attributes.GetPropertyValue<int>("rowSpan");
                    // In tabular mode the helper returns the first column left free by earlier
                    // spans; other kinds take cell.Index as the column directly.
                    int col = tabularTable ? PatternTableHelper.OccupiedMatrix_NextColumn(occupiedMatrix, colSpan, rowSpan) : cell.Index;
                    // Keep cells' children
                    if (cell.Children.Count > 0)
                    {
                        // Only the first child of a cell is shown; any other children are ignored
                        // by the designer.
                        PatternInstanceElement childElement = cell.Children[0];
                        Control childControl = CreateControlFromItem(host, childElement, resumeLayout, preventSelection);
                        // CreateControlFromItem returns null for unknown types or on any
                        // exception, so that cell stays empty instead of failing the load.
                        if (childControl != null)
                        {
                            tableControl.AddUpdateControl(childControl, forceRefresh: true, col: col, row: r, cell: cell);
                            if (tabularTable)
                                tableControl.SetCellSpan(childControl, colSpan, rowSpan);
                        }
                    }
                }
            }
            // Sorting and the row and column counts are applied after all cells are placed, using
            // the element for the counts.
            tableControl.SortControls();
            tableControl.SetRowColumnCount(tableItem);
            // Added after its children, which keeps the list in children-first order.
            resumeLayout.Add(tableControl as Control);
            return tableControl as Control;
        }

        /// <summary>
        /// Each child element becomes an AttributeControl column created through the host, so
        /// columns are always selectable whatever the prevent-selection set holds.
        /// </summary>
        private static Control CreateSimpleGrid(IDesignerHost host, PatternInstanceElement gridItem, IList<Control> resumeLayout, HashSet<string> preventSelection)
        {
            SimpleGrid gridControl = CreateControl(host, typeof(SimpleGrid), AllowSelection(gridItem, preventSelection)) as SimpleGrid;
            gridControl.Tag = gridItem;
            gridControl.SuspendLayout();
            foreach (PatternInstanceElement columnItem in gridItem.Children)
            {
                var columnControl = host.CreateComponent(typeof(AttributeControl)) as AttributeControl;
                SimpleGrid.LoadItem(columnItem, columnControl);
                gridControl.AddColumn(columnControl);
            }
            resumeLayout.Add(gridControl);
            return gridControl;
        }

        /// <summary>
        /// Each section item contributes its first child as a nested control, added in item order;
        /// items without children are skipped.
        /// </summary>
        private static Control CreateSection(IDesignerHost host, PatternInstanceElement sectionItem, IList<Control> resumeLayout, HashSet<string> preventSelection)
        {
            Section sectionControl = CreateControl(host, typeof(Section), AllowSelection(sectionItem, preventSelection)) as Section;
            sectionControl.Tag = sectionItem;
            sectionControl.SuspendLayout();
            foreach (PatternInstanceElement item in sectionItem.Children)
            {
                if (item.Children.Count > 0)
                {
                    PatternInstanceElement childElement = item.Children[0];
                    Control childControl = CreateControlFromItem(host, childElement, resumeLayout, preventSelection);
                    if (childControl != null)
                        sectionControl.Controls.Add(childControl);
                }
            }
            resumeLayout.Add(sectionControl);
            return sectionControl;
        }

        /// <summary>
        /// Maps the tableType attribute to a control type, e.g. "Flex" gives FlexLayout; "Tabular",
        /// null and any other value give TabularTable.
        /// </summary>
        private static Type GetTableControlType(string tableType)
        {
            if (tableType == "Absolute")
                return typeof(Canvas);
            if (tableType == "Responsive")
                return typeof(ResponsiveTable);
            if (tableType == "Flex")
                return typeof(FlexLayout);
            if (tableType == "Stencil")
                return typeof(TabularStencil);
            if (tableType == "SmartTable")
                return typeof(SmartTable);
            return typeof(TabularTable);
        }

        /// <summary>
        /// The Tab is always created through the host and receives the host as its control factory.
        /// Each child is expected to build a TabPage; anything else becomes null through the as
        /// cast.
        /// </summary>
        private static Control CreateTab(IDesignerHost host, PatternInstanceElement item, IList<Control> resumeLayout, HashSet<string> preventSelection)
        {
            Tab tabControl = host.CreateComponent(typeof(Tab)) as Tab;
            tabControl.ControlFactory = host;
            tabControl.Tag = item;
            foreach (PatternInstanceElement element in item.Children)
                tabControl.TabPages.Add(CreateControlFromItem(host, element, resumeLayout, preventSelection) as TabPage);
            return tabControl;
        }

        /// <summary>
        /// Loads the page's own attributes, then shows the item's first child, if any, inside the
        /// page through Tab.InitTab.
        /// </summary>
        private static Control CreateTabPage(IDesignerHost host, PatternInstanceElement item, IList<Control> resumeLayout, HashSet<string> preventSelection)
        {
            TabPage page = CreateControl(host, typeof(TabPage), AllowSelection(item, preventSelection)) as TabPage;
            Tab.LoadTabItem(page, item);
            if (item.Children.Count > 0)
            {
                Control child = CreateControlFromItem(host, item.Children[0], resumeLayout, preventSelection);
                if (child != null)
                    Tab.InitTab(page, child);
            }
            return page;
        }
        #endregion

        #region Update methods
        /// <summary>
        /// Updates the current table from tableItem. A non-null result means a different control
        /// was built, so the old table is swapped out on its parent, which must exist, as it does
        /// after BeginLoad.
        /// </summary>
        public void UpdateAll(IDesignerHost host, PatternInstanceElement tableItem)
        {
            List<Control> resumeLayout = new List<Control>();
            Control updatedTable = UpdateTable(host, m_MainTable, tableItem, resumeLayout, new HashSet<string>());
            if (updatedTable != null)
            {
                Control parent = m_MainTable.Parent;
                parent.Controls.Remove((Control)m_MainTable);
                m_MainTable = updatedTable as ILayoutTable;
                // The replacement receives the same fixed size, docking and autosize as the first
                // main table.
                InitializeMainTable();
                parent.Controls.Add(updatedTable);
            }
            // Resumed after the swap so the new table lays out in its final parent.
            ResumeLayoutList(resumeLayout);
        }

        /// <summary>
        /// Returns a new control when the element or table kind changed, and null when the table
        /// was updated in place. Existing children are indexed by element and by controlName so
        /// they can be reused, moved or removed.
        /// </summary>
        private static Control UpdateTable(IDesignerHost host, ILayoutTable tableControl, PatternInstanceElement tableItem, IList<Control> resumeLayout, HashSet<string> preventSelection)
        {
            // Reference comparison: a different element object, even with equal content, causes a
            // full rebuild.
            if (tableControl.Element != tableItem)
                return CreateTable(host, tableItem, resumeLayout, preventSelection);

            Control tableAsControl = tableControl as Control;
            if (tableAsControl != null)
                tableAsControl.SuspendLayout();
            // oldMap holds controls not yet matched to a cell; whatever remains after the loop is
            // removed.
            IDictionary<PatternInstanceElement, Control> oldMap = new Dictionary<PatternInstanceElement, Control>();
            // Name index for controls that carry a controlName; a name seen twice maps to null so
            // it can never be matched.
            IDictionary<string, Control> namesMap = new Dictionary<string, Control>();
            foreach (Control control in tableControl.AllControls)
            {
                PatternInstanceElement childElement;
                // Nested tables keep their element in Element, other controls in Tag; controls
                // with neither are not indexed and are never removed here.
                if (control is ILayoutTable)
                    childElement = (control as ILayoutTable).Element;
                else
                    childElement = control.Tag as PatternInstanceElement;
                if (childElement != null)
                {
                    oldMap.Add(childElement, control);
                    if (LayoutDataItemControlNameResolver.NeedControlName(childElement))
                    {
                        var controlName = childElement.Attributes.GetPropertyValue<string>("controlName");
                        if (controlName != null)
                        {
                            if (namesMap.ContainsKey(controlName))
                                namesMap[controlName] = null;
                            else
                                namesMap.Add(controlName, control);
                        }
                    }
                }
            }
            string tableType = tableItem.Attributes.GetPropertyValue<string>("tableType");
            bool needNewControl = false;
            // E.g. tableType changed from "Responsive" to "Flex": FlexLayout differs from
            // ResponsiveTable, so a new control is built and every kept child is moved into it.
            if (tableControl.GetType() != GetTableControlType(tableType))
            {
                tableControl = CreateControl(host, GetTableControlType(tableType), AllowSelection(tableItem, preventSelection)) as ILayoutTable;
                tableControl.Element = tableItem;
                tableAsControl = tableControl as Control;
                if (tableAsControl != null)
                    tableAsControl.SuspendLayout();
                needNewControl = true;
            }

            // Same stencil rule as in CreateTable, so names to prevent are known before children
            // are rebuilt.
            if (GxmlSerializer.IsStencil(tableItem))
            {
                string controlName = tableItem.Attributes.GetPropertyValue<string>("controlName");
                string ignoreControlNames = tableItem.Attributes.GetPropertyValue<string>("ignoreInDevelopment");
                if (!string.IsNullOrEmpty(ignoreControlNames))
                    foreach (var ignoreControlName in ignoreControlNames.Split(','))
                        preventSelection.Add(controlName + "_" + ignoreControlName);
            }

            bool tabularTable = tableType == "Tabular";
            IList<IList<bool>> occupiedMatrix = tabularTable ? new List<IList<bool>>() : null;

            for (int r = 0; r < tableItem.Children.Count; r++)
            {
                if (tabularTable)
                    PatternTableHelper.OccupiedMatrix_NewRow(occupiedMatrix);
                foreach (PatternInstanceElement cell in tableItem.Children[r].Children)
                {
                    int colSpan = cell.Attributes.GetPropertyValue<int>("colSpan");
                    int rowSpan = cell.Attributes.GetPropertyValue<int>("rowSpan");
                    int col = tabularTable ? PatternTableHelper.OccupiedMatrix_NextColumn(occupiedMatrix, colSpan, rowSpan) : cell.Index;
                    // Keep cells' children
                    if (cell.Children.Count > 0)
                    {
                        PatternInstanceElement childElement = cell.Children[0];
                        Control childControl;
                        // Same element as before: the control is reused, and taking it out of
                        // oldMap keeps it from being deleted at the end.
                        if (oldMap.TryGetValue(childElement, out childControl))
                        {
                            oldMap.Remove(childElement);
                            UpdateTable_Child(host, tableControl, needNewControl, r, cell, col, childControl, childElement, resumeLayout, preventSelection);
                        }
                        else
                        {
                            // createNew is never set to false in this block, so a control found by
                            // name is only taken out early and a fresh control is still built from
                            // the element.
                            bool createNew = true;
                            var controlName = childElement.Attributes.GetPropertyValue<string>("controlName");
                            if (controlName != null)
                            {
                                // A null entry marks a repeated name, so only a unique name match
                                // removes the old control here.
                                if (namesMap.TryGetValue(controlName, out childControl) && childControl != null)
                                {
                                    namesMap.Remove(controlName);
                                    tableControl.RemoveControl(childControl);
                                    // Removes the matched pair from oldMap; breaking right after
                                    // the removal ends the enumeration before the changed
                                    // dictionary is read again.
                                    foreach (var keyValue in oldMap)
                                        if (keyValue.Value == childControl)
                                        {
                                            oldMap.Remove(keyValue);
                                            break;
                                        }
                                }
                            }
                            if (createNew)
                            {
                                childControl = CreateControlFromItem(host, childElement, resumeLayout, preventSelection);
                                if (childControl != null)
                                    tableControl.AddUpdateControl(childControl, forceRefresh: true, col: col, row: r, cell: cell);
                            }
                        }
                        // Spans are set for reused and new controls alike, but only in Tabular
                        // tables.
                        if (tabularTable && childControl != null)
                            tableControl.SetCellSpan(childControl, colSpan, rowSpan);
                    }
                }
            }
            // Controls whose element no longer appears in any cell are removed from the table.
            foreach (Control deleteControl in oldMap.Values)
                tableControl.RemoveControl(deleteControl);
            tableControl.SortControls();
            tableControl.SetRowColumnCount(tableItem);
            if (tableAsControl != null)
                resumeLayout.Add(tableAsControl);
            // Returning null when the type is unchanged tells the caller the existing control was
            // updated in place.
            return needNewControl ? tableAsControl : null;
        }

        /// <summary>
        /// Updates one kept child. If the nested update built a replacement, the old control is
        /// removed and the new one placed in the same cell; otherwise the old control is placed
        /// again, with a forced refresh only when it is moving into a newly built table.
        /// </summary>
        private static void UpdateTable_Child(IDesignerHost host, ILayoutTable tableControl, bool isNewControl,
                                        int row, PatternInstanceElement cell, int col, Control control, PatternInstanceElement item, IList<Control> resumeLayout, HashSet<string> preventSelection)
        {
            Control newControl = UpdateControlFromItem(host, control, item, resumeLayout, preventSelection);
            if (newControl != null)
            {
                tableControl.RemoveControl(control);
                tableControl.AddUpdateControl(newControl, forceRefresh: true, col: col, row: row, cell: cell);
            }
            else
                // Add existing to new table
                tableControl.AddUpdateControl(control, forceRefresh: isNewControl, col: col, row: row, cell: cell);
        }

        /// <summary>
        /// Updates columns in place: matching columns reload from their element, new ones are
        /// created, and leftovers are removed. It always returns the same grid, so
        /// UpdateTable_Child removes and re-adds it to its cell.
        /// </summary>
        private static Control UpdateSimpleGrid(IDesignerHost host, SimpleGrid gridControl, PatternInstanceElement gridItem, IList<Control> resumeLayout, HashSet<string> preventSelection)
        {
            gridControl.Tag = gridItem;
            gridControl.SuspendLayout();
            Dictionary<PatternInstanceElement, AttributeControl> oldMap = new Dictionary<PatternInstanceElement, AttributeControl>();
            // Each column's Tag must be a distinct non-null element, because Dictionary.Add
            // rejects null and duplicate keys.
            foreach (AttributeControl columnControl in gridControl.ColumnControls)
                oldMap.Add(columnControl.Tag as PatternInstanceElement, columnControl);
            foreach (PatternInstanceElement gridColItem in gridItem.Children)
            {
                AttributeControl gridColControl;
                if (oldMap.TryGetValue(gridColItem, out gridColControl))
                {
                    SimpleGrid.LoadItem(gridColItem, gridColControl);
                    oldMap.Remove(gridColItem);
                }
                else
                {
                    // Selectability of a new column follows the grid element passed to
                    // AllowSelection, not the column element.
                    gridColControl = CreateControl(host, typeof(AttributeControl), AllowSelection(gridItem, preventSelection)) as AttributeControl;
                    SimpleGrid.LoadItem(gridColItem, gridColControl);
                    gridControl.AddColumn(gridColControl);
                }
                // Moves the column to its element's position within the grid element.
                gridControl.SetColumnIndex(gridColItem, gridColItem.Index);
            }
            foreach (AttributeControl deleteControl in oldMap.Values)
                gridControl.RemoveControl(deleteControl);
            resumeLayout.Add(gridControl);
            return gridControl;
        }

        /// <summary>
        /// Reuses children by element, builds missing ones, orders them by item position and
        /// removes those whose element is gone. Like the grid, it returns the same section, which
        /// the caller treats as a replacement.
        /// </summary>
        private static Control UpdateSection(IDesignerHost host, Section sectionControl, PatternInstanceElement sectionItem, IList<Control> resumeLayout, HashSet<string> preventSelection)
        {
            sectionControl.Tag = sectionItem;
            sectionControl.SuspendLayout();
            IDictionary<PatternInstanceElement, Control> oldMap = new Dictionary<PatternInstanceElement, Control>();
            foreach (Control control in sectionControl.Controls)
            {
                PatternInstanceElement childElement = control.Tag as PatternInstanceElement;
                if (childElement != null)
                    oldMap.Add(childElement, control);
            }
            int childIndex = 0;
            foreach (PatternInstanceElement item in sectionItem.Children)
            {
                if (item.Children.Count > 0)
                {
                    Control childControl;
                    PatternInstanceElement childElement = item.Children[0];
                    if (oldMap.TryGetValue(childElement, out childControl))
                    {
                        oldMap.Remove(childElement);
                        Control newChildControl = UpdateControlFromItem(host, childControl, childElement, resumeLayout, preventSelection);
                        if (newChildControl != null)
                        {
                            sectionControl.RemoveControl(childControl);
                            sectionControl.Controls.Add(newChildControl);
                            childControl = newChildControl;
                        }
                    }
                    else
                    {
                        childControl = CreateControlFromItem(host, childElement, resumeLayout, preventSelection);
                        if (childControl != null)
                            sectionControl.Controls.Add(childControl);
                    }
                    // The n-th item that has content is placed at child index n, so control order
                    // follows item order.
                    sectionControl.Controls.SetChildIndex(childControl, childIndex++);
                }
            }
            foreach (Control deleteControl in oldMap.Values)
                sectionControl.RemoveControl(deleteControl);
            resumeLayout.Add(sectionControl);
            return sectionControl;
        }

        /// <summary>
        /// Updates the tab in place and always returns null. Pages are matched by element, replaced
        /// or inserted at their item's index, and the page for the previously selected element is
        /// selected again.
        /// </summary>
        private static Control UpdateTab(IDesignerHost host, Tab tab, PatternInstanceElement item, IList<Control> resumeLayout, HashSet<string> preventSelection)
        {
            tab.Tag = item;
            // Remembered before pages move, since removing or inserting pages can change the
            // selection.
            PatternInstanceElement selectedItem = tab.SelectedTab == null ? null : tab.SelectedTab.Tag as PatternInstanceElement;
            IDictionary<PatternInstanceElement, TabPage> oldMap = new Dictionary<PatternInstanceElement, TabPage>();
            foreach (TabPage page in tab.TabPages)
                oldMap.Add(page.Tag as PatternInstanceElement, page);
            int index = 0;
            foreach (PatternInstanceElement element in item.Children)
            {
                TabPage page;
                if (oldMap.TryGetValue(element, out page))
                {
                    TabPage newPage = (UpdateControlFromItem(host, page, element, resumeLayout, preventSelection) as TabPage) ?? page;
                    oldMap.Remove(element);
                    // A page is moved only when the slot at its index holds a different page; the
                    // old page is removed and the new or updated one inserted there.
                    if (tab.TabPages.Count > index && tab.TabPages[index] != newPage)
                    {
                        tab.TabPages.Remove(page);
                        tab.TabPages.Insert(index, newPage);
                    }
                }
                else
                {
                    page = CreateControlFromItem(host, element, resumeLayout, preventSelection) as TabPage;
                    tab.TabPages.Insert(index, page);
                }
                index++;
                if (element == selectedItem)
                    tab.SelectedTab = page;
            }
            // Pages whose element is no longer among the tab's children are removed.
            foreach (TabPage deleteControl in oldMap.Values)
                tab.TabPages.Remove(deleteControl);
            return null;
        }

        /// <summary>
        /// Reloads the page attributes and updates or creates its single content control; always
        /// returns null because the page itself is kept.
        /// </summary>
        private static Control UpdateTabPage(IDesignerHost host, TabPage tabPage, PatternInstanceElement item, IList<Control> resumeLayout, HashSet<string> preventSelection)
        {
            Tab.LoadTabItem(tabPage, item);
            if (item.Children.Count > 0)
            {
                if (tabPage.Controls.Count > 0)
                {
                    Control child = UpdateControlFromItem(host, tabPage.Controls[0], item.Children[0], resumeLayout, preventSelection);
                    if (child != null)
                    {
                        // The old content is cleared before the replacement is installed, so the
                        // page never holds both.
                        tabPage.Controls.Clear();
                        Tab.InitTab(tabPage, child);
                    }
                }
                else
                {
                    Control child = CreateControlFromItem(host, item.Children[0], resumeLayout, preventSelection);
                    if (child != null)
                        Tab.InitTab(tabPage, child);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a replacement control, or null when the control was updated in place, the type
        /// is not handled, or an exception occurred; callers treat null as "keep the existing
        /// control".
        /// </summary>
        private static Control UpdateControlFromItem(IDesignerHost host, Control control, PatternInstanceElement item, IList<Control> resumeLayout, HashSet<string> preventSelection)
        {
            if (control == null || item == null)
                return null;
            try
            {
                Type controlType;
                // Mapped types reload from the element and then update any nested tables they
                // host.
                if (m_ControlMap.TryGetValue(item.Type, out controlType))
                {
                    (control as ILayoutControl).LoadItem(item);
                    ILayoutTableContainer tableControlView = control as ILayoutTableContainer;
                    if (tableControlView != null)
                    {
                        Control tableAsControl = tableControlView.MainTable as Control;
                        // A container that has no table control yet gets one built from its table
                        // element.
                        if (tableAsControl == null)
                            tableControlView.MainTable = CreateControlFromItem(host, tableControlView.TableElement, resumeLayout, preventSelection) as ILayoutTable;
                        else
                        {
                            Control newTable = UpdateControlFromItem(host, tableAsControl, tableControlView.TableElement, resumeLayout, preventSelection);
                            if (newTable != null)
                            {
                                // Replacement nested tables get a 30 by 30 minimum size, so an
                                // empty table still has an area to select.
                                newTable.MinimumSize = new System.Drawing.Size(30, 30);
                                tableControlView.MainTable = newTable as ILayoutTable;
                            }
                        }
                    }
                    ILayoutMultipleTableContainer multipleTableControlView = control as ILayoutMultipleTableContainer;
                    if (multipleTableControlView != null)
                    {
                        // Each child element is paired with the table the container keeps for it;
                        // a rebuilt table is stored back for that child.
                        foreach (PatternInstanceElement child in item.Children)
                        {
                            Control newTable = UpdateControlFromItem(host, multipleTableControlView.GetTableForChildrenElement(child) as Control,
                                child, resumeLayout, preventSelection);
                            if (newTable != null)
                            {
                                newTable.MinimumSize = new System.Drawing.Size(30, 30);
                                multipleTableControlView.SetTableForChildrenElement(newTable as ILayoutTable, child);
                            }
                        }
                    }
                }
                else
                {
                    // Types outside the map go to the dedicated update methods; unrecognized types
                    // fall through to null.
                    if (LayoutReferenceHelper.IsTableElement(item))
                        return UpdateTable(host, control as ILayoutTable, item, resumeLayout, preventSelection);
                    if (item.Type == "LayoutSimpleGrid")
                        return UpdateSimpleGrid(host, control as SimpleGrid, item, resumeLayout, preventSelection);
                    if (item.Type == "LayoutSection")
                        return UpdateSection(host, control as Section, item, resumeLayout, preventSelection);
                    if (item.Type == "LayoutTab")
                        return UpdateTab(host, control as Tab, item, resumeLayout, preventSelection);
                    if (item.Type == "LayoutTabItem")
                        return UpdateTabPage(host, control as TabPage, item, resumeLayout, preventSelection);
                }
            }
            catch (Exception) { }
            return null;
        }
        #endregion

        #region Shared methods
        /// <summary>
        /// Element type names mapped to control types that CreateControlFromItem builds generically
        /// through LoadItem. Tables, simple grids, sections, tabs and tab items are absent because
        /// they have their own builders.
        /// </summary>
        private static void InitializeControlMap()
        {
            m_ControlMap = new Dictionary<string, Type>();
            m_ControlMap.Add("LayoutActionGroupBlock", typeof(ActionGroupBlockBox));
            m_ControlMap.Add("LayoutActionItem", typeof(SDButton));
            m_ControlMap.Add("LayoutAllContent", typeof(AllContentBox));
            m_ControlMap.Add("LayoutContentPlaceHolder", typeof(ContentPlaceHolderBox));
            m_ControlMap.Add("LayoutComponent", typeof(ComponentBox));
            m_ControlMap.Add("LayoutErrorViewer", typeof(ErrorViewerBox));
            m_ControlMap.Add("LayoutEmbeddedPage", typeof(EmbeddedPageBox));
            m_ControlMap.Add("LayoutDataItem", typeof(AttributeControl));
            m_ControlMap.Add("LayoutGrid", typeof(Grid));
            m_ControlMap.Add("LayoutGroup", typeof(Group));
            m_ControlMap.Add("LayoutHorizontalRule", typeof(HorizontalRuleBox));
            m_ControlMap.Add("LayoutHtml", typeof(HtmlBox));
            m_ControlMap.Add("LayoutHyperLink", typeof(HyperLinkBox));
            m_ControlMap.Add("LayoutImage", typeof(ImageBox));
            m_ControlMap.Add("LayoutOneContent", typeof(SDOneContent));
            m_ControlMap.Add("LayoutSearch", typeof(SearchControl));
            m_ControlMap.Add("LayoutTextblock", typeof(SDTextBlock));
            m_ControlMap.Add("LayoutUCItem", typeof(SDUserControlBox));
            m_ControlMap.Add("LayoutUCWebItem", typeof(WebUserControlBox));
        }

        /// <summary>
        /// True when the element has no resolved control name or that name is not in the prevent
        /// set. E.g. with "Header_Title" in the set, an element resolving to that name is built
        /// outside the host.
        /// </summary>
        private static bool AllowSelection(PatternInstanceElement elem, HashSet<string> preventSet)
        {
            string name = GxmlSerializer.GetControlNameOrControlNameForStencil(elem);
            return
                string.IsNullOrEmpty(name)
                ||
                !preventSet.Contains(name);
        }

        /// <summary>
        /// Editable controls are created by the host and so become designer components; others are
        /// built through their public parameterless constructor and are not registered with the
        /// host.
        /// </summary>
        private static Control CreateControl(IDesignerHost host, Type controlType, bool editable)
        {
            if (editable)
                return host.CreateComponent(controlType) as Control;
            return (Control)controlType.GetConstructor(new Type[0]).Invoke(new object[0]);
        }

        /// <summary>
        /// Central recursive factory used by all builders. Returns null for a null item, an
        /// unhandled type, or when any exception is thrown while building.
        /// </summary>
        private static Control CreateControlFromItem(IDesignerHost host, PatternInstanceElement item, IList<Control> resumeLayout, HashSet<string> preventSelection)
        {
            if (item == null)
                return null;
            try
            {
                Type controlType;
                if (m_ControlMap.TryGetValue(item.Type, out controlType))
                {
                    // Mapped controls load their settings from the element before any nested
                    // tables are built.
                    Control control = CreateControl(host, controlType, AllowSelection(item, preventSelection));
                    (control as ILayoutControl).LoadItem(item);
                    ILayoutTableContainer tableControlView = control as ILayoutTableContainer;
                    if (tableControlView != null)
                        tableControlView.MainTable = CreateControlFromItem(host, tableControlView.TableElement, resumeLayout, preventSelection) as ILayoutTable;
                    // Each child element of a multi-table container becomes a table registered for
                    // that child.
                    if (control is ILayoutMultipleTableContainer)
                    {
                        foreach (PatternInstanceElement child in item.Children)
                            (control as ILayoutMultipleTableContainer).SetTableForChildrenElement(
                                CreateControlFromItem(host, child, resumeLayout, preventSelection) as ILayoutTable, child);
                    }
                    return control;
                }
                else
                {
                    if (LayoutReferenceHelper.IsTableElement(item))
                        return CreateTable(host, item, resumeLayout, preventSelection);
                    if (item.Type == "LayoutSimpleGrid")
                        return CreateSimpleGrid(host, item, resumeLayout, preventSelection);
                    if (item.Type == "LayoutSection")
                        return CreateSection(host, item, resumeLayout, preventSelection);
                    if (item.Type == "LayoutTab")
                        return CreateTab(host, item, resumeLayout, preventSelection);
                    if (item.Type == "LayoutTabItem")
                        return CreateTabPage(host, item, resumeLayout, preventSelection);
                }
            }
            catch (Exception) { }
            return null;
        }
        #endregion

        /// <summary>
        /// Creates the root form named "Canvas" and a default main table named "MainTable" whose
        /// type comes from the layout root; BeginLoad may later replace that table.
        /// </summary>
        private RootForm CreateMainComponents(IDesignerHost host)
        {
            RootForm form = host.CreateComponent(typeof(RootForm), "Canvas") as RootForm;

            m_MainTable = host.CreateComponent(Table.GetDefaultType(m_LayoutRoot), "MainTable") as ILayoutTable;
            InitializeMainTable();
            return form;
        }

        /// <summary>
        /// Applies a fixed 400 by 300 size, no padding, fill docking and autosize; called each time
        /// m_MainTable is replaced.
        /// </summary>
        void InitializeMainTable()
        {
            m_MainTable.Width = 400;
            m_MainTable.Height = 300;
            m_MainTable.Padding = new Padding(0);
            m_MainTable.Dock = DockStyle.Fill;
            m_MainTable.AutoSize = true;
        }
        #region Refresh in memory (for generation)
        /// <summary>
        /// Static, so all loaders read the map the most recent constructor built.
        /// </summary>
        private static IDictionary<string, Type> m_ControlMap;
        #endregion
        #region Refresh Data
        /// <summary>
        /// Writes the designer's current control tree back into the layout root, creating the
        /// "table" element if it is missing, then fixes duplicate gridData and ids. All of this
        /// runs inside one ScopedValuesCache scope.
        /// </summary>
        public void RefreshData()
        {
            using (new ScopedValuesCache())
            {
                PatternInstanceElement table = m_LayoutRoot.SelectSingleElement("table");
                if (table == null)
                    table = m_Factory.AddNewElement(m_LayoutRoot, "table");
                RefreshDataTable(table, m_Factory, m_MainTable);
                FixHiddenErrors();
            }
        }

        /// <summary>
        /// Rebinds a table control to its element and rewrites every row and cell from the
        /// controls' current positions. Old cell contents start as deletion candidates and stay
        /// candidates until a control claims them; nested containers are refreshed recursively.
        /// </summary>
        private static void RefreshDataTable(PatternInstanceElement table, IPatternElementFactory factory, ILayoutTable tableControl)
        {
            PatternInstanceElement preElement = tableControl.Element;
            // The previous element's attributes are copied first, so a control moved to a new
            // element keeps its settings.
            if (preElement != null)
                CopyAttributes(preElement, table);
            tableControl.Element = table;
            string tableType = tableControl.TableType;
            SetValueIfChanged(table, "tableType", tableType);
            // Every current cell content is assumed deleted until a control is found for it below.
            HashSet<PatternInstanceElement> toDeleteCells = new HashSet<PatternInstanceElement>();
            foreach (PatternInstanceElement tableItem in table.Children)
                foreach (PatternInstanceElement cellItem in tableItem.Children)
                    if (cellItem.Children.Count > 0)
                        toDeleteCells.Add(cellItem.Children[0]);
            List<Control> controls = new List<Control>(tableControl.AllControls);
            // Row-major order: for (row 1, col 0) against (row 0, col 3) the rows differ and 1 - 0
            // = 1, so the row 0 control comes first.
            controls.Sort((x, y) =>
            {
                TableLayoutPanelCellPosition xPos = tableControl.CellPosition(x);
                TableLayoutPanelCellPosition yPos = tableControl.CellPosition(y);
                if (xPos.Row == yPos.Row)
                    return xPos.Column - yPos.Column;
                return xPos.Row - yPos.Row;
            });
            var moveResponsiveTables = new Dictionary<PatternInstanceElement, IEnumerable<StringProperty>>();
            PatternTableHelper.PatternCellLocator cell = new PatternTableHelper.PatternCellLocator(factory, table);
            foreach (Control c in controls)
            {
                PatternInstanceElement cellContentItem = c.Tag as PatternInstanceElement;
                // Content sitting directly in a LayoutTableCell carries cell-level spans and
                // properties, which must follow it if it lands in another cell.
                bool masterInResponsivetable = cellContentItem != null && cellContentItem.Parent != null && cellContentItem.Parent.Type == "LayoutTableCell";
                IEnumerable<StringProperty> cellProps = null, RTProps = null;
                int colSpan = 1, rowSpan = 1;
                if (masterInResponsivetable)
                {
                    colSpan = cellContentItem.Parent.Attributes.GetPropertyValue<int>("colSpan");
                    rowSpan = cellContentItem.Parent.Attributes.GetPropertyValue<int>("rowSpan");
                    cellProps = GetProperties(cellContentItem.Parent);
                    RTProps = GetProperties(cellContentItem.Parent.Parent);
                }
                TableLayoutPanelCellPosition position = tableControl.CellPosition(c);
                // The locator returns or creates the cell at this position, using spans of 1
                // unless the content came from a LayoutTableCell.
                PatternInstanceElement table_row_cell = cell.Get(position, colSpan: colSpan, rowSpan: rowSpan);
                // If the content is already in the returned cell, there is nothing to carry over.
                if (masterInResponsivetable && table_row_cell == cellContentItem.Parent)
                {
                    masterInResponsivetable = false;
                }
                if (table_row_cell.Children.Count > 0)
                {
                    PatternInstanceElement chldCell = table_row_cell.Children[0];
                    // The target cell holds some other content, so it is cleared before this
                    // control's content is placed there.
                    if (cellContentItem != chldCell)
                    {
                        PatternTableHelper.PatternCellLocator.ClearCell(factory, table_row_cell);
                    }
                }
                if (toDeleteCells.Contains(cellContentItem))
                {
                    // Existing content moves into the target cell only when the cell is empty;
                    // either way it is no longer a deletion candidate.
                    if (table_row_cell.Children.Count == 0)
                        cellContentItem.MoveElement(table_row_cell);
                    toDeleteCells.Remove(cellContentItem);
                }

                if (masterInResponsivetable)
                {
                    // Cell attributes are reset and replaced by the moved content's old cell
                    // properties, but the target cell's own id is restored afterwards.
                    string id = table_row_cell.Attributes.GetPropertyValue<string>("id");
                    table_row_cell.Attributes.Reset();
                    if (cellProps != null)
                        SetProperties(table_row_cell, cellProps);
                    else
                        CopyAttributes(cellContentItem.Parent, table_row_cell);
                    table_row_cell.Attributes.SetPropertyValue("id", id);
                    // Remembers the old row's properties against the target row; a later entry for
                    // the same row overwrites an earlier one.
                    moveResponsiveTables[table_row_cell.Parent] = RTProps;
                }
                tableControl.RefreshData(c, table_row_cell);
                RefreshDataControl(table_row_cell, factory, c);
            }
            // Row properties are carried over, except id, only to rows that ended up with exactly
            // one cell.
            foreach (var kv in moveResponsiveTables)
                if (kv.Key.Children.Count == 1)
                    SetProperties(kv.Key, kv.Value, "id");
            foreach (PatternInstanceElement toDeleteCell in toDeleteCells)
            {
                PatternInstanceElement tableRowCell = toDeleteCell.Parent;
                if (tableRowCell != null)
                {
                    var rowElement = tableRowCell.Parent;
                    // If the leftover content's cell is the last one in its row, the whole cell is
                    // removed; otherwise only the content is removed and the cell stays.
                    if (rowElement != null && tableRowCell.Index == rowElement.Children.Count - 1)
                    {
                        rowElement.Children.RemoveElement(tableRowCell);
                    }
                    else
                    {
                        tableRowCell.Children.RemoveElement(toDeleteCell);
                    }
                }
            }
            tableControl.RefreshData(table);
            // Absolute tables only drop unused cell rows; all other kinds recompute row and column
            // counts from the control.
            if (tableType == "Absolute")
                PatternTableHelper.RemoveUnusedCellRows(table);
            else
                PatternTableHelper.SetRowColumnCount(factory, table, tableControl);

        }

        /// <summary>
        /// Writes value only when it differs from the current one and returns whether it wrote.
        /// E.g. current "Flex" with value "Flex" returns false; current null with value "Flex"
        /// writes and returns true. silent uses SilentSetPropertyValue instead.
        /// </summary>
        private static bool SetValueIfChanged(PatternInstanceElement elem, string name, object value, bool silent = false)
        {
            var att = elem.Attributes;
            object current = att.GetPropertyValue(name);
            // Null-safe equality: a null current value equals only a null new value, otherwise
            // Equals decides.
            if (!(current == null ? value == null : current.Equals(value)))
            {
                if (silent)
                    att.SilentSetPropertyValue(name, value);
                else
                    att.SetPropertyValue(name, value);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Refreshes the element in tableCell for one control, choosing the branch by control kind.
        /// Tables are tested first, then simple grid, section and tab, and only then the generic
        /// ILayoutControl branch.
        /// </summary>
        private static void RefreshDataControl(PatternInstanceElement tableCell, IPatternElementFactory factory, Control c)
        {
            PatternInstanceElement preElement = c.Tag as PatternInstanceElement;
            if (c is ILayoutTable)
            {
                // RefreshDataGet keeps the cell's child when it is already a "table", otherwise
                // replaces it with a new one.
                RefreshDataTable(RefreshDataGet(factory, tableCell, "table"), factory, c as ILayoutTable);
            }
            else if (c is SimpleGrid)
            {
                SimpleGrid gridControl = c as SimpleGrid;
                PatternInstanceElement grid = RefreshDataGet(factory, tableCell, "simplegrid");
                if (preElement != null)
                    CopyAttributes(preElement, grid);
                RefreshDataSimpleGrid(grid, factory, gridControl);
            }
            else if (c is Section)
            {
                Section sectionControl = c as Section;
                PatternInstanceElement section = RefreshDataGet(factory, tableCell, "section");
                if (preElement != null)
                    CopyAttributes(preElement, section);
                RefreshDataSection(section, factory, sectionControl);
            }
            else if (c is Tab)
            {
                RefreshDataTab(RefreshDataGet(factory, tableCell, "tab"), factory, c as Tab);
            }
            else if (c is ILayoutControl)
            {
                ILayoutControl layoutControl = c as ILayoutControl;
                Action<PatternInstanceElement> initializer = null;
                // The control initializes the new element only when it had no element of its own
                // yet.
                if (null == preElement)
                    initializer = e => layoutControl.Initialize(e);
                PatternInstanceElement layoutControlElement = RefreshDataGet(factory, tableCell, layoutControl.CellChildName, initializer, layoutControl.CustomAttributeFromValue);
                if (preElement != null)
                    CopyAttributes(preElement, layoutControlElement);
                // Reloads the control only when its element object changed.
                if (preElement != layoutControlElement)
                    layoutControl.LoadItem(layoutControlElement);
                // A Grid moving to a new element takes its old element's children along after the
                // new element's own children are cleared.
                if (preElement != null && preElement != layoutControlElement && c is Grid)
                {
                    if (layoutControlElement.Children.Count > 0)
                        layoutControlElement.Children.RemoveRange(0, layoutControlElement.Children.Count);
                    // Iterates over a copy because MoveElement takes each child out of the
                    // collection being walked.
                    foreach (var child in new List<PatternInstanceElement>(preElement.Children))
                        child.MoveElement(layoutControlElement);
                }
                if (c is ILayoutTableContainer)
                {
                    ILayoutTableContainer tableControlView = c as ILayoutTableContainer;
                    if (tableControlView.TableElement != null && tableControlView.MainTable != null)
                        RefreshDataTable(tableControlView.TableElement, factory, tableControlView.MainTable);
                }
                else if (c is ILayoutMultipleTableContainer)
                {
                    // Tables are paired with element children by position; children missing at the
                    // end are created and initialized by the container.
                    int childIndex = 0;
                    foreach (ILayoutTable itemTable in (c as ILayoutMultipleTableContainer).Tables)
                    {
                        PatternInstanceElement childTableItem;
                        if (childIndex < layoutControlElement.Children.Count)
                            childTableItem = layoutControlElement.Children[childIndex];
                        else
                        {
                            childTableItem = factory.AddNewElement(layoutControlElement, "table");
                            (c as ILayoutMultipleTableContainer).InitializeElement(childIndex, childTableItem);
                        }
                        childIndex++;
                        RefreshDataTable(childTableItem, factory, itemTable);
                    }
                }
            }
        }

        /// <summary>
        /// Makes the grid element's items follow the column controls: each column gets or keeps an
        /// item at its column position, and items beyond the processed count are removed.
        /// </summary>
        private static void RefreshDataSimpleGrid(PatternInstanceElement grid, IPatternElementFactory factory, SimpleGrid gridControl)
        {
            int index = 0;
            foreach (AttributeControl gridColumnControl in gridControl.ColumnControls)
            {
                PatternInstanceElement preElement = gridColumnControl.Tag as PatternInstanceElement;
                // Columns bound to elements of other types are skipped and do not advance index.
                if (preElement != null && preElement.Type != "LayoutSimpleGridItem" && preElement.Type != "LayoutDataItem")
                    continue;
                PatternInstanceElement gridItemAttribute;
                // A column whose element is not in this grid gets a new item, copying attributes
                // from its old element if it had one.
                if (preElement == null || !grid.Children.Contains(preElement))
                {
                    gridItemAttribute = factory.AddNewElement(grid, "item");
                    gridColumnControl.Tag = gridItemAttribute;
                    if (preElement != null)
                        CopyAttributes(preElement, gridItemAttribute);
                }
                else
                {
                    gridItemAttribute = preElement;
                }
                int gridColumnIndex = gridControl.CellPosition(gridColumnControl).Column;
                if (grid.Children.IndexOf(gridItemAttribute) != gridColumnIndex)
                    grid.Children.MoveElement(gridItemAttribute, gridColumnIndex);
                index++;
            }
            // E.g. 3 columns processed with 5 items present: the item at index 3 is removed twice
            // over as later items shift down, leaving 3.
            while (index < grid.Children.Count)
                grid.Children.RemoveElement(grid.Children[index]);
            gridControl.Tag = grid;
        }

        /// <summary>
        /// Makes section items follow the section's controls: existing items are reused and
        /// reordered, missing ones created, and items whose content has no control are removed.
        /// </summary>
        private static void RefreshDataSection(PatternInstanceElement section, IPatternElementFactory factory, Section sectionControl)
        {
            HashSet<PatternInstanceElement> toRemove = new HashSet<PatternInstanceElement>();
            foreach (PatternInstanceElement item in section.Children)
                if (item.Children.Count > 0)
                    toRemove.Add(item.Children[0]);
            int index = 0;
            foreach (Control control in sectionControl.Controls)
            {
                PatternInstanceElement controlElement = control.Tag as PatternInstanceElement;
                PatternInstanceElement sectionItem;
                // Reuses the item that already holds this control's element; otherwise a new item
                // is appended and moved into position.
                if (toRemove.Contains(controlElement))
                {
                    sectionItem = controlElement.Parent;
                    toRemove.Remove(controlElement);
                }
                else
                    sectionItem = factory.AddNewElement(section, "item");
                if (sectionItem.Index != index)
                    section.Children.MoveElement(sectionItem, index);
                index++;
                RefreshDataControl(sectionItem, factory, control);
            }
            foreach (PatternInstanceElement element in toRemove)
            {
                PatternInstanceElement item = element.Parent;
                // Removes the whole item wrapper, not just its content.
                item.Parent.Children.RemoveElement(item);
            }
            sectionControl.Tag = section;
        }

        /// <summary>
        /// Pairs tab pages with the tab element's children by index, appending items for extra
        /// pages, and copies each page's attributes and nested table back.
        /// </summary>
        private static void RefreshDataTab(PatternInstanceElement tab, IPatternElementFactory factory, Tab tabControl)
        {
            int index = 0;
            foreach (TabPage page in tabControl.TabPages)
            {
                PatternInstanceElement preElement = page.Tag as PatternInstanceElement;
                PatternInstanceElement element;
                if (index < tab.Children.Count)
                    element = tab.Children[index];
                else
                    element = factory.AddNewElement(tab, "item");
                index++;
                if (preElement != null)
                    CopyAttributes(preElement, element);
                if (page.Controls.Count > 0)
                {
                    ILayoutTable childTable = page.Controls[0] as ILayoutTable;
                    // The page's item must already have a first child for its table to refresh
                    // into.
                    if (childTable != null)
                        RefreshDataTable(element.Children[0], factory, childTable);
                }
                page.Tag = element;
            }
            tabControl.Tag = tab;
        }

        private static PatternInstanceElement RefreshDataGet(IPatternElementFactory factory, PatternInstanceElement tableCell, string childName)
        {
            return RefreshDataGet(factory, tableCell, childName, null, null);
        }

        private static PatternInstanceElement RefreshDataGet(IPatternElementFactory factory, PatternInstanceElement tableCell, string childName, Action<PatternInstanceElement> initialize)
        {
            return RefreshDataGet(factory, tableCell, childName, initialize, null);
        }

        /// <summary>
        /// Returns the cell's first child if its specification name matches childName; otherwise
        /// removes that child and adds a new element through the factory. E.g. a cell holding a
        /// "section" asked for "table" gets a new table element.
        /// </summary>
        private static PatternInstanceElement RefreshDataGet(IPatternElementFactory factory, PatternInstanceElement tableCell, string childName, Action<PatternInstanceElement> initialize, string attFrom)
        {
            if (tableCell.Children.Count > 0)
            {
                if (tableCell.Children[0].ChildSpecification.Name == childName)
                    return tableCell.Children[0];
                tableCell.Children.RemoveElement(tableCell.Children[0]);
            }
            return factory.AddNewElement(tableCell, childName, initialize, attFrom);
        }

        /// <summary>
        /// Makes to's serialized properties equal to from's: shared and new ones are set,
        /// properties only on to are reset. Does nothing when both are the same element.
        /// </summary>
        public static void CopyAttributes(PatternInstanceElement from, PatternInstanceElement to)
        {
            if (to == from)
                return;
            var propertiesToSet = GetProperties(from);
            SetProperties(to, propertiesToSet);
        }

        private static IEnumerable<StringProperty> GetProperties(PatternInstanceElement element)
        {
            return element.Attributes.SerializedProperties<StringStorage>();
        }

        /// <summary>
        /// Sets each given property on element, converted from its stored string form, then resets
        /// the element's other properties. Names in excludeList are neither set nor reset, so e.g.
        /// "id" keeps the target's value.
        /// </summary>
        private static void SetProperties(PatternInstanceElement element, IEnumerable<StringProperty> properties, params string[] excludeList)
        {
            HashSet<string> resetNames = new HashSet<string>();
            foreach (StringProperty prop in GetProperties(element))
                resetNames.Add(prop.Name);

            foreach (StringProperty prop in properties)
            {
                if (excludeList.Contains(prop.Name))
                    continue;
                object value = element.Attributes.ConvertPropertyValueFromString<StringStorage>(prop.Name, prop.Value);
                element.Attributes.SetPropertyValue(prop.Name, value);
                // Names that were set are dropped from the reset list, so only properties absent
                // from the source are reset.
                if (resetNames.Contains(prop.Name))
                    resetNames.Remove(prop.Name);
            }
            foreach (string prop in resetNames)
            {
                if (excludeList.Contains(prop))
                    continue;
                element.Attributes.ResetProperty(prop);
            }
        }
        #endregion

        /// <summary>
        /// Runs after each refresh: merges duplicate gridData on the layout root's parent, then
        /// gives every table's rows, and every row's cells, unique ids.
        /// </summary>
        public void FixHiddenErrors()
        {
            bool enableAssert = true;
            RemoveDuplicateGridDataFromPanel(m_LayoutRoot.Parent, enableAssert);
            var elements = m_LayoutRoot.SelectElements(".//*");
            foreach (var el in elements)
            {
                // Only table elements have their rows and cells checked for ids.
                if (!LayoutReferenceHelper.IsTableElement(el))
                    continue;
                SetTableUniqueIdForRow(el, enableAssert);
                foreach (var row in el.Children)
                {
                    SetTableUniqueIdForCell(row, enableAssert);
                }
            }
        }

        /// <summary>
        /// Merges the gridData elements of the panel that share a name into the first one
        /// and removes the duplicates.
        /// </summary>
        public static void RemoveDuplicateGridDataFromPanel(PatternInstanceElement panelElement, bool enableAssert)
        {
            Dictionary<string, PatternInstanceElement> gridDataByNameDict = new Dictionary<string, PatternInstanceElement>();
            // Taken as an array first, so removing duplicates from the panel does not change the
            // sequence being walked.
            PatternInstanceElement[] gridDatas = panelElement.SelectElements("gridData").ToArray();
            foreach (var gridDataElement in gridDatas)
            {
                string gridDataName = gridDataElement.Attributes.GetPropertyValue<string>("name");
                PatternInstanceElement firstGridDateElement;
                if (gridDataByNameDict.TryGetValue(gridDataName, out firstGridDateElement)) // Duplicated gridDataName detected
                {
                    foreach (var propDescriptor in firstGridDateElement.Attributes.GetPropertiesDescriptors())
                    {
                        // Only properties still at their default on the first element take the
                        // duplicate's explicit value; values already set on the first element win.
                        if (propDescriptor.IsDefaultValue)
                        {
                            if (!gridDataElement.Attributes.IsPropertyDefault(propDescriptor.Name))
                            {
                                object value = gridDataElement.Attributes.GetPropertyValue(propDescriptor.Name);
                                firstGridDateElement.Attributes.SetPropertyValue(propDescriptor.Name, value);
                            }
                        }
                    }
                    panelElement.Children.RemoveElement(gridDataElement);
                }
                else
                    gridDataByNameDict.Add(gridDataName, gridDataElement);
            }
        }

        /// <summary>
        /// Makes the ids of a table's rows unique.
        /// </summary>
        public static void SetTableUniqueIdForRow(PatternInstanceElement tableElement, bool enableAssert)
        {
            SetTableUniqueIdForElement(tableElement, "id", enableAssert, "Row");
        }

        /// <summary>
        /// Makes the ids of a row's cells unique.
        /// </summary>
        public static void SetTableUniqueIdForCell(PatternInstanceElement rowElement, bool enableAssert)
        {
            SetTableUniqueIdForElement(rowElement, "id", enableAssert, "Cell");
        }

        /// <summary>
        /// Keeps the first child with each id and gives each later duplicate a new GUID, looping
        /// until the id is unseen. E.g. ids "a", "a", "b" keep the first "a" and give the second
        /// child a GUID. A second null id is also a duplicate. The new value is always written to
        /// "id".
        /// </summary>
        public static void SetTableUniqueIdForElement(PatternInstanceElement element, string propName, bool enableAssert, string assertElementName)
        {
            HashSet<string> uniqueIds = new HashSet<string>();
            foreach (var child in element.Children)
            {
                string id = child.Attributes.GetPropertyValue<string>(propName);
                while (uniqueIds.Contains(id))
                {
                    id = Guid.NewGuid().ToString();
                    child.Attributes.SetPropertyValue("id", id);
                }
                uniqueIds.Add(id);
            }
        }
        #region IDisposable Members

        /// <summary>
        /// Only drops the reference to the main table; controls created through the host are not
        /// disposed here.
        /// </summary>
        public override void Dispose()
        {
            m_MainTable = null;
        }

        #endregion
    }
}
