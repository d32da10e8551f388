/*
 * Picks the default timer definition from the event kind. A start timer event gets Date; an
 * intermediate timer event gets Duration. Any other trigger or event kind yields no default.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class TimerEventTimerDefinitionDefaultResolver : FlowEventTriggerResolver, IDefaultResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.FlowEvent evt = GetEvent(properties);
            // The event is used without a null check, so the bag is expected to belong to a flow
            // event.
            if(evt.Trigger == CustomTypes.FlowEventTrigger.Timer)
            {
                if (evt is StartEvent)
                {
                    value = TimerEventTimerDefinitionValuesResolver.Date;
                    return true;
                }
                if(evt is IntermediateEvent)
                {
                    value = TimerEventTimerDefinitionValuesResolver.Duration;
                    return true;
                }
            }
            
            value = null;
            return false;
        }
        private string[] m_dependencies = {"PWFEventTrigger"};
        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
