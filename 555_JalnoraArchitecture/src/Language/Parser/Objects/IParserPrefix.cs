namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Prefix"/> record.
	/// </summary>
	public interface IParserPrefix : IParserCommandLine
	{
	}
}
