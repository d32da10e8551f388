// Written from its callers: the kinds of custom application a diagram element declares (CustomBusinessProcessApplicationAttribute on Activity, Connector, FlowEvent, Gateway, Task).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	public enum CustomBusinessProcessApplicationType
	{
		Batch,
		ConditionEvaluator,
		DateEvaluator,
		NumericEvaluator
	}
}
