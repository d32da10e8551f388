using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ElementPropertyName"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserElementPropertyNameFactory
	{
		ElementPropertyName	CreateElementPropertyNameData();
		IParserElementPropertyName	CreateElementPropertyNameByData( ObjectBase ob );
		IParserElementPropertyName	CreateElementPropertyName();
		IParserElementPropertyName	CreateElementPropertyName( ElementPropertyName elementpropertyname );
		IParserElementPropertyName	CreateElementPropertyName( ElementPropertyName elementpropertyname , IParserObjectBase goParent );
	}
}
