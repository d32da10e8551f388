namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.WordWithBlanks"/> record.
	/// </summary>
	public interface IParserWordWithBlanks : IParserWord
	{
		IParserObjectBase Blanks { get; set; }
	}
}
