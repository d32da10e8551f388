// Written from its callers: the use of an application declared by a task (ApplicationDeclarationAttribute; Task's declarations; ApplicationDeclarationAttribute defaults to Execution).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	public enum ApplicationDeclarationType
	{
		Execution,
		Preview,
		Consult
	}
}
