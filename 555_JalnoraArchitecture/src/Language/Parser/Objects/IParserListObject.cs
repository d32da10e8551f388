namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ListObject"/> record.
	/// </summary>
	public interface IParserListObject : IParserObjectBase
	{
		IParserObjectBaseCollection Items { get; set; }
	}
}
