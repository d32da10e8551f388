// Written from its callers: the BPMN event triggers (FlowEvent.Trigger, the timer resolvers, the Version1 serializer, 157's validation; 742's PWFEventTrigger definitions name this type; a new event has None).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	public enum FlowEventTrigger
	{
		None,
		Message,
		Timer,
		Error,
		Cancel,
		Compensate,
		Compensation,
		Conditional,
		Link,
		Signal,
		Terminate,
		IntermediateBoundaryEventAdjunt
	}
}
