namespace Jalnora.Architecture.Language
{
	/// <summary>
	/// Tokens a redundancy-aware tokenizer is given besides the words of the source: the marker
	/// of a for-each's index. The number is this build's own (a TokensIds value): made for this
	/// build; nothing in the tree gives it.
	/// </summary>
	public enum UDMTokens
	{
		ForEachIndex = (int)TokensIds.FOR_EACH_INDEX,
	}
}
