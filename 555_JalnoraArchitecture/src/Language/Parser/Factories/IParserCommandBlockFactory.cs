using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="CommandBlock"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserCommandBlockFactory
	{
		CommandBlock	CreateCommandBlockData();
		IParserCommandBlock	CreateCommandBlockByData( ObjectBase ob );
		IParserCommandBlock	CreateCommandBlock();
		IParserCommandBlock	CreateCommandBlock( CommandBlock commandblock );
		IParserCommandBlock	CreateCommandBlock( CommandBlock commandblock , IParserObjectBase goParent );
	}
}
