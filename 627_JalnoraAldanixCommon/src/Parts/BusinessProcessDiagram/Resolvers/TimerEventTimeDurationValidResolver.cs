/*
 * Validates a timer duration value for a flow event. A value of exactly the type declared for
 * PWFTimerDuration is accepted only if its duration is non-empty, so the fresh period from the
 * default resolver would fail if that period is empty. Other types pass only when the property's
 * converter can convert from them.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    class TimerEventTimeDurationValidResolver : FlowEventTriggerResolver, IValidResolver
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
                PropDefinition timerDurationProp = flowEvent.GetPropertyDefinition("PWFTimerDuration");
                if (timerDurationProp.PropertyType.Equals(value.GetType()))
                {
                    ISO8601Period timerDuration = (ISO8601Period)value;
                    return !timerDuration.Duration.IsEmpty;
                }
                else if (timerDurationProp.PropertyConverter != null)
                {
                    return timerDurationProp.PropertyConverter.CanConvertFrom(value.GetType());
                }
            }
            return false;
        }

        #endregion
    }
}
