// Written from its callers: UTCDateTime names it as its converter; a UTCDateTime is a rule declaration whose
// source is an ISO 8601 date and time, converted as the other rule declarations are (RuleDeclarationConverter).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	public class UTCDateTimeConverter : RuleDeclarationConverter<UTCDateTime>
	{
	}
}
