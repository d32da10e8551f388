namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property UserMode, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPUserModeResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPUserModeProperty
	{
		public const string PROP_TYPE = "System.Int32";
	}
}
