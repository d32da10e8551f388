namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.CommandEvent"/> record.
	/// </summary>
	public interface IParserCommandEvent : IParserCommandBlock
	{
		IParserObjectBase EventName { get; set; }
		IParserObjectBase OpenParametersParenthesis { get; set; }
		IParserObjectBase CloseParametersParenthesis { get; set; }
		IParserObjectBase Key { get; set; }
	}
}
