using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.Parser
{
	/// <summary>
	/// Token ids, as ints, of the commands whose definitions the semantic checks read (through
	/// ILanguageManager.GetCommandDefinition) or look for among a node's parents.
	/// </summary>
	public static class SemanticTokens
	{
		public const int SEMTOKEN_CALL = (int)TokensIds.CALL;
		/// <summary>
		/// The scan (for each) command a data-selector option must be inside.
		/// </summary>
		public const int SEMTOKEN_SCAN = (int)TokensIds.SCAN;
		/// <summary>
		/// The option of a scan written as name(parameters), checked against the INDEX command's
		/// definition.
		/// </summary>
		public const int SEMTOKEN_OPTIONINDEX = (int)TokensIds.INDEX;
	}
}
