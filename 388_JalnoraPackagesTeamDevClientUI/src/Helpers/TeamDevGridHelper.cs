/*
 * Helpers for Infragistics UltraGrid grids whose list rows carry an "Include" bool cell, an "Item"
 * cell holding a ReceiveChangesBaseItem and a "ReferenceMessages" cell. Group-by rows get
 * descriptions with selected/total counts, computed recursively down nested groups.
 * CheckMissingDependencies runs on the UI thread and uses GetReferences, a breadth-first walk over
 * ObjectGuid links, to uncheck and disable related rows and color their message child rows.
 * IncludeReferences may ask the user to confirm, then sets Include on a selection plus its
 * references in the data source. HeaderCheckStateChanged keeps disabled rows unchecked after a
 * header toggle.
 */
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Diagnostics;
using Jalnora.FrameworkDE.Controls;
using EldeRen.TeamDevClient.Architecture.BL.Helpers;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    public static class TeamDevGridHelper
	{
        /// <summary>
        /// Yields the bound ListObject of each row that All returns, skipping group-by rows. The
        /// query is lazy. A reference-type TRowData that doesn't match the bound object throws
        /// InvalidCastException when enumerated.
        /// </summary>
        public static IEnumerable<TRowData> GetAllData<TRowData>(this RowsCollection rows)
		{
			return rows.All.Cast<UltraGridRow>()
				.Where(row => !row.IsGroupByRow)
				.Select(row => (TRowData)row.ListObject);
		}

		/// <summary>
		/// Same projection as the RowsCollection overload, over the selected rows.
		/// </summary>
		public static IEnumerable<TRowData> GetAllData<TRowData>(this SelectedRowsCollection rows)
		{
			return rows.All.Cast<UltraGridRow>()
				.Where(row => !row.IsGroupByRow)
				.Select(row => (TRowData)row.ListObject);
		}

        /// <summary>
        /// Visits the layout's top-level rows. Nested group-by rows are refreshed too, because
        /// ChangeDescriptionGroupByRow recurses through NonGroupRowsByLevel.
        /// </summary>
        public static void UpdateDescriptionGridGroupByRow(this UltraGrid grid)
        {            
            foreach (var row in grid.DisplayLayout.Rows.All)
            {
                UltraGridGroupByRow myRow = row as UltraGridGroupByRow;
                if (myRow != null && myRow.IsGroupByRow)
                {
                    ChangeDescriptionGroupByRow(myRow as UltraGridGroupByRow);
                }
            }
        }

        /// <summary>
        /// Overload for callers that only need the description refreshed and discard the counts.
        /// </summary>
        public static void ChangeDescriptionGroupByRow(UltraGridGroupByRow row)
        {
            int totalItemsQty;
            int selectedItemsQty;
            ChangeDescriptionGroupByRow(row, out totalItemsQty, out selectedItemsQty);
        }

        /// <summary>
        /// Change the description updating the group by counters.
        /// </summary>
        public static void ChangeDescriptionGroupByRow(UltraGridGroupByRow row, out int totalItemsQty, out int selectedItemsQty)
        {
            // The description is rewritten only when the row has a column, a value and child rows.
            // Otherwise both counts are 0 and the existing description is left as is.
            if (row != null && row.Column != null && row.Value != null && row.Rows != null)
            {
                // This call also rewrites the descriptions of every nested group-by row on the way
                // down, so one call on a top group refreshes the whole subtree.
                NonGroupRowsByLevel(row, out totalItemsQty, out selectedItemsQty);                
                var descriptionSb = new StringBuilder();                
                // evita poner Changelist:
                if (!s_AvoidKeyFromColumns.Contains(row.Column.Key))
                {
                    descriptionSb.Append(row.Column.Header.Caption);
                    descriptionSb.Append(": ");
                }                
                // Example: grouping by a column captioned "Type" with value "Procedure", where 2
                // of 5 leaf rows are checked, gives "Type: Procedure (2/5)". For a "Changelist"
                // group it gives just "value (2/5)".
                descriptionSb.Append(row.Value.ToString());
                descriptionSb.Append(" (");
                descriptionSb.Append(selectedItemsQty.ToString());
                descriptionSb.Append("/");
                descriptionSb.Append(totalItemsQty.ToString());
                descriptionSb.Append(")");
                row.Description = descriptionSb.ToString();
            }
            else
            {
                totalItemsQty = 0;
                selectedItemsQty = 0;
            }
        }

        /// <summary>
        /// Recorre recursivamente las filas GroupByRows sumando en totalItemsQty la cantidad de filas que no son GrupByRows y en selectedItemsQty las que tiene IsChecked en true
        /// </summary>
        private static void NonGroupRowsByLevel(UltraGridGroupByRow row, out int totalItemsQty, out int selectedItemsQty)
        {
            // The counts start at zero and accumulate leaf rows at every depth. Example: a
            // subgroup with 3 leaves (1 checked) plus 2 direct leaves (both checked) gives
            // selectedItemsQty 3 and totalItemsQty 5.
            selectedItemsQty = 0;
            totalItemsQty = 0;

            // recorro las filas del grupo actual
            foreach (UltraGridRow rowObject in row.Rows)
            {                
                if (rowObject.IsGroupByRow)
                {
                    int otherTotalItemsQty;
                    int otherSelectedItemsQty;
                    ChangeDescriptionGroupByRow(rowObject as UltraGridGroupByRow, out otherTotalItemsQty, out otherSelectedItemsQty);
                    selectedItemsQty += otherSelectedItemsQty;
                    totalItemsQty += otherTotalItemsQty;
                }
                else
                {
                    // The Include cell must hold a boxed bool; the cast throws if it holds
                    // anything else.
                    if ((bool)rowObject.Cells["Include"].Value)
                    {
                        selectedItemsQty += 1;
                    }
                    totalItemsQty += 1;
                }
            }
        }

        /// <summary>
        /// When called off the UI thread, the method re-invokes itself through
        /// UIServices.Environment.Invoke, so the grid is only touched on the thread that owns it.
        /// </summary>
        internal static void CheckMissingDependencies(UltraGrid grid)
        {
            if(UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action(() =>
                {
                    CheckMissingDependencies(grid);
                }));
            }
            else
            {
                foreach (UltraGridRow row in grid.Rows.GetAllNonGroupByRows())
                {
                    bool isChecked = (bool)row.Cells["Include"].Value;
                    // A non-empty ReferenceMessages list marks the row as having dependency
                    // messages; the cell must hold an IList of string pairs.
                    bool hasDependencies = ((IList<KeyValuePair<string, string>>)row.Cells["ReferenceMessages"].Value).Any();

                    if (isChecked && hasDependencies)
                    {
                        ReceiveChangesBaseItem item = row.Cells["Item"].Value as ReceiveChangesBaseItem;
                        if (item != null)
                        {
                            List<ReceiveChangesBaseItem> updateItems = new List<ReceiveChangesBaseItem>();
                            updateItems.Add(item);
                            // With include false, the walk follows IsReferencedBy links from an
                            // Insert item and collects rows that are currently checked.
                            List<ReceiveChangesBaseItem> references = GetReferences<ReceiveChangesBaseItem>(grid, updateItems, false);

                            // The row's own item is included in the loop, so the checked row
                            // itself also ends up unchecked and disabled, together with everything
                            // that depends on it. Union drops duplicates.
                            foreach (ReceiveChangesBaseItem relatedItem in updateItems.Union<ReceiveChangesBaseItem>(references))
                            {
                                // Each related item is matched to a leaf row by ObjectGuid. If no
                                // row matches, nothing changes for that item.
                                UltraGridRow existingRow = grid.Rows
                                    .Where(r => !r.IsGroupByRow && relatedItem.ObjectGuid.Equals((r.Cells["Item"].Value as ReceiveChangesBaseItem).ObjectGuid))                                                                            
                                    .FirstOrDefault();

                                if(existingRow != null)
                                {
                                    existingRow.Cells["Include"].Value = false;
                                    existingRow.Activation = Activation.Disabled;
                                }
                            }
                        }
                    }

                    if(!row.HasChild())
                    {
                        row.ExpandAll();
                    }

                    // Each child band lists message rows. Column 1 is hidden but still gets its
                    // auto-resize width, and its text is compared with MessageLevel names to pick
                    // a row color.
                    foreach(UltraGridChildBand childBand in row.ChildBands.All)
                    {
                        childBand.Band.Columns[1].Hidden = true;
                        childBand.Band.Columns[1].Width = childBand.Band.Columns[1].CalculateAutoResizeWidth(1, false);

                        foreach (UltraGridRow childRow in childBand.Rows)
                        {

                            // The match is on the string form, so the cell value's ToString must
                            // equal the enum member name exactly. Values that match no name keep
                            // the default color.
                            if(childRow.Cells[1].Value.ToString().Equals(MessageLevel.Info.ToString()))
                            {
                                childRow.Appearance.ForeColor = Color.DarkRed;
                            }
                            else if (childRow.Cells[1].Value.ToString().Equals(MessageLevel.Warning.ToString()))
                            {
                                childRow.Appearance.ForeColor = Color.DarkGoldenrod;
                            }
                            else if (childRow.Cells[1].Value.ToString().Equals(MessageLevel.Error.ToString()))
                            {
                                childRow.Appearance.ForeColor = Color.DarkBlue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Breadth-first search by ObjectGuid, seeded from updateItems that exist as leaf rows in
        /// the grid. The starting items are marked as analyzed, so they never appear in the result.
        /// The result lists newly reached items in discovery order. Example with include false:
        /// start A (Insert); B, checked and Modified, references A; C references B. B is returned,
        /// but C is not, because only Insert items pass on their IsReferencedBy links.
        /// </summary>
        private static List<TeamDevItem> GetReferences<TeamDevItem>(UltraGrid grid, List<TeamDevItem> updateItems, bool include) where TeamDevItem : ReceiveChangesBaseItem
        {
            HashSet<Guid> analyzedItems = new HashSet<Guid>(updateItems.Select(obj => obj.ObjectGuid));
            List<TeamDevItem> returnList = new List<TeamDevItem>();
            Queue<Guid> queue = new Queue<Guid>();

            if (include)
            {
                foreach (TeamDevItem updateItem in updateItems)
                {
                    // Start items with no matching grid row add no links to the queue.
                    if (grid.Rows
                       .Where(r => !r.IsGroupByRow && updateItem.ObjectGuid.Equals((r.Cells["Item"].Value as TeamDevItem).ObjectGuid))
                       .FirstOrDefault() != null)
                    {
                        analyzedItems.Add(updateItem.ObjectGuid);
                        if (updateItem != null)
                        {
                            foreach (Guid references in updateItem.ReferencesTo)
                            {
                                queue.Enqueue(references);
                            }
                        }
                    }
                }

                // With include true, the walk follows ReferencesTo and collects only rows whose
                // item is Insert and is not yet checked. Every collected item passes its own links
                // on.
                while (queue.Any())
                {
                    Guid current_Guid = queue.Dequeue();
                    // The analyzed set stops cycles and repeats. A Guid that matched no row is not
                    // marked, so it is looked up again if it is queued again.
                    if (!analyzedItems.Contains(current_Guid))
                    {
                        UltraGridRow row = grid.Rows
                            .Where(r => !r.IsGroupByRow 
                                     && current_Guid.Equals((r.Cells["Item"].Value as TeamDevItem).ObjectGuid)
                                     && (r.Cells["Item"].Value as TeamDevItem).Mode == Mode.Insert
                                     && !(bool)r.Cells["Include"].Value)
                                    .FirstOrDefault();
                        if (row != null)
                        {
                            TeamDevItem item = row.Cells["Item"].Value as TeamDevItem;
                            analyzedItems.Add(item.ObjectGuid);
                            returnList.Add(item);
                            if (item != null)
                            {
                                foreach (Guid references in item.ReferencesTo)
                                {
                                    queue.Enqueue(references);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With include false, only Insert items seed or extend the queue, and the
                // collected rows are those currently checked, whatever their mode.
                foreach (TeamDevItem updateItem in updateItems)
                {
                    if (grid.Rows
                       .Where(r => !r.IsGroupByRow && updateItem.ObjectGuid.Equals((r.Cells["Item"].Value as TeamDevItem).ObjectGuid))
                       .FirstOrDefault() != null)
                    {
                        analyzedItems.Add(updateItem.ObjectGuid);
                        if (updateItem != null && updateItem.Mode == Mode.Insert)
                        {
                            foreach (Guid references in updateItem.IsReferencedBy)
                            {
                                queue.Enqueue(references);
                            }
                        }
                    }
                }

                while (queue.Any())
                {
                    Guid current_Guid = queue.Dequeue();
                    if (!analyzedItems.Contains(current_Guid))
                    {
                        UltraGridRow row = grid.Rows
                            .Where(r => !r.IsGroupByRow
                                     && current_Guid.Equals((r.Cells["Item"].Value as TeamDevItem).ObjectGuid)
                                     && (bool)r.Cells["Include"].Value)
                                    .FirstOrDefault();
                        if (row != null)
                        {
                            TeamDevItem item = row.Cells["Item"].Value as TeamDevItem;
                            analyzedItems.Add(item.ObjectGuid);
                            returnList.Add(item);
                            if (item != null && item.Mode == Mode.Insert)
                            {
                                foreach (Guid references in item.IsReferencedBy)
                                {
                                    queue.Enqueue(references);
                                }
                            }
                        }
                    }
                }
            }
            return returnList;
        }

        /// <summary>
        /// The checkingHandler is called with true first; if it returns true, the method exits at
        /// once. If not, it is called with false at the end, whatever the user chose.
        /// </summary>
        internal static void IncludeReferences<TeamDevItem, TeamDevHelper>(IEnumerable<TeamDevItem> references, UltraGrid grid,
            IEnumerable<TeamDevHelper> datasource, bool actionCheck, IEnumerable<TeamDevItem> selectedItems, UltraGridRow row, Func<bool, bool> checkingHandler)
            where TeamDevHelper : RcvChangesPreviewHelper
            where TeamDevItem : ReceiveChangesBaseItem
        {
            if (checkingHandler != null && checkingHandler.Invoke(true))
            {
                return;
            }

            bool proceed;
            if (references.Count() > 0)
            {
                string[] option = { Jalnora.Packages.TeamDevClient.UI.Resources.Messages.Confirm, Jalnora.Packages.TeamDevClient.UI.Resources.Messages.Cancel };
                int result = (int)DialogResult.Cancel;
                string message;
                bool isChecked = false;

                // The message depends on the selection: one selected item gets a text naming its
                // type and name, with separate wording for one or many references; several
                // selected items get the multiple-selection formats, split by actionCheck.
                if (selectedItems.Count() == 1)
                {
                    TeamDevItem item = selectedItems.First();
                    string typeName = PackageManager.Manager.GetKBComposableEntityDescriptor(item.Type).Description + " '" + item.Name + "'";
                    if (!actionCheck)
                    {
                        if (references.Count() == 1)
                            message = RemoveOneOperationReference<TeamDevItem>(typeName, references.First().Name);
                        else
                            message = RemoveOperationReference<TeamDevItem>(typeName, references.Count());
                    }
                    else
                        message = OperationReferences<TeamDevItem>(typeName, references.Count());
                }
                else if (!actionCheck)
                    message = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FormatMultipleRemoveReferences(references.Count());
                else
                    message = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FormatMultipleSelectionReferences(references.Count());

                // The row cell is set to the opposite of actionCheck before asking. If the user
                // declines, the row keeps that value.
                if (row != null)
                    row.Cells["Include"].Value = !actionCheck;
                // When warnings are turned off, no dialog is shown and result keeps
                // (int)DialogResult.Cancel. A dialog return of 1 blocks the change; 0 with the
                // don't-show-again box ticked turns warnings off for later calls.
                proceed = (!UserConfiguration.GetShowWarningMessage()) ||
                 ((result = StandardMessageBox.Show(
                     message,
                     Jalnora.Packages.TeamDevClient.UI.Resources.Messages.Confirm,
                     Jalnora.Packages.TeamDevClient.UI.Resources.Messages.DontShowAgain,
                     option,
                     MessageBoxIcon.Question,
                     1, MessageBoxOptions.DefaultDesktopOnly,
                     out isChecked)) != 1);

                if (result == 0 && isChecked)
                {
                    UserConfiguration.SetShowWarningMessage(false);
                }
            }
            else
            {
                proceed = true;
            }


            if (proceed)
            {
                RcvChangesPreviewHelper evaluationresult;
                foreach (TeamDevItem item in references.Union(selectedItems))
                {
                    // Data source entries are matched by BaseItem.ObjectGuid; entries with a null
                    // BaseItem are skipped, and only the first match per item is updated.
                    evaluationresult = (RcvChangesPreviewHelper)datasource.Where(i => i.BaseItem != null && i.BaseItem.ObjectGuid == item.ObjectGuid).FirstOrDefault();
                    if (evaluationresult != null)
                        evaluationresult.Include = actionCheck;
                }
                if (row != null)
                row.Cells["Include"].Value = actionCheck;
                // Invalidate repaints the grid so the changed Include values in the data source
                // show up.
                grid.Invalidate();
            }

            if (checkingHandler != null)
                checkingHandler.Invoke(false);
        }

        /// <summary>
        /// After the header check box is toggled, every leaf row disabled by
        /// CheckMissingDependencies is forced back to unchecked, so checking all can't include it.
        /// </summary>
        internal static void HeaderCheckStateChanged(UltraGrid grid, object sender, AfterHeaderCheckStateChangedEventArgs e)
		{
            e.Column.GetHeaderCheckedState(e.Rows);

            foreach (UltraGridRow row in grid.Rows.GetAllNonGroupByRows())
            {
                if(row.Activation == Activation.Disabled)
                {
                    row.Cells["Include"].Value = false;
                }
            }
        }

        /// <summary>
        /// Picks the Update or Merge resource formatter when T is exactly TeamDevUpdateItem or
        /// TeamDevMergeItem. Any other T, subclasses included, gets an empty string.
        /// </summary>
        private static string RemoveOperationReference<T>(object arg0, object arg1)
		{
			if (typeof(T) == typeof(TeamDevUpdateItem))
			{
				return Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FormatRemoveOneOperationReferenceUpdate(arg0, arg1);
			}
			if (typeof(T) == typeof(TeamDevMergeItem))
			{
				return Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FormatRemoveOneOperationReferenceMerge(arg0, arg1);
			}
			return "";
		}

		/// <summary>
		/// Same dispatch on T as RemoveOperationReference, using the other pair of Update/Merge
		/// formatters.
		/// </summary>
		private static string RemoveOneOperationReference<T>(object arg0, object arg1)
		{
			if (typeof(T) == typeof(TeamDevUpdateItem))
			{
				return Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FormatRemoveOperationReferenceUpdate(arg0, arg1);
			}
			if (typeof(T) == typeof(TeamDevMergeItem))
			{
				return Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FormatRemoveOperationReferenceMerge(arg0, arg1);
			}
			return "";
		}

		/// <summary>
		/// Dispatches on T the same way. An unmatched T again yields an empty message.
		/// </summary>
		private static string OperationReferences<T>(object arg0, object arg1)
		{
			if (typeof(T) == typeof(TeamDevUpdateItem))
			{
				return Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FormatRemoveOperationReferenceUpdate(arg0, arg1);
			}
			if (typeof(T) == typeof(TeamDevMergeItem))
			{
				return Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FormatRemoveOperationReferenceMerge(arg0, arg1);
			}
			return "";
		}

		/// <summary>
		/// Tells whether users can currently edit the Include cells of the root band.
		/// </summary>
		internal static bool IsIncludeColumnEnabled(GxUltraGrid grid)
		{
			return grid.DisplayLayout.Bands[0].Columns["Include"].CellActivation == Activation.AllowEdit;
		}

        /// <summary>
        /// Group-by column keys whose header caption is left out of group descriptions.
        /// </summary>
        private static readonly string[] s_AvoidKeyFromColumns = new[] { "Changelist" };
    }
}
