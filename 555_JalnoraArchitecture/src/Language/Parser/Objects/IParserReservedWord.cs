namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ReservedWord"/> record.
	/// </summary>
	public interface IParserReservedWord : IParserAttributeName
	{
	}
}
