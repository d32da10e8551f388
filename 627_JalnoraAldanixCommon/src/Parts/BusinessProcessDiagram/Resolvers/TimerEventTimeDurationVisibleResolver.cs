/*
 * Shows the duration property only on start or intermediate timer events whose timer definition is
 * Duration and whose expression type is R.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class TimerEventTimeDurationVisibleResolver : TimerEventTimerDefinitionVisibleResolver, IVisibleResolver
    {
        public override bool IsVisible(IPropertyBag properties)
        {
            if (base.IsVisible(properties))
            {
                BusinessProcessDiagram.FlowEvent flowEvent = GetEvent(properties);
                if (flowEvent != null
                    && flowEvent.Trigger == BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Timer
                        && flowEvent.GetPropertyValue<string>("PWFEventTimerDefinition") == TimerEventTimerDefinitionValuesResolver.Duration
                        && flowEvent.GetPropertyValue<string>("PWFEventTimerDefinitionExprType") == "R")
                {
                    return true;
                }
            }
            return false;
        }
        private readonly string[] m_Dependencies = { "PWFEventTimerDefinition", 
                                                       "PWFEventTimerDefinitionExprType" };
        public override string[] GetDependencies()
        {
            return m_Dependencies;
        }
    }
}
