namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.SelectCondition"/> record.
	/// </summary>
	public interface IParserSelectCondition : IParserConditionalCondition
	{
	}
}
