namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's FORMATT resolvers compare the AttType int property with it. AttType holds eDBType values, so BOOLEAN and TIME are joined to eDBType; the others are made for this build).
	/// <summary>
	/// Attribute types the form attribute resolvers tell apart.
	/// </summary>
	internal enum CatgAttType
	{
		BOOLEAN = Jalnora.Elderen.Common.eDBType.BOOLEAN,
		TIME = Jalnora.Elderen.Common.eDBType.TIME,
		CODIGOMCTB = 200,
		BSTATUS = 201,
		BSTATUSDATE = 202,
		BPARMBOOLEAN = 203,
		BPARMDATE = 204,
		BPARMNUMERIC = 205,
		BPARMTIME = 206,
	}
}
