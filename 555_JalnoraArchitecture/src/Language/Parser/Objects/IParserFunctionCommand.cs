namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.FunctionCommand"/> record.
	/// </summary>
	public interface IParserFunctionCommand : IParserFunction
	{
	}
}
