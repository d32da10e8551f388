namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Parenthesis"/> record.
	/// </summary>
	public interface IParserParenthesis : IParserObjectBase
	{
		IParserObjectBase OpenParenthesis { get; set; }
		IParserObjectBaseCollection Content { get; set; }
		IParserObjectBase CloseParenthesis { get; set; }
	}
}
