/*
 * Base visibility for timer properties. It is true only for start or intermediate events whose
 * trigger is Timer. The derived date, duration, cycle and procedure resolvers call this first and
 * then add their own conditions, and they override GetDependencies with their own lists.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class TimerEventTimerDefinitionVisibleResolver : FlowEventTriggerResolver, IVisibleResolver
    {
        #region IVisibleResolver Members

        public virtual bool IsVisible(IPropertyBag properties)
        {
            BusinessProcessDiagram.FlowEvent flowEvent = GetEvent(properties);
            if(flowEvent != null)
            {
                if(flowEvent is BusinessProcessDiagram.StartEvent ||
                   flowEvent is BusinessProcessDiagram.IntermediateEvent)
                {
                    // For start and intermediate events, visibility depends only on the trigger;
                    // all other events return false below.
                    return flowEvent.Trigger == BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Timer;
                }
            }
            return false;
        }
        private readonly string[] m_Dependencies = { "PWFEventTrigger",
                                                        "ResolversTrigger"};
        public virtual string[] GetDependencies()
        {
            return m_Dependencies;
        }

        #endregion
    }
}
