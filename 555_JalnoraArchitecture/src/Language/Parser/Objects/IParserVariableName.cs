namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.VariableName"/> record.
	/// </summary>
	public interface IParserVariableName : IParserWordWithId
	{
	}
}
