/*
 * Part that lives only in memory: its Mode is always null and ignores assignment, Save and Delete
 * throw NotSupportedException, and it serializes to null.
 */
using System;
using Jalnora.Common.Helpers.Sync;
using Jalnora.Common.Helpers.Sync.Udm;

namespace Jalnora.Architecture.Common.Objects
{
	public class VirtualKBObjectPart : KBObjectPart
	{
		public sealed override Jalnora.Common.Mode Mode
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public override void Save()
		{
			throw new NotSupportedException("It is not possible to save a VirtualKBObjectPart object.");
		}

		public override void Delete()
		{
			throw new NotSupportedException("It is not possible to delete a VirtualKBObjectPart object.");
		}

		protected override byte[] SerializeData()
		{
			return null;
		}
	}
}
