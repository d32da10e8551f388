namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property DataProviderEdit, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPDataProviderEditResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPDataProviderEditProperty
	{
		public const string PROP_TYPE = "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa";
	}
}
