using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ElementSimple"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserElementSimpleFactory
	{
		ElementSimple	CreateElementSimpleData();
		IParserElementSimple	CreateElementSimpleByData( ObjectBase ob );
		IParserElementSimple	CreateElementSimple();
		IParserElementSimple	CreateElementSimple( ElementSimple elementsimple );
		IParserElementSimple	CreateElementSimple( ElementSimple elementsimple , IParserObjectBase goParent );
	}
}
