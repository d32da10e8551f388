namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Constant"/> record.
	/// </summary>
	public interface IParserConstant : IParserWordWithBlanks
	{
	}
}
