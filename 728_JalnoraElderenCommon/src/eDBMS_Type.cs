namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's RPT_RECT alignment resolver compares the context's AttType int with it). AttType holds eDBType values, so it is joined to eDBType's member.
	/// <summary>
	/// Data types as the report resolvers name them.
	/// </summary>
	public enum eDBMS_Type
	{
		VarChar = eDBType.VARCHAR,
	}
}
