/*
 * After a value is set on a property, this resets that same property by name in the bag. Reset
 * notifications are ignored.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.Handlers
{
	public class ResetValueAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			properties.ResetProperty(e.Name);
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}
}
