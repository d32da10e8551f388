using Jalnora.Architecture.Language;

namespace Jalnora.Architecture.Language.Parser.Tokens
{
	/// <summary>
	/// Token id the parser gives the name of a custom type. The number is this build's own (a TokensIds value, so it
	/// differs from every other token id): made for this build; nothing in the tree gives it.
	/// </summary>
	public static class CustomTypeNameToken
	{
		public const int TOKEN = (int)TokensIds.CUSTOM_TYPE_NAME;
	}
}
