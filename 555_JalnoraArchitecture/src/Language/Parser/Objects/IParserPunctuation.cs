namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Punctuation"/> record.
	/// </summary>
	public interface IParserPunctuation : IParserWordWithId
	{
	}
}
