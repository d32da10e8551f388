namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's FORMATT resolvers read properties by these names). The values
	// are the property names FORMATTDefinitionLoader defines.
	/// <summary>
	/// Names the form attribute resolvers read.
	/// </summary>
	internal static class BeldeLiaUtils
	{
		internal static class PropertiesNames
		{
			public const string ATT_TYPE = "AttType";
			public const string CONTROL_TYPE = "ControlType";
			public const string IS_ATTRIBUTE = "isAttribute";
			public const string IS_VARIABLE = "isVariable";
		}
	}
}
