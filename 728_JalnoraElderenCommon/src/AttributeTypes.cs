namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's grid column resolvers compare the AttType and BaseAttType
	// properties with it). Those properties hold eDBType values (the other resolvers compare them with
	// eDBType), so each name is joined to its eDBType member; Date2, Date3, DateTime2 and Time2 (the
	// long date and time forms) are joined to eDBType's LDATE, LDATETIME and LTIME.
	/// <summary>
	/// Attribute data types as the grid column resolvers name them.
	/// </summary>
	public static class AttributeTypes
	{
		public const eDBType Bitmap = eDBType.BITMAP;
		public const eDBType Blob = eDBType.BLOB;
		public const eDBType Object = eDBType.GX_EXTERNAL_OBJECT;
		public const eDBType VideoOrAudio = eDBType.VIDEO;
		public const eDBType Date = eDBType.DATE;
		public const eDBType DateTime = eDBType.DATETIME;
		public const eDBType Date2 = eDBType.LDATE;
		public const eDBType Date3 = eDBType.LDATE;
		public const eDBType DateTime2 = eDBType.LDATETIME;
		public const eDBType Time2 = eDBType.LTIME;
	}
}
