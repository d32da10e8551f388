using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Assignment"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserAssignmentFactory
	{
		Assignment	CreateAssignmentData();
		IParserAssignment	CreateAssignmentByData( ObjectBase ob );
		IParserAssignment	CreateAssignment();
		IParserAssignment	CreateAssignment( Assignment assignment );
		IParserAssignment	CreateAssignment( Assignment assignment , IParserObjectBase goParent );
	}
}
