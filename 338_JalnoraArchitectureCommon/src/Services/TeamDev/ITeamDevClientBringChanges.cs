using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services.TeamDev
{
	/// <summary>
	/// Result of loading revision changes; Items are merged and imported through Merge or Import.
	/// </summary>
	public interface ITeamDevClientBringChanges
	{
		/// <summary>
		/// Returns the list of changes to resolve, returns a IExportItem as the xml of the object and the mode (New/Delete/Update)
		/// </summary>
		IEnumerable<TeamDevMergeItem> Items { get; }

		/// <summary>
		/// Revisions whose changes are included.
		/// </summary>
		List<IKBVersionRevision> Revisions { get; }

		/// <summary>
		/// Version the changes come from.
		/// </summary>
		IKBVersion FromVersion { get; }

		/// <summary>
		/// When true, the changes are applied as a revert.
		/// </summary>
		bool RevertChanges { get; set; }

		/// <summary>
		/// Set when the observer reported a conflict.
		/// </summary>
		bool ObserverConflicted { get; set; }

		/// <summary>
		/// Date range covered by the changes.
		/// </summary>
		DateTime FromDate { get; }

		DateTime ToDate { get; }

		/// <summary>
		/// Revision id range covered by the changes.
		/// </summary>
		string FromRevisionId { get; }

		string ToRevisionId { get; }


		/// <summary>
		/// Returns the Ixml for given itemGuid
		/// </summary>
		IExportItem GetClonedItem(Guid itemGuid);
		/// <summary>
		/// Returns the item as it was before the change, alongside GetClonedItem.
		/// </summary>
		IExportItem GetPreviousClonedItem(Guid itemGuid);

		/// <summary>
		/// Event to notify the view when each revision data was loaded.
		/// </summary>
		event EventHandler<BringChangesTaskEventArgs> MergeCompleted;

		/// <summary>
		/// Process and import the changes from target revision to the current KB.
		/// </summary>
		/// <returns>True is the operation was successful, false otherwise.</returns>
		bool Merge(IEnumerable<TeamDevMergeItem> items, IBringChangesObserver observer = null);

		/// <summary>
		/// Since was already merged, just import an item
		/// </summary>
		bool Import(string beforeAfterFile, IEnumerable<TeamDevMergeItem> items, ref string importFileXml, IBringChangesObserver observer = null);

		/// <summary>
		/// Returns all the references Entity Keys of all the given revision items, adding the items themselves.
		/// </summary>
		/// <param name="selectedItems">Selected Items</param>
		/// <param name="includedItems">Will not include Entity Keys Guid of this list.</param>
		/// <param name="actionCheck">An action provider to check if the entity should be added to the list.</param>
		IEnumerable<TeamDevMergeItem> GetReferences(IEnumerable<TeamDevMergeItem> selectedItems, IEnumerable<TeamDevMergeItem> includedItems, bool actionCheck);
	}
}
