using System;
using System.Collections.Generic;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Udm.Framework.Helpers
{
	/// <summary>
	/// Maps a Guid stored with an entity version to the Guid it stands for now; a Guid no version
	/// renamed maps to itself.
	/// </summary>
	internal static class TypeMapper
	{
		private static readonly Dictionary<Tuple<EntityVersionKey, Guid>, Guid> s_Map = new Dictionary<Tuple<EntityVersionKey, Guid>, Guid>();

		internal static Guid Map(EntityVersionKey versionKey, Guid storedGuid)
		{
			Guid mapped;
			lock (s_Map)
			{
				return s_Map.TryGetValue(Tuple.Create(versionKey, storedGuid), out mapped) ? mapped : storedGuid;
			}
		}
	}
}
