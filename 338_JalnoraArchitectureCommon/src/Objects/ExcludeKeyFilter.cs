/*
 * Filters entity keys against one excluded key: IsValid rejects every key that shares the excluded
 * key's type, not just the excluded key itself.
 */
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	public class ExcludeKeyFilter
	{
		private readonly EntityKey excludedKey;

		public ExcludeKeyFilter(EntityKey key)
		{
			excludedKey = key;
		}

		public bool IsValid(EntityKey key)
		{
			if (key != excludedKey)
			{
				return !key.Type.Equals(excludedKey.Type);
			}
			return false;
		}

		public bool IsValid(IKBObject kbObject)
		{
			return IsValid(kbObject.Key);
		}
	}
}
