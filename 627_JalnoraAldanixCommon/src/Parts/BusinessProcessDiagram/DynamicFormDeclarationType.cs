// Written from its callers: how a task's dynamic form is declared (DynamicFormDeclarationAttribute, Task).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	public enum DynamicFormDeclarationType
	{
		Fixed,
		DynamicForm,
		RelevantData
	}
}
