using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Method"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserMethodFactory
	{
		Method	CreateMethodData();
		IParserMethod	CreateMethodByData( ObjectBase ob );
		IParserMethod	CreateMethod();
		IParserMethod	CreateMethod( Method method );
		IParserMethod	CreateMethod( Method method , IParserObjectBase goParent );
	}
}
