using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ConditionalAssignment"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserConditionalAssignmentFactory
	{
		ConditionalAssignment	CreateConditionalAssignmentData();
		IParserConditionalAssignment	CreateConditionalAssignmentByData( ObjectBase ob );
		IParserConditionalAssignment	CreateConditionalAssignment();
		IParserConditionalAssignment	CreateConditionalAssignment( ConditionalAssignment conditionalassignment );
		IParserConditionalAssignment	CreateConditionalAssignment( ConditionalAssignment conditionalassignment , IParserObjectBase goParent );
	}
}
