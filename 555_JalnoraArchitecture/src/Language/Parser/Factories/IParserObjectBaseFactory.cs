using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes bare <see cref="ObjectBase"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserObjectBaseFactory
	{
		ObjectBase	CreateObjectBaseData();
		IParserObjectBase	CreateObjectBaseByData( ObjectBase ob );
		IParserObjectBase	CreateObjectBase();
		IParserObjectBase	CreateObjectBase( ObjectBase objectbase );
		IParserObjectBase	CreateObjectBase( ObjectBase objectbase , IParserObjectBase goParent );
	}
}
