/*
 * Event data for locking a list of entity keys in one model at once, with a result, comments and a
 * Cancel flag plus message that a handler can set. FailKeyList is left null by both constructors,
 * and the base receives model.KB, so a null model throws.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Udm.Framework;

namespace EldeRen.Server.Common
{
	public class LocksEventArgs : KBEventArgs
	{
		public List<EntityKey> KeyList
		{
			get;
			set;
		}

		public List<EntityKey> FailKeyList
		{
			get;
            set;
		}

		public KBModel Model
		{
			get;
			private set;
		}
		public string Comments
		{
			get;
			set;
		}
		public bool LockSucceded
		{
			get;
			set;
		}
		public bool Cancel
		{
			get;
			set;
		}
		public string CancelMessage
		{
			get;
			set;
		}

		public LocksEventArgs(KBModel model, List<EntityKey> list) : this(model, list, string.Empty, true) { }
		public LocksEventArgs(KBModel model, List<EntityKey> list, string comments, bool succeeded)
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
