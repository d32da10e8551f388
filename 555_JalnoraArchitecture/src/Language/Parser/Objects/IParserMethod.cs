namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Method"/> record.
	/// </summary>
	public interface IParserMethod : IParserFunction
	{
	}
}
