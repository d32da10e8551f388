namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ObjectCall"/> record.
	/// </summary>
	public interface IParserObjectCall : IParserFunction
	{
	}
}
