// Written from its callers: the use of a task's dynamic form (DynamicFormDeclarationAttribute, Task).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	public enum DynamicFormType
	{
		Execution,
		Preview,
		Consult
	}
}
