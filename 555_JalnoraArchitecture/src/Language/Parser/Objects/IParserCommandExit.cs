namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.CommandExit"/> record.
	/// </summary>
	public interface IParserCommandExit : IParserWordCommand
	{
	}
}
