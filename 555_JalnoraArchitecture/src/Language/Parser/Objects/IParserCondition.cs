namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Condition"/> record.
	/// </summary>
	public interface IParserCondition : IParserObjectBase
	{
		IParserObjectBase Expression { get; set; }
		IParserObjectBase Punctuation { get; set; }
	}
}
