namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ObjectPEM"/> record.
	/// </summary>
	public interface IParserObjectPEM : IParserObjectBase
	{
		IParserObjectBase Target { get; set; }
		IParserObjectBase Punctuation { get; set; }
		IParserObjectBase PEMExpression { get; set; }
	}
}
