namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Formula"/> record.
	/// </summary>
	public interface IParserFormula : IParserObjectBase
	{
		IParserObjectBase Expression { get; set; }
		IParserObjectBase Condition { get; set; }
	}
}
