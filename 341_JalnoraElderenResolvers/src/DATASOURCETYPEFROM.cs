namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's EXOPROP resolvers compare the DataSourceFrom and
	// DataSourceFromEdit properties with it). The values are 728's DataSourceFrom_Values tokens.
	/// <summary>
	/// Where a control takes its values from.
	/// </summary>
	internal static class DATASOURCETYPEFROM
	{
		public const string ATTRIBUTES = "Attributes";
		public const string DATAPROVIDER = "DataProvider";
		public const string VALUES = "Values";
	}
}
