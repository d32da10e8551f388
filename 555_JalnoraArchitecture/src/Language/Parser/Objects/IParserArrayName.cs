namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ArrayName"/> record.
	/// </summary>
	public interface IParserArrayName : IParserVariableName
	{
		IParserObjectBase OpenParenthesis { get; set; }
		IParserObjectBaseCollection Parameters { get; set; }
		IParserObjectBase CloseParenthesis { get; set; }
	}
}
