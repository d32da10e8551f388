namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.CommandBlock"/> record.
	/// </summary>
	public interface IParserCommandBlock : IParserCommandLine
	{
		IParserObjectBaseCollection Body { get; set; }
		IParserObjectBase End { get; set; }
	}
}
