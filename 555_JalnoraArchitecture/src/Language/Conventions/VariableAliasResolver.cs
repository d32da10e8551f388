using Jalnora.Architecture.Language;

namespace Jalnora.Architecture.Language.Conventions
{
	/// <summary>
	/// Resolves a variable's alias to the entity it names; TOKEN is the token id a name set to
	/// such an alias is marked with. The number is this build's own (a TokensIds value): made for
	/// this build; nothing in the tree gives it.
	/// </summary>
	public static class VariableAliasResolver
	{
		public const int TOKEN = (int)TokensIds.VARIABLE_ALIAS;
	}
}
