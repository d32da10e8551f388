namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property IsEnumerated, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPIsEnumeratedResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPIsEnumeratedProperty
	{
		public const string PROP_TYPE = "System.Boolean";
	}
}
