namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.Commands"/> record.
	/// </summary>
	public interface IParserCommands : IParserObjectBase
	{
		IParserObjectBase Name { get; set; }
	}
}
