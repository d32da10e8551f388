namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.RuleName"/> record.
	/// </summary>
	public interface IParserRuleName : IParserWordWithBlanks
	{
	}
}
