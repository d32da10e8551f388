namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property DataTypeString, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPDataTypeStringResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPDataTypeStringProperty
	{
		public const string PROP_TYPE = "System.String";
	}
}
