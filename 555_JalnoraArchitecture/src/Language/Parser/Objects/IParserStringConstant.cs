namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.StringConstant"/> record.
	/// </summary>
	public interface IParserStringConstant : IParserConstant
	{
	}
}
