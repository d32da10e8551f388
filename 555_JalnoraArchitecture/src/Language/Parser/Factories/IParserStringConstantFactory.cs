using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="StringConstant"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserStringConstantFactory
	{
		StringConstant	CreateStringConstantData();
		IParserStringConstant	CreateStringConstantByData( ObjectBase ob );
		IParserStringConstant	CreateStringConstant();
		IParserStringConstant	CreateStringConstant( StringConstant stringconstant );
		IParserStringConstant	CreateStringConstant( StringConstant stringconstant , IParserObjectBase goParent );
	}
}
