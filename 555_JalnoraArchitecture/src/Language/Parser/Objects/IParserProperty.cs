namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Property"/> record.
	/// </summary>
	public interface IParserProperty : IParserWordWithId
	{
	}
}
