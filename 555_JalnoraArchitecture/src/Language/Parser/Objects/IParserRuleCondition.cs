namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.RuleCondition"/> record.
	/// </summary>
	public interface IParserRuleCondition : IParserObjectBase
	{
		IParserObjectBase Command { get; set; }
		IParserObjectBase Expression { get; set; }
		ExpressionType ExpressionType { get; set; }
	}
}
