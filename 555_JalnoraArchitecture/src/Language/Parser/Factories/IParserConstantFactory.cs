using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Constant"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserConstantFactory
	{
		Constant	CreateConstantData();
		IParserConstant	CreateConstantByData( ObjectBase ob );
		IParserConstant	CreateConstant();
		IParserConstant	CreateConstant( Constant constant );
		IParserConstant	CreateConstant( Constant constant , IParserObjectBase goParent );
	}
}
