/*
 * Event data for a lock on one model entity, carrying comments and whether the lock succeeded; the
 * shorter constructor reports success with empty comments.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Udm.Framework;

namespace EldeRen.Server.Common
{
	public class LockEventArgs : KBObjectEventArgs
	{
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
		public LockEventArgs(KBModel model, EntityKey key) : this(model, key, string.Empty, true) { }
		public LockEventArgs(KBModel model, EntityKey key, string comments, bool succeeded)
			: base(model, key)
		{
			this.Comments = comments;
			this.LockSucceded = succeeded;
		}
	}
}
