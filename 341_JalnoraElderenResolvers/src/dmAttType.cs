namespace Jalnora.Elderen.Resolvers
{
	// Written from its caller (341's FORMLINE resolvers compare the context's "AttType" with it).
	// AttType holds eDBType values: BlobMemo is joined to eDBType.BLOB and MultimediaBmp to
	// eDBType.BITMAP; the other numbers are made for this build (nothing in the tree gives them).
	/// <summary>
	/// Attribute types the form line resolvers tell apart.
	/// </summary>
	internal enum dmAttType
	{
		BlobMemo = Jalnora.Elderen.Common.eDBType.BLOB,
		MultimediaBmp = Jalnora.Elderen.Common.eDBType.BITMAP,
		EnumStrings = 300,
		MultimediaGif = 301,
		MultimediaJpg = 302,
		MultimediaPng = 303,
		MultimediaWmf = 304,
		MultimediaEmf = 305,
	}
}
