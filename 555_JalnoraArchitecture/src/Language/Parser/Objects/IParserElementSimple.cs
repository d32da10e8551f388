namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ElementSimple"/> record.
	/// </summary>
	public interface IParserElementSimple : IParserObjectBase
	{
		IParserObjectBase Name { get; set; }
		IParserObjectBase AssignOperator { get; set; }
		IParserObjectBaseCollection Value { get; set; }
		IParserObjectBaseCollection Conditions { get; set; }
	}
}
