using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Subroutine"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserSubroutineFactory
	{
		Subroutine	CreateSubroutineData();
		IParserSubroutine	CreateSubroutineByData( ObjectBase ob );
		IParserSubroutine	CreateSubroutine();
		IParserSubroutine	CreateSubroutine( Subroutine subroutine );
		IParserSubroutine	CreateSubroutine( Subroutine subroutine , IParserObjectBase goParent );
	}
}
