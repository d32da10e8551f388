namespace Jalnora.Architecture.Language.Parser
{
	/// <summary>
	/// Receives the tokens of a validated structure, one SetToken call per token in source order.
	/// </summary>
	public interface IParserTokenizer
	{
		void SetContextProperty(string name, object value);
		bool NormalizeText { get; }
		bool SupportsRedundancy { get; }
		bool SetToken(int token, int row, int col, string text, int id);
	}
}
