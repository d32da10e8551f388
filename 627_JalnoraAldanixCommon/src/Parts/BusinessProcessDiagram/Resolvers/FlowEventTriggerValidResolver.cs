// Written from its callers: 742's resolver factories create it by name ("FlowEventTriggerValidResolver, Jalnora.Aldanix.Common") for PWFEventTrigger.
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The triggers BPMN allows each kind of event: a start event starts on none, a message, a timer, a
	/// condition or a signal; an end event ends with none, a message, an error, a cancel, a compensation, a
	/// signal or a termination; an intermediate event takes any trigger but termination.
	/// </summary>
	public class FlowEventTriggerValidResolver : FlowEventTriggerResolver, IValidResolver
	{
		public bool IsValid(IPropertyBag properties, object value)
		{
			if (!(value is FlowEventTrigger))
				return false;
			FlowEventTrigger trigger = (FlowEventTrigger)value;
			FlowEvent flowEvent = GetEvent(properties);
			if (flowEvent is StartEvent)
				return trigger == FlowEventTrigger.None || trigger == FlowEventTrigger.Message || trigger == FlowEventTrigger.Timer || trigger == FlowEventTrigger.Conditional || trigger == FlowEventTrigger.Signal;
			if (flowEvent is EndEvent)
				return trigger == FlowEventTrigger.None || trigger == FlowEventTrigger.Message || trigger == FlowEventTrigger.Error || trigger == FlowEventTrigger.Cancel || trigger == FlowEventTrigger.Compensate || trigger == FlowEventTrigger.Compensation || trigger == FlowEventTrigger.Signal || trigger == FlowEventTrigger.Terminate;
			return trigger != FlowEventTrigger.Terminate;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
