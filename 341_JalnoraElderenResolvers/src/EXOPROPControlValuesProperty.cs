namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property ControlValues, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPControlValuesResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPControlValuesProperty
	{
		public const string PROP_TYPE = "Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
	}
}
