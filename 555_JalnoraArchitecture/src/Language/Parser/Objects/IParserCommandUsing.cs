namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.CommandUsing"/> record.
	/// </summary>
	public interface IParserCommandUsing : IParserCommandLine
	{
	}
}
