namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ElementPropertyName"/> record.
	/// </summary>
	public interface IParserElementPropertyName : IParserAttributeName
	{
	}
}
