/*
 * Validates a timer cycle value for a flow event. A value of the exact type declared for
 * PWFTimerCycle must have a non-empty duration in its interval. A value of another type is
 * accepted only if the property's converter can convert from it. Without an event, or in any case
 * not matched, the value is invalid.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Elderen.Iso8601.Definitions;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class TimerEventTimeCycleValidResolver : FlowEventTriggerResolver, IValidResolver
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
                PropDefinition timerCycleProp = flowEvent.GetPropertyDefinition("PWFTimerCycle");
                // Exact type equality, not assignability, so a subclass of the declared type goes
                // to the converter branch.
                if (timerCycleProp.PropertyType.Equals(value.GetType()))
                {
                    CustomTypes.ISO8601Cycle timerCycle = (CustomTypes.ISO8601Cycle)value;

                    // Three interval forms each carry a Duration; an empty one in any of them
                    // makes the cycle invalid. An interval of any other form falls through to
                    // false.
                    if (timerCycle.InnerCycle.Interval is ISO8601IntervalDuration)
                    {
                        return !((ISO8601IntervalDuration)timerCycle.InnerCycle.Interval).Duration.IsEmpty;
                    }
                    else if (timerCycle.InnerCycle.Interval is ISO8601IntervalStartDuration)
                    {
                        return !((ISO8601IntervalStartDuration)timerCycle.InnerCycle.Interval).Duration.IsEmpty;
                    }
                    else if (timerCycle.InnerCycle.Interval is ISO8601IntervalDurationEnd)
                    {
                        return !((ISO8601IntervalDurationEnd)timerCycle.InnerCycle.Interval).Duration.IsEmpty;
                    }
                }
                else if (timerCycleProp.PropertyConverter != null)
                {
                    // Only checks convertibility of the type, not the content of the value.
                    return timerCycleProp.PropertyConverter.CanConvertFrom(value.GetType());
                }
            }

            return false;
        }

        #endregion
    }
}
