/*
 * Event data for one object key in a model. It records whether the operation is a delete and adds
 * Retry and IsHandled flags, which start false for handlers to set.
 */
using Jalnora.Architecture.Common.Events;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.TeamDevClient.Common
{
	public class FailNoLockArgs : KBObjectEventArgs
	{
		public bool Retry { get; set; }
		public bool IsDelete { get; set; }
		public bool IsHandled { get; set; }



		public FailNoLockArgs(KBModel model, EntityKey key, bool isDelete)
			: base(model, key)
		{
			IsHandled = false;
			Retry = false;
			IsDelete = isDelete;
		}
	}

}
