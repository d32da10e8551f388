namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.CommandFor"/> record.
	/// </summary>
	public interface IParserCommandFor : IParserCommandBlock
	{
	}
}
