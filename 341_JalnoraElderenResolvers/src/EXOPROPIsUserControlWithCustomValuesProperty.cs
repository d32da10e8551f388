namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property IsUserControlWithCustomValues, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPIsUserControlWithCustomValuesResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPIsUserControlWithCustomValuesProperty
	{
		public const string PROP_TYPE = "System.Boolean";
	}
}
