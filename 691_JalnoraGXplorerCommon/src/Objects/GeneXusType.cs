using System;

namespace Jalnora.GXplorer.Common.Objects
{
	/// <summary>
	/// Undefined is last, so new types inserted before it shift its numeric value.
	/// </summary>
	public enum GeneXusType
	{
		Integer,
		Real,
		Boolean,
		Date,
		DateTime,
		Character,
		GUID,
		GeoPoint,
		Undefined,
		// Named by 357's SingleVariableGenericJSONCollectionResolver (another version): a collection
		// of structured values.
		SDT
	}
}
