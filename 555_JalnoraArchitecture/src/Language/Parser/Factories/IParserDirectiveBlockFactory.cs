using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="DirectiveBlock"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserDirectiveBlockFactory
	{
		DirectiveBlock	CreateDirectiveBlockData();
		IParserDirectiveBlock	CreateDirectiveBlockByData( ObjectBase ob );
		IParserDirectiveBlock	CreateDirectiveBlock();
		IParserDirectiveBlock	CreateDirectiveBlock( DirectiveBlock directiveblock );
		IParserDirectiveBlock	CreateDirectiveBlock( DirectiveBlock directiveblock , IParserObjectBase goParent );
	}
}
