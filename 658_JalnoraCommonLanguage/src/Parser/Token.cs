using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.Parser
{
	/// <summary>
	/// Token ids, as ints, that parser nodes set on themselves: a variable (the same id as
	/// VariableToken.TOKEN).
	/// </summary>
	public static class Token
	{
		public const int Variable = (int)TokensIds.VARIABLE;
	}
}
