using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Number"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserNumberFactory
	{
		Number	CreateNumberData();
		IParserNumber	CreateNumberByData( ObjectBase ob );
		IParserNumber	CreateNumber();
		IParserNumber	CreateNumber( Number number );
		IParserNumber	CreateNumber( Number number , IParserObjectBase goParent );
	}
}
