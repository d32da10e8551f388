/*
 * Validates a timer date value for a flow event. A value of exactly the type declared for
 * PWFTimerDate is accepted without inspecting its content. A value of another type passes only if
 * the property's converter can convert from it. Without an event the value is invalid.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class TimerEventTimeDateValidResolver : FlowEventTriggerResolver, IValidResolver
    {
        #region IValidResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            FlowEvent flowEvent = GetEvent(propertyBag);
            if (flowEvent != null)
            {
                PropDefinition timerDateProp = flowEvent.GetPropertyDefinition("PWFTimerDate");
                if (timerDateProp.PropertyType.Equals(value.GetType()))
                {
                    return true;
                }
                else if (timerDateProp.PropertyConverter != null)
                {
                    return timerDateProp.PropertyConverter.CanConvertFrom(value.GetType());
                }
            }
            return false;
        }

        #endregion
    }
}
