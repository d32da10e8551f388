namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ElementSubgroup"/> record.
	/// </summary>
	public interface IParserElementSubgroup : IParserCommandBlock
	{
		IParserObjectBase Start { get; set; }
		IParserObjectBase OpenParenthesis { get; set; }
		IParserObjectBase CloseParenthesis { get; set; }
	}
}
