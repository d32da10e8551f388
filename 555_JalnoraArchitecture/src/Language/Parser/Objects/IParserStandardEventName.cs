namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.StandardEventName"/> record.
	/// </summary>
	public interface IParserStandardEventName : IParserReservedWord
	{
	}
}
