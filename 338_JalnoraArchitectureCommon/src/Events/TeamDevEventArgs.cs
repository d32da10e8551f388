// Written from its callers: 197's TeamDevClientService raises BeforeTeamDevAction with
// new TeamDevEventArgs(model, items), and 554's patterns package applies the instances of
// args.DesignModel (all of them when args.Entities is empty) and may cancel the action.
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Events;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Raised before a team development action (commit, update) on the objects it names.
	/// </summary>
	public class TeamDevEventArgs : System.EventArgs, ICancelEventArgs
	{
		public TeamDevEventArgs(KBModel designModel, IEnumerable<EntityKey> entities)
		{
			DesignModel = designModel;
			Entities = entities;
		}

		/// <summary>
		/// The design model the action runs on.
		/// </summary>
		public KBModel DesignModel { get; private set; }

		/// <summary>
		/// The objects of the action; empty means all of them.
		/// </summary>
		public IEnumerable<EntityKey> Entities { get; private set; }

		/// <summary>
		/// Set to true to stop the action.
		/// </summary>
		public bool Cancel { get; set; }
	}
}
