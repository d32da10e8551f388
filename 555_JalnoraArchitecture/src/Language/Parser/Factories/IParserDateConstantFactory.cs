using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="DateConstant"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserDateConstantFactory
	{
		DateConstant	CreateDateConstantData();
		IParserDateConstant	CreateDateConstantByData( ObjectBase ob );
		IParserDateConstant	CreateDateConstant();
		IParserDateConstant	CreateDateConstant( DateConstant dateconstant );
		IParserDateConstant	CreateDateConstant( DateConstant dateconstant , IParserObjectBase goParent );
	}
}
