namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.CommandLine"/> record.
	/// </summary>
	public interface IParserCommandLine : IParserCommands
	{
		IParserObjectBaseCollection Parameters { get; set; }
	}
}
