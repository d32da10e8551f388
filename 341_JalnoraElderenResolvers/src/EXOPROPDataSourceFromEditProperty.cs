namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property DataSourceFromEdit, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPDataSourceFromEditResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPDataSourceFromEditProperty
	{
		public const string PROP_TYPE = "System.String";
	}
}
