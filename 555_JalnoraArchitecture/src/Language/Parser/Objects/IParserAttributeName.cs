namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.AttributeName"/> record.
	/// </summary>
	public interface IParserAttributeName : IParserWordWithId
	{
	}
}
