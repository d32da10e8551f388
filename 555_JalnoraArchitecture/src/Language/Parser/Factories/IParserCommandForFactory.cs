using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="CommandFor"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserCommandForFactory
	{
		CommandFor	CreateCommandForData();
		IParserCommandFor	CreateCommandForByData( ObjectBase ob );
		IParserCommandFor	CreateCommandFor();
		IParserCommandFor	CreateCommandFor( CommandFor commandfor );
		IParserCommandFor	CreateCommandFor( CommandFor commandfor , IParserObjectBase goParent );
	}
}
