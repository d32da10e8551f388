/*
 * Knowledge base event arguments for an update from the server, carrying the model, the update
 * task, the items being updated and whether the update succeeded.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDev;

namespace GeneXus.TeamDevClient.Architecture.BL.Events
{
	public class UpdateEventArgs : KBEventArgs
	{
		public List<TeamDevUpdateItem> UpdateItems { get; }
		public KBModel Model { get; }

		/// <summary>
		/// Delegates with succeeded set to false, so this form fits notifications raised before an
		/// update or after a failed one.
		/// </summary>
		public UpdateEventArgs(KBModel model, ITeamDevClientUpdate updateTask, List<TeamDevUpdateItem> itemList) : this(model, updateTask, itemList, false)
		{

		}

		/// <summary>
		/// model.KB is read for the base constructor, so a null model throws NullReferenceException
		/// before any property is assigned.
		/// </summary>
		public UpdateEventArgs(KBModel model, ITeamDevClientUpdate updateTask, List<TeamDevUpdateItem> itemList, bool succeeded) : base(model.KB)
		{
			Model = model;
			UpdateTask = updateTask;
			UpdateItems =itemList;
			UpdateSucceded = succeeded;

		}

		/// <summary>
		/// Settable after construction, unlike the other members, so a handler or the caller can
		/// record the final outcome on the same instance.
		/// </summary>
		public bool UpdateSucceded { get; set; }
		public ITeamDevClientUpdate UpdateTask { get; }
	}
}
