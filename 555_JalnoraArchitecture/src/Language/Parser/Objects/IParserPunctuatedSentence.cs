namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.PunctuatedSentence"/> record.
	/// </summary>
	public interface IParserPunctuatedSentence : IParserObjectBase
	{
		IParserObjectBase Sentence { get; set; }
		IParserObjectBase Punctuation { get; set; }
	}
}
