namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property IsUserControlWithDynamicValues, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPIsUserControlWithDynamicValuesResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPIsUserControlWithDynamicValuesProperty
	{
		public const string PROP_TYPE = "System.Boolean";
	}
}
