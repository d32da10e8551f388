namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ListItem"/> record.
	/// </summary>
	public interface IParserListItem : IParserObjectBase
	{
		IParserObjectBase Content { get; set; }
		IParserObjectBase Punctuation { get; set; }
	}
}
