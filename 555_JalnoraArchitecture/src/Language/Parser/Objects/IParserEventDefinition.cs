namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.EventDefinition"/> record.
	/// </summary>
	public interface IParserEventDefinition : IParserObjectPEM
	{
	}
}
