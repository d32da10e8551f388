namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Subroutine"/> record.
	/// </summary>
	public interface IParserSubroutine : IParserCommandBlock
	{
	}
}
