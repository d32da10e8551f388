using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="CommandUsing"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserCommandUsingFactory
	{
		CommandUsing	CreateCommandUsingData();
		IParserCommandUsing	CreateCommandUsingByData( ObjectBase ob );
		IParserCommandUsing	CreateCommandUsing();
		IParserCommandUsing	CreateCommandUsing( CommandUsing commandusing );
		IParserCommandUsing	CreateCommandUsing( CommandUsing commandusing , IParserObjectBase goParent );
	}
}
