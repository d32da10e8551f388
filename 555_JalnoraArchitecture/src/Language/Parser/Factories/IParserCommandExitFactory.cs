using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="CommandExit"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserCommandExitFactory
	{
		CommandExit	CreateCommandExitData();
		IParserCommandExit	CreateCommandExitByData( ObjectBase ob );
		IParserCommandExit	CreateCommandExit();
		IParserCommandExit	CreateCommandExit( CommandExit commandexit );
		IParserCommandExit	CreateCommandExit( CommandExit commandexit , IParserObjectBase goParent );
	}
}
