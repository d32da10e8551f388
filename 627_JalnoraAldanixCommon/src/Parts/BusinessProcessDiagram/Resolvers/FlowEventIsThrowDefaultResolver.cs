// Written from its callers: 742's resolver factories create it by name ("FlowEventIsThrowDefaultResolver, Jalnora.Aldanix.Common") for PWFEventIsThrow.
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// End events throw their result; start and intermediate events catch by default.
	/// </summary>
	public class FlowEventIsThrowDefaultResolver : FlowEventTriggerResolver, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = GetEvent(properties) is EndEvent;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
