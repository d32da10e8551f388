using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.Parser
{
	/// <summary>
	/// Token ids, as ints, that language nodes take for the keywords they stand for.
	/// </summary>
	public static class LanguageKeywords
	{
		public const int Variable = (int)TokensIds.VARIABLE;
	}
}
