namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.FunctionName"/> record.
	/// </summary>
	public interface IParserFunctionName : IParserWordWithBlanks
	{
	}
}
