/*
 * Carries data for two events: server versions changing, with the new version list, and an update,
 * with its model, update items and a success flag.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services.TeamDev;

namespace Jalnora.TeamDevClient.Common.Events
{
	class ServerVersionsChangedEventArgs : EventArgs
	{
		public ServerVersionsChangedEventArgs(IEnumerable<IKBVersion> versions)
		{
			this.NewVersions = versions;
		}

		public IEnumerable<IKBVersion> NewVersions
		{
			get;
			private set;
		}
	}

	public class UpdateEventArgs : KBEventArgs
	{
		/// <summary>
		/// Succeeded defaults to false; set UpdateSucceded later to report success.
		/// </summary>
		public UpdateEventArgs(KBModel model, List<TeamDevUpdateItem> itemList) : this(model, itemList, false)
		{
		}
		/// <summary>
		/// Reads model.KB for the base class, so model must not be null.
		/// </summary>
		public UpdateEventArgs(KBModel model, List<TeamDevUpdateItem> itemList, bool succeeded) : base(model.KB)
		{
			this.Model = model;
			this.UpdateItems = itemList;
			this.UpdateSucceded = succeeded;
		}
		public List<TeamDevUpdateItem> UpdateItems
		{
			get;
			private set;
		}
		public KBModel Model
		{
			get;
			private set;
		}
		public bool UpdateSucceded
		{
			get;
			set;
		}
	}
}
