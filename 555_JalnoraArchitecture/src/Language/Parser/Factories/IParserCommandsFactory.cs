using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Commands"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserCommandsFactory
	{
		Commands	CreateCommandsData();
		IParserCommands	CreateCommandsByData( ObjectBase ob );
		IParserCommands	CreateCommands();
		IParserCommands	CreateCommands( Commands commands );
		IParserCommands	CreateCommands( Commands commands , IParserObjectBase goParent );
	}
}
