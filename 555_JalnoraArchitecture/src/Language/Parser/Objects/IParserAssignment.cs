namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Assignment"/> record.
	/// </summary>
	public interface IParserAssignment : IParserObjectBase
	{
		IParserObjectBase Target { get; set; }
		IParserObjectBase OperatorSymbol { get; set; }
		IParserObjectBase Expression { get; set; }
	}
}
