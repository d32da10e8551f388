using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="AttributeName"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserAttributeNameFactory
	{
		AttributeName	CreateAttributeNameData();
		IParserAttributeName	CreateAttributeNameByData( ObjectBase ob );
		IParserAttributeName	CreateAttributeName();
		IParserAttributeName	CreateAttributeName( AttributeName attributename );
		IParserAttributeName	CreateAttributeName( AttributeName attributename , IParserObjectBase goParent );
	}
}
