using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Directive"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserDirectiveFactory
	{
		Directive	CreateDirectiveData();
		IParserDirective	CreateDirectiveByData( ObjectBase ob );
		IParserDirective	CreateDirective();
		IParserDirective	CreateDirective( Directive directive );
		IParserDirective	CreateDirective( Directive directive , IParserObjectBase goParent );
	}
}
