namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Symbol"/> record.
	/// </summary>
	public interface IParserSymbol : IParserWordWithBlanks
	{
	}
}
