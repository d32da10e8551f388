namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ArithmeticOperation"/> record.
	/// </summary>
	public interface IParserArithmeticOperation : IParserOperation
	{
	}
}
