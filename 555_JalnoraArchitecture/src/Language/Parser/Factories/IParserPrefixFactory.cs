using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Prefix"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserPrefixFactory
	{
		Prefix	CreatePrefixData();
		IParserPrefix	CreatePrefixByData( ObjectBase ob );
		IParserPrefix	CreatePrefix();
		IParserPrefix	CreatePrefix( Prefix prefix );
		IParserPrefix	CreatePrefix( Prefix prefix , IParserObjectBase goParent );
	}
}
