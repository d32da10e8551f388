namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Function"/> record.
	/// </summary>
	public interface IParserFunction : IParserObjectBase
	{
		IParserObjectBase Name { get; set; }
		IParserObjectBase OpenParenthesis { get; set; }
		IParserObjectBaseCollection Parameters { get; set; }
		IParserObjectBase CloseParenthesis { get; set; }
	}
}
