namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.TypeReference"/> record.
	/// </summary>
	public interface IParserTypeReference : IParserWordWithId
	{
	}
}
