/*
 * Accepts every object except the one whose key equals the parent key given at construction.
 */
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	public class ParentCyclicReferencesFilter
	{
		private readonly EntityKey parentKey;

		public ParentCyclicReferencesFilter(EntityKey key)
		{
			parentKey = key;
		}

		public bool IsValid(IKBObject kbObject)
		{
			return kbObject.Key != parentKey;
		}
	}
}
