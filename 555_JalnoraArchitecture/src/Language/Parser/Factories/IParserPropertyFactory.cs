using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Property"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserPropertyFactory
	{
		Property	CreatePropertyData();
		IParserProperty	CreatePropertyByData( ObjectBase ob );
		IParserProperty	CreateProperty();
		IParserProperty	CreateProperty( Property property );
		IParserProperty	CreateProperty( Property property , IParserObjectBase goParent );
	}
}
