namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.WordCommand"/> record.
	/// </summary>
	public interface IParserWordCommand : IParserWordWithBlanks
	{
	}
}
