namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Blank"/> record.
	/// </summary>
	public interface IParserBlank : IParserWord
	{
	}
}
