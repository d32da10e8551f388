namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Operation"/> record.
	/// </summary>
	public interface IParserOperation : IParserObjectBase
	{
		IParserObjectBase FirstOper { get; set; }
		IParserObjectBase SymOper { get; set; }
		IParserObjectBase SecondOper { get; set; }
	}
}
