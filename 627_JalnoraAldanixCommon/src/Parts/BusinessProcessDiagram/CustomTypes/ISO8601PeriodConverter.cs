// Written from its callers: ISO8601Period names it as its converter; an ISO8601Period is a rule declaration whose
// source is an ISO 8601 duration, converted as the other rule declarations are (RuleDeclarationConverter).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	public class ISO8601PeriodConverter : RuleDeclarationConverter<ISO8601Period>
	{
	}
}
