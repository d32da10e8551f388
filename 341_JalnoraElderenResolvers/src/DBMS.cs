namespace Jalnora.Elderen.Resolvers
{
	// Written from its caller (341's FORMRECT resolvers compare the context's AttType int with
	// DBMS.eAttributeType). AttType holds eDBType values, so each name is joined to its eDBType
	// member where eDBType has it; Drawing and Multimedia are made for this build.
	/// <summary>
	/// Data types as the form rectangle resolvers name them.
	/// </summary>
	internal static class DBMS
	{
		internal enum eAttributeType
		{
			Audio = Jalnora.Elderen.Common.eDBType.AUDIO,
			BitMap = Jalnora.Elderen.Common.eDBType.BITMAP,
			Image = Jalnora.Elderen.Common.eDBType.IMAGE,
			Video = Jalnora.Elderen.Common.eDBType.VIDEO,
			Varbinary = Jalnora.Elderen.Common.eDBType.VARBINARY,
			Fixedbinary = Jalnora.Elderen.Common.eDBType.BINARY,
			Drawing = 400,
			Multimedia = 401,
		}
	}
}
