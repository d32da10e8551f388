/*
 * Event data for locking one object of a model, with comments and a success flag. The short
 * constructor assumes success with empty comments, unlike the commit event's default of false.
 */
namespace GeneXus.TeamDevClient.Architecture.BL
{
	using Jalnora.Architecture.Common.Events;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Udm.Framework;

	public class LockEventArgs : KBObjectEventArgs
	{
		public string Comments { get; set; }
		public bool LockSucceded{get;set;}

		public LockEventArgs(Jalnora.Architecture.Common.Objects.KBModel model, EntityKey key) : this(model, key, string.Empty, true)
		{
		}

		public LockEventArgs(Jalnora.Architecture.Common.Objects.KBModel model, EntityKey key, string comments, bool succeeded) : base(model, key)
		{
			this.Comments = comments;
			this.LockSucceded = succeeded;
		}
	}
}
