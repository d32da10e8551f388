namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ElementGroup"/> record.
	/// </summary>
	public interface IParserElementGroup : IParserElementSimple
	{
		IParserObjectBase OpenGroup { get; set; }
		IParserObjectBaseCollection Body { get; set; }
		IParserObjectBase CloseGroup { get; set; }
	}
}
