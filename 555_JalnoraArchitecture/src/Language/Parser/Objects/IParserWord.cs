namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Word"/> record.
	/// </summary>
	public interface IParserWord : IParserObjectBase
	{
		string Text { get; set; }
	}
}
