using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ElementGroup"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserElementGroupFactory
	{
		ElementGroup	CreateElementGroupData();
		IParserElementGroup	CreateElementGroupByData( ObjectBase ob );
		IParserElementGroup	CreateElementGroup();
		IParserElementGroup	CreateElementGroup( ElementGroup elementgroup );
		IParserElementGroup	CreateElementGroup( ElementGroup elementgroup , IParserObjectBase goParent );
	}
}
