using System;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Udm.Framework.Helpers
{
	/// <summary>
	/// Maps a Guid stored with an entity version to the Guid it stands for now. The knowledge bases
	/// of this framework keep their Guids from version to version, so a stored Guid maps to itself.
	/// </summary>
	internal static class TypeMapper
	{
		internal static Guid Map(EntityVersionKey versionKey, Guid storedGuid)
		{
			return storedGuid;
		}
	}
}
