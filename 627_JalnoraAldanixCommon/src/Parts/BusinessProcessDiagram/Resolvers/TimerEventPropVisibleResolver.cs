/*
 * Shows the property only on timer events whose timer definition is Compatible, which makes it the
 * counterpart of the date procedure resolver. Unlike the TimerEventTimerDefinitionVisibleResolver
 * family, it does not restrict the event to start or intermediate events.
 */
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class TimerEventPropVisibleResolver : FlowEventTriggerResolver, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            FlowEvent flowEvent = GetEvent(properties);
            return flowEvent != null && flowEvent.Trigger == FlowEventTrigger.Timer && flowEvent.GetPropertyValue<string>("PWFEventTimerDefinition") == TimerEventTimerDefinitionValuesResolver.Compatible;
        }

        /// <summary>
        /// Lists the trigger, the resolver trigger and the timer definition, so all three cause
        /// recomputation.
        /// </summary>
        private readonly string[] m_Dependencies = 
            {
                "PWFEventTrigger", 
                "ResolversTrigger",
                "PWFEventTimerDefinition"
            };

        public string[] GetDependencies()
        {
            return m_Dependencies;
        }

        #endregion
    }
}
