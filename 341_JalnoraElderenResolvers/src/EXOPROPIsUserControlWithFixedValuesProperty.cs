namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property IsUserControlWithFixedValues, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPIsUserControlWithFixedValuesResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPIsUserControlWithFixedValuesProperty
	{
		public const string PROP_TYPE = "System.Boolean";
	}
}
