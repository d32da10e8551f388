namespace Jalnora.Architecture.Language
{
	/// <summary>
	/// Token ids, as ints, of the base parser nodes: a numeric constant. The number is this build's
	/// own (a TokensIds value): made for this build; nothing in the tree gives it.
	/// </summary>
	public static class BaseTokenIds
	{
		public const int NUMBERCONST_TOKEN = (int)TokensIds.NUMBER_CONSTANT;
	}
}
