namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ElementProperty"/> record.
	/// </summary>
	public interface IParserElementProperty : IParserObjectBase
	{
		IParserObjectBase Name { get; set; }
		IParserObjectBase OperatorSymbol { get; set; }
		IParserObjectBase Value { get; set; }
	}
}
