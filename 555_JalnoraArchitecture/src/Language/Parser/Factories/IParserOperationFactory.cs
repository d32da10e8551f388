using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Operation"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserOperationFactory
	{
		Operation	CreateOperationData();
		IParserOperation	CreateOperationByData( ObjectBase ob );
		IParserOperation	CreateOperation();
		IParserOperation	CreateOperation( Operation operation );
		IParserOperation	CreateOperation( Operation operation , IParserObjectBase goParent );
	}
}
