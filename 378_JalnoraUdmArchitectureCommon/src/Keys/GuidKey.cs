using System;

namespace Jalnora.Udm.Architecture.Common.Keys
{
	/// <summary>
	/// Key of an entity by its type key and its Guid (or its id, when it has no Guid yet).
	/// </summary>
	[Serializable]
	public class GuidKey
	{
		public GuidKey(EntityTypeKey typeKey, Guid guid)
		{
			TypeKey = typeKey;
			GUID = guid;
		}

		public GuidKey(EntityTypeKey typeKey, int id)
		{
			TypeKey = typeKey;
			Id = id;
		}

		public EntityTypeKey TypeKey { get; }

		public Guid GUID { get; }

		public int Id { get; }

		public override int GetHashCode()
		{
			return GUID.GetHashCode() ^ Id ^ (TypeKey == null ? 0 : TypeKey.Id);
		}

		public override bool Equals(object obj)
		{
			GuidKey key = obj as GuidKey;
			return key != null && GUID == key.GUID && Id == key.Id && TypeKey == key.TypeKey;
		}
	}
}
