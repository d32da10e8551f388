/*
 * Carries the base, left and right versions of a conflicting part during a merge; only Result can
 * be set, by a handler.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Events.Merge
{
	public class PartConflictFoundEventArgs : ConflictFoundEventArgs
	{
		public KBObjectPart Base
		{
			get;
		}


		public KBObjectPart Left
		{
			get;
		}


		public KBObjectPart Right
		{
			get;
		}


		public KBObjectPart Result
		{
			get;
			set;
		}

	}
}
