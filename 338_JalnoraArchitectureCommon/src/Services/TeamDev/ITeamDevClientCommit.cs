using System.Collections.Generic;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services.TeamDev
{
	/// <summary>
	/// A commit in preparation; items can be ignored or re-enabled before sending.
	/// </summary>
	public interface ITeamDevClientCommit
	{
		/// <summary>
		/// Returns the TeamDevCommitItems list.
		/// </summary>
		IEnumerable<TeamDevCommitItem> Items { get; }

		/// <summary>
		/// Cached references, since there are references that are not show in those items of the Items list.
		/// </summary>
		Dictionary<EntityKey, List<EntityKey>> ReferencesByPackages { get; set; }

        /// <summary>
        /// Used for merge the items with the server
        /// </summary>
        TeamDevelopmentData Data { get; set; }

		/// <summary>
		/// Mark to ignore an item for the current commit, generally this items does not need to go server.
		/// </summary>
		void IgnoreForCommit(TeamDevCommitItem item);

		/// <summary>
		/// Unmark ignore an item for the current commit, generally this items does not need to go server.
		/// </summary>
		void EnableForCommit(TeamDevCommitItem item);

		/// <summary>
		/// Returns all the references Entity Keys of all the TeamDevItems, counting their level.
		/// </summary>
		/// <param name="selectedObjects">Will not include Entity Keys in the list result is referions are in this list.</param>
		/// <param name="objectsForCommit">Only include items to this list.</param>
		/// <param name="fromReferences">Only search in first level reference level (TeamDevItem type is IsInsertFromReferences).</param>
		IEnumerable<EntityKey> GetInsertedReferences(IEnumerable<TeamDevCommitItem> selectedObjects, IEnumerable<TeamDevCommitItem> objectsForCommit, bool fromReferences);

		/// <summary>
		/// Cancels the commit while it is in progress.
		/// </summary>
		void CancelCurrentCommit();
	}
}
