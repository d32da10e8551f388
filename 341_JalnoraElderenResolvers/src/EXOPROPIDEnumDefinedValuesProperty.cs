namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property IDEnumDefinedValues, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPIDEnumDefinedValuesResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPIDEnumDefinedValuesProperty
	{
		public const string PROP_TYPE = "Jalnora.Elderen.Common.CustomTypes.EnumValues, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
	}
}
