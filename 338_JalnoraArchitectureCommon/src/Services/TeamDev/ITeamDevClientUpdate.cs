using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services.TeamDev
{
	/// <summary>
	/// A pending update from the server; Cancel can be set to stop it.
	/// </summary>
	public interface ITeamDevClientUpdate
	{
		/// <summary>
		/// Returns the file where the arriving server information is being stored.
		/// </summary>
		string FilePath { get; }

		/// <summary>
		/// Returns the TeamDevUpdateItems list.
		/// </summary>
		IEnumerable<TeamDevUpdateItem> Items { get; }

		/// <summary>
		/// Mark to ignore an item for the current update, generally this items does not need to go to this KB.
		/// </summary>
		void IgnoreForUpdate(TeamDevUpdateItem item);

		/// <summary>
		/// Returns the arriving xml of the given TeamDevUpdateItem.
		/// </summary>
		IExportItem GetItemPreview(TeamDevUpdateItem item);

		/// <summary>
		/// Returns the local xml of the given TeamDevUpdateItem.
		/// </summary>
		IExportItem GetExportItem(TeamDevUpdateItem item);

		/// <summary>
		/// Import the given TeamDevUpdateItem list
		/// </summary>
		bool Update(IEnumerable<TeamDevUpdateItem> items);

		/// <summary>
		/// Import the all the TeamDevUpdateItem list
		/// </summary>
		bool Update();

		/// <summary>
		/// Returns all the id lists of the target objects and its references.
		/// </summary>
		/// <param name="selectedItems">Selected Items</param>
		/// <param name="includedItems">List of items to return.</param>
		/// <param name="actionCheck">An action provider to check if the entity should be added to the list.</param>
		IEnumerable<TeamDevUpdateItem> GetReferences(IEnumerable<TeamDevUpdateItem> selectedItems, IEnumerable<TeamDevUpdateItem> includedItems, bool actionCheck);

		/// <summary>
		/// Cancel update process.
		/// </summary>
		bool Cancel { get; set; }
	}
}
