/*
 * Shares one lazily created AttributeAccessor across all callers, with creation, lookup and reset
 * guarded by the same lock; after Clear, the next Get builds a fresh accessor.
 */
using System;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Editors.Common
{
	internal static class CommonAttributeAccessor
	{
		private static AttributeAccessor s_Accessor;
		private static readonly object s_Lock = new Object();

		public static Jalnora.Elderen.Common.Objects.Attribute Get(string name, bool canCreate)
		{
			lock (s_Lock)
			{
				if (s_Accessor == null)
					s_Accessor = new AttributeAccessor(true);

				return s_Accessor.Get(name, canCreate);
			}
		}

		public static void Clear()
		{
			lock (s_Lock)
			{
				s_Accessor = null;
			}
		}
	}
}
