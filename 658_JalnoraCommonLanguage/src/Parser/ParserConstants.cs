using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.Parser
{
	/// <summary>
	/// Token ids, as ints, that the PEM checks compare a target's Token with: an attribute (the
	/// id Jalnora.Core.Tokens.ATTRIB_NAME gives), a name that may be an attribute or its alias,
	/// and a prefix.
	/// </summary>
	public static class ParserConstants
	{
		public const int TOKEN_Attribute = (int)TokensIds.tkatt;
		public const int TOKEN_NameandAlias = (int)TokensIds.NAME_AND_ALIAS;
		public const int TOKEN_Prefix = (int)TokensIds.PREFIX;
	}
}
