using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ElementProperty"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserElementPropertyFactory
	{
		ElementProperty	CreateElementPropertyData();
		IParserElementProperty	CreateElementPropertyByData( ObjectBase ob );
		IParserElementProperty	CreateElementProperty();
		IParserElementProperty	CreateElementProperty( ElementProperty elementproperty );
		IParserElementProperty	CreateElementProperty( ElementProperty elementproperty , IParserObjectBase goParent );
	}
}
