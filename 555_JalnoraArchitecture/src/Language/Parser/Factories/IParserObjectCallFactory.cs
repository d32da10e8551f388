using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ObjectCall"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserObjectCallFactory
	{
		ObjectCall	CreateObjectCallData();
		IParserObjectCall	CreateObjectCallByData( ObjectBase ob );
		IParserObjectCall	CreateObjectCall();
		IParserObjectCall	CreateObjectCall( ObjectCall objectcall );
		IParserObjectCall	CreateObjectCall( ObjectCall objectcall , IParserObjectBase goParent );
	}
}
