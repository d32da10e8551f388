namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Directive"/> record.
	/// </summary>
	public interface IParserDirective : IParserStringConstant
	{
	}
}
