namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property DataProvider, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPDataProviderResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPDataProviderProperty
	{
		public const string PROP_TYPE = "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa";
	}
}
