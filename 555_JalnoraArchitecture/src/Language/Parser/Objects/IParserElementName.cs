namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ElementName"/> record.
	/// </summary>
	public interface IParserElementName : IParserObjectBase
	{
		IParserObjectBase DynamicSymbol { get; set; }
		IParserObjectBase Name { get; set; }
	}
}
