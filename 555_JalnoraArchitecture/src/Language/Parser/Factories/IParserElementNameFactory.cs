using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ElementName"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserElementNameFactory
	{
		ElementName	CreateElementNameData();
		IParserElementName	CreateElementNameByData( ObjectBase ob );
		IParserElementName	CreateElementName();
		IParserElementName	CreateElementName( ElementName elementname );
		IParserElementName	CreateElementName( ElementName elementname , IParserObjectBase goParent );
	}
}
