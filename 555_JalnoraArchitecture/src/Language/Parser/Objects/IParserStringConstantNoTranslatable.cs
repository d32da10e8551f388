namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.StringConstantNoTranslatable"/> record.
	/// </summary>
	public interface IParserStringConstantNoTranslatable : IParserStringConstant
	{
	}
}
