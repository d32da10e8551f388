/*
 * Event data for locking several objects of one model at once. It holds comments and a success
 * flag, and gives handlers Cancel and CancelMessage to stop the operation with an explanation.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace GeneXus.TeamDevClient.Architecture.BL
{
	public class LocksEventArgs : KBEventArgs
	{
		public List<EntityKey> KeyList{get;set;}
		/// <summary>
		/// Neither constructor sets this list, so it stays null until someone assigns it.
		/// </summary>
		public List<EntityKey> FailKeyList { get; set; }
		public Jalnora.Architecture.Common.Objects.KBModel Model { get; private set; }
		public string Comments { get; set; }
		public bool LockSucceded{get;set;}
				
		public bool Cancel { get; set; }
		public string CancelMessage {get;set;}

		/// <summary>
		/// Defaults to success with empty comments, and Cancel starts false with an empty message.
		/// </summary>
		public LocksEventArgs(Jalnora.Architecture.Common.Objects.KBModel model, List<EntityKey> list) : this(model, list, string.Empty, true)
		{
		}

		public LocksEventArgs(Jalnora.Architecture.Common.Objects.KBModel model, List<EntityKey> list, string comments, bool succeeded)
            : base(model.KB)
        {
			this.Model = model;
			this.KeyList = list;
			this.Comments = comments;
			this.LockSucceded = succeeded;
			this.Cancel = false;
			this.CancelMessage = "";
		}
	}
}
