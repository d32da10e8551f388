namespace Jalnora.Elderen.Language.Parser
{
	/// <summary>
	/// Keys of the entries that validators put in ValidationData.Context for the nested
	/// validations they start.
	/// </summary>
	public static class ParserDataContextItems
	{
		/// <summary>
		/// The prefixed object a member of a transaction's base level is resolved against.
		/// </summary>
		public const string Context_Resolve_Trn_Base = "Context_Resolve_Trn_Base";

		/// <summary>
		/// The path of the imported module whose object is being validated.
		/// </summary>
		public const string Context_Object_Module_Path = "Context_Object_Module_Path";
	}
}
