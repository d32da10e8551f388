namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.EventName"/> record.
	/// </summary>
	public interface IParserEventName : IParserReservedWord
	{
	}
}
