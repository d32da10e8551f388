namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Rule"/> record.
	/// </summary>
	public interface IParserRule : IParserFunction
	{
		IParserObjectBaseCollection Conditions { get; set; }
	}
}
