/*
 * Event data for one object key in a model, with comments and a LockSucceded flag. The
 * two-argument constructor defaults to empty comments and success true, unlike CommitEventArgs,
 * whose short form defaults to false.
 */
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.TeamDevClient.Common
{
	public class LockEventArgs : KBObjectEventArgs
	{
		public string Comments { get; set; }
		public bool LockSucceded { get; set; }


		public LockEventArgs(KBModel model, EntityKey key)
			: this(model, key, string.Empty, true)
		{
		}

		public LockEventArgs(KBModel model, EntityKey key, string comments, bool succeeded)
			: base(model, key)
		{
			Comments = comments;
			LockSucceded = succeeded;
		}
	}

}
