namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property DataProviderParametersEdit, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPDataProviderParametersEditResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPDataProviderParametersEditProperty
	{
		public const string PROP_TYPE = "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
	}
}
