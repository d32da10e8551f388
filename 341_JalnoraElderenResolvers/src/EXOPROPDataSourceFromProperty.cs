namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property DataSourceFrom, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPDataSourceFromResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPDataSourceFromProperty
	{
		public const string PROP_TYPE = "System.String";
	}
}
