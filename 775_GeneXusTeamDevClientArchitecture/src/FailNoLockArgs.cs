/*
 * Event data raised when an object has no lock. A handler sets IsHandled and Retry, which both
 * start false, and IsDelete tells whether the failing action was a delete.
 */
namespace GeneXus.TeamDevClient.Architecture.BL
{
    using Jalnora.Architecture.Common.Events;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Udm.Framework;

	public class FailNoLockArgs : KBObjectEventArgs
    {
		public bool Retry{get;set;}

		public bool IsDelete { get; set; }

		public bool IsHandled { get; set; }


		public FailNoLockArgs(Jalnora.Architecture.Common.Objects.KBModel model, EntityKey key, bool isDelete) : base(model, key)
		{
			IsHandled = false;
			Retry = false;
			IsDelete = isDelete;
		}
    }
}
