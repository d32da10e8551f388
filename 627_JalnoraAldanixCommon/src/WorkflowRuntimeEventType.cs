// Written from its callers: the workflow runtime events that a diagram, task or document handles (WorkflowRuntimeEventHandlerAttribute, BusinessProcessDiagramObject, Activity, 157's AldanixPackage).
namespace Jalnora.Aldanix.Common
{
	public enum WorkflowRuntimeEventType
	{
		ActionPerformed,
		AssignmentChange,
		DataChange,
		Deadline,
		NewInstance,
		PriorityChange,
		ResourceNonAvailable,
		StateChange,
		UnsatisfiedCondition,
		Warning,
		OnActionPerformed,
		OnAssignmentChange,
		OnDataChange,
		OnDeadline,
		OnError,
		OnNewInstance,
		OnPriorityChange,
		OnResourceNonAvailable,
		OnStateChange,
		OnUnsatisfiedCondition,
		OnWarning
	}
}
