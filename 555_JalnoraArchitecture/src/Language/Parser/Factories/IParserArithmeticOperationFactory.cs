using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ArithmeticOperation"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserArithmeticOperationFactory
	{
		ArithmeticOperation	CreateArithmeticOperationData();
		IParserArithmeticOperation	CreateArithmeticOperationByData( ObjectBase ob );
		IParserArithmeticOperation	CreateArithmeticOperation();
		IParserArithmeticOperation	CreateArithmeticOperation( ArithmeticOperation arithmeticoperation );
		IParserArithmeticOperation	CreateArithmeticOperation( ArithmeticOperation arithmeticoperation , IParserObjectBase goParent );
	}
}
