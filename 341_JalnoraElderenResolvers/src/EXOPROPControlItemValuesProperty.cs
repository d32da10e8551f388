namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property ControlItemValues, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPControlItemValuesResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPControlItemValuesProperty
	{
		public const string PROP_TYPE = "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
	}
}
