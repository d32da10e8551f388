namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property InputType, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPInputTypeResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPInputTypeProperty
	{
		public const string PROP_TYPE = "System.Int32";
	}
}
