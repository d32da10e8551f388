namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.WordWithId"/> record.
	/// </summary>
	public interface IParserWordWithId : IParserWordWithBlanks
	{
		int Id { get; set; }
	}
}
