/*
 * Narrows the base timer definition visibility to timer events whose timer definition is anything
 * other than Compatible, regardless of expression type. It depends only on
 * PWFEventTimerDefinition, since its own list replaces the base one.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class TimerEventDateProcedureVisibleResolver : TimerEventTimerDefinitionVisibleResolver, IVisibleResolver
    {
        public override bool IsVisible(IPropertyBag properties)
        {
            if (base.IsVisible(properties))
            {
                BusinessProcessDiagram.FlowEvent flowEvent = GetEvent(properties);
                if (flowEvent != null 
                    && flowEvent.Trigger == BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Timer
                          && flowEvent.GetPropertyValue<string>("PWFEventTimerDefinition") != TimerEventTimerDefinitionValuesResolver.Compatible)
                { 
                    return true;
                }
            }

            return false;
        }

        private readonly string[] m_Dependencies = { "PWFEventTimerDefinition" };

        public override string[] GetDependencies()
        {
            return m_Dependencies;
        }
    }
}
