namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.DateConstant"/> record.
	/// </summary>
	public interface IParserDateConstant : IParserConstant
	{
	}
}
