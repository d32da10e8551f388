namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The data type of the external object property IsUserControl, as EXOPROPDefinitionLoader declares it;
	/// EXOPROPIsUserControlResolver names it in its DataTypeString attribute.
	/// </summary>
	internal static class EXOPROPIsUserControlProperty
	{
		public const string PROP_TYPE = "System.Boolean";
	}
}
