using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="WordWithId"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserWordWithIdFactory
	{
		WordWithId	CreateWordWithIdData();
		IParserWordWithId	CreateWordWithIdByData( ObjectBase ob );
		IParserWordWithId	CreateWordWithId();
		IParserWordWithId	CreateWordWithId( WordWithId wordwithid );
		IParserWordWithId	CreateWordWithId( WordWithId wordwithid , IParserObjectBase goParent );
	}
}
