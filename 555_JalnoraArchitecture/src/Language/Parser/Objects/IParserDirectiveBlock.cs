namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.DirectiveBlock"/> record.
	/// </summary>
	public interface IParserDirectiveBlock : IParserObjectBase
	{
		IParserObjectBaseCollection Directives { get; set; }
		IParserObjectBase OpenBlock { get; set; }
		IParserObjectBaseCollection Content { get; set; }
		IParserObjectBase CloseBlock { get; set; }
	}
}
