namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Number"/> record.
	/// </summary>
	public interface IParserNumber : IParserConstant
	{
		IParserObjectBase Sign { get; set; }
	}
}
