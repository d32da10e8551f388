/*
 * Narrows the base timer definition visibility. The property appears only for timer events whose
 * timer definition is not Compatible and whose expression type is P. The base check must pass
 * first, so the node must be a start or intermediate event.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class TimerEventDateExpressionProcedureVisibleResolver : TimerEventTimerDefinitionVisibleResolver, IVisibleResolver
    {
        public override bool IsVisible(IPropertyBag properties)
        {
            
            if (base.IsVisible(properties))
            {
                BusinessProcessDiagram.FlowEvent flowEvent = GetEvent(properties);
                if (flowEvent != null
                    && flowEvent.Trigger == BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Timer 
                        && flowEvent.GetPropertyValue<string>("PWFEventTimerDefinition") != TimerEventTimerDefinitionValuesResolver.Compatible
                        && flowEvent.GetPropertyValue<string>("PWFEventTimerDefinitionExprType") == "P")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Replaces the base dependency list, so changes to PWFEventTrigger and ResolversTrigger
        /// are not listed here.
        /// </summary>
        private readonly string[] m_Dependencies = { "PWFEventTimerDefinition", 
                                                       "PWFEventTimerDefinitionExprType" 
};

        public override string[] GetDependencies()
        {
            return m_Dependencies;
        }
    }
}
