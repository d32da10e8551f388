using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ListObject"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserListObjectFactory
	{
		ListObject	CreateListObjectData();
		IParserListObject	CreateListObjectByData( ObjectBase ob );
		IParserListObject	CreateListObject();
		IParserListObject	CreateListObject( ListObject listobject );
		IParserListObject	CreateListObject( ListObject listobject , IParserObjectBase goParent );
	}
}
