namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.CommandLineConditional"/> record.
	/// </summary>
	public interface IParserCommandLineConditional : IParserCommandLine
	{
		IParserObjectBaseCollection Conditions { get; set; }
	}
}
