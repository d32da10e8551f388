namespace Jalnora.Elderen.Resolvers
{
	// Written from its caller (341's RPT_LINE resolvers compare the context's "AttType" int with
	// AttType.Picture). AttType holds eDBType values, so Picture is joined to eDBType.BITMAP.
	/// <summary>
	/// Attribute types as the report line resolvers name them.
	/// </summary>
	internal enum AttType
	{
		Picture = Jalnora.Elderen.Common.eDBType.BITMAP,
	}
}
