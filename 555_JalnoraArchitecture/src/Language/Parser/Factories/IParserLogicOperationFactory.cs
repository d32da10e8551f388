using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="LogicOperation"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserLogicOperationFactory
	{
		LogicOperation	CreateLogicOperationData();
		IParserLogicOperation	CreateLogicOperationByData( ObjectBase ob );
		IParserLogicOperation	CreateLogicOperation();
		IParserLogicOperation	CreateLogicOperation( LogicOperation logicoperation );
		IParserLogicOperation	CreateLogicOperation( LogicOperation logicoperation , IParserObjectBase goParent );
	}
}
