/*
 * Deletes the knowledge-base objects named in Objects as an MSBuild task. Tables are refused. An
 * index or data view index is removed from its owning table or data view, which is then saved.
 * Every other object is collected and deleted in one batch, optionally with its module and folder
 * children. FailWhenNone, true by default, decides whether a refused table or system index fails
 * the task; any exception also fails it.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
	public class DeleteObject : JalnoraTask
	{
		public string Objects { get; set; }

		public bool IncludeChildren { get; set; }

		public DeleteObject()
		{
			FailWhenNone = true;
		}

		public bool FailWhenNone { get; set; }

		public override bool Execute()
		{
			if (this.KB == null) return false;

			// Starts true and is ANDed with each step's outcome, so one failure sticks while the
			// loop still handles the remaining objects.
			bool result = true;
			OutputSubscribe();
			try
			{
				CommonServices.Output.StartSection("Delete", Resources.Messages.Delete);

				if (string.IsNullOrEmpty(this.Objects))
				{
					CommonServices.Output.AddErrorLine(Resources.Messages.FormatDeleteRequiredArgumentObjects("DeleteObject", "Objects"));
					return false;
				}

				List<KBObject> objectsToDelete = new List<KBObject>();
				IEnumerable<KBObject> objects = ObjectNameListHelper.GetObjects(KB.DesignModel, this.Objects);
				foreach (KBObject obj in objects)
				{
					if (obj.Type == ObjClass.Table)
					{
						CommonServices.Output.AddErrorLine(Resources.Messages.FormatInvalidObjectTypeCannotDeleteObject(obj.GetFullName()));
						// With FailWhenNone false, a refused table is only reported and leaves
						// result unchanged.
						result = !this.FailWhenNone && result;
					}
					else if (obj.Type == ObjClass.Index)
					{
						result = DeleteIndex(this.FailWhenNone, obj) && result;
					}
					else if (obj.Type == ObjClass.DataViewIndex)
					{
						result = DeleteDVIndex(obj) && result;
					}
					else
						objectsToDelete.Add(obj);
				}
				if (IncludeChildren)
					KBObjectParentHelper.LoadModuleAndFolderChildren(objectsToDelete);

				KBObject.Delete(objectsToDelete);
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
				result = false;
			}
			finally
			{
				CommonServices.Output.EndSection("Delete", Resources.Messages.Delete, result);
				OutputUnsubscribe();
			}
			return result;
		}

		/// <summary>
		/// A system index is refused and reported. Otherwise the entry is removed from its table's
		/// index list and the table is saved. Returns false when the table holds no entry for that
		/// index id.
		/// </summary>
		private static bool DeleteIndex(bool failWhenNone, KBObject obj)
		{
			Index index = obj as Index;
			if (index.Source == IndexSource.System)
			{
				CommonServices.Output.AddErrorLine(Resources.Messages.SystemIndexCannotBeDeleted);
				return !failWhenNone;
			}
			Table table = index.Table;
			CommonServices.Output.AddLine(Resources.Messages.FormatDeletingIndex_X_fromTable_Y(index.Name, table.Name));
			var tableIndexes = table.TableIndexes;
			var indexTable = tableIndexes.GetTableIndex(index.Id);
			if (indexTable != null && tableIndexes.Indexes.Remove(indexTable))
			{
				table.Save();
				return true;
			}
			return false;
		}
		private static bool DeleteDVIndex(KBObject obj)
		{
			// The root compound key of a data view index names the data view that owns it. The
			// index is removed from that view and the view is saved; false is returned when no
			// owning data view resolves.
			var dvkey = obj.Model.Objects.GetRootCompoundKey(obj.Key);
			if (dvkey != null)
			{
				var dv = KBObject.Get(obj.Model, dvkey) as DataView;
				if (dv != null)
				{
					CommonServices.Output.AddLine(Resources.Messages.FormatDeletingDataViewIndex_X_fromDataView_Y(obj.Name, dv.Name));
					var dataViewIndexes = dv.DataViewIndexes;
					DataViewIndex dvIndex = dataViewIndexes.GetIndex(obj.Id);
					dataViewIndexes.RemoveIndex(dvIndex);
					dv.Save();
					return true;
				}
			}
			return false;
		}
	}
}
