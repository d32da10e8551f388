namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property ControlType, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPControlTypeResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPControlTypeProperty
	{
		public const string PROP_TYPE = "System.Int32";
	}
}
