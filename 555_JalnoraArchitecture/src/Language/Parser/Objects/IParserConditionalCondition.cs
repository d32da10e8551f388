namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ConditionalCondition"/> record.
	/// </summary>
	public interface IParserConditionalCondition : IParserObjectBase
	{
		IParserObjectBase Condition { get; set; }
		IParserObjectBase Expression { get; set; }
		IParserObjectBase Punctuation { get; set; }
	}
}
