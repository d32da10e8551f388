namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ReferenceRule"/> record.
	/// </summary>
	public interface IParserReferenceRule : IParserRule
	{
	}
}
