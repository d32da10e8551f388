using Jalnora.Architecture.Language;

namespace Jalnora.Architecture.Language.Parser.Tokens
{
	/// <summary>
	/// Token id the parser gives a value of an enumerated domain. The number is this build's own (a TokensIds value, so it
	/// differs from every other token id): made for this build; nothing in the tree gives it.
	/// </summary>
	public static class EnumeratedDomainToken
	{
		public const int TOKEN = (int)TokensIds.ENUMERATED_DOMAIN;
	}
}
