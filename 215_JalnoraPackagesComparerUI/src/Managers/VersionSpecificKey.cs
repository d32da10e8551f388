/*
 * Pairs an entity's key with its version number so that two versions of the same entity count as
 * different keys, while equal pairs compare and hash alike. Equals, GetHashCode and both operators
 * all rest on the two fields copied in the constructor.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Comparer.UI.Managers
{
	class VersionSpecificKey
	{
		private readonly EntityKey m_Key;
		private readonly int m_VersionId;

		public VersionSpecificKey(Entity entity)
		{
			m_Key = entity.Key;
			m_VersionId = entity.VersionId;
		}

		public override bool Equals(object obj)
		{
			// This is object reference equality, so comparing an instance with itself returns true
			// at once.
			if (base.Equals(obj))
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			if (this.GetType() != obj.GetType())
			{
				return false;
			}
			VersionSpecificKey cmp = (VersionSpecificKey)obj;
			return cmp.m_Key.Equals(m_Key) && cmp.m_VersionId.Equals(m_VersionId);
		}

		public override int GetHashCode()
		{
			// XOR of the two hashes keeps equal pairs hashing equal, as Equals requires.
			return m_Key.GetHashCode() ^ m_VersionId.GetHashCode();
		}

		public static bool operator ==(VersionSpecificKey left, VersionSpecificKey right)
		{
			// Two nulls are equal, and a null never equals an instance.
			if (object.ReferenceEquals(left, null))
			{
				return object.ReferenceEquals(right, null);
			}

			return left.Equals(right);
		}

		public static bool operator !=(VersionSpecificKey left, VersionSpecificKey right)
		{
			return !(left == right);
		}
	}
}
