namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property DPItemValuesFieldSpecifier, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPDPItemValuesFieldSpecifierResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPDPItemValuesFieldSpecifierProperty
	{
		public const string PROP_TYPE = "System.String";
	}
}
