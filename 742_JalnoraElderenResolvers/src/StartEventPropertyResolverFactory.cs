/*
 * Fills the resolver tables inherited from ResolverFactoryBase, one entry per property-name key,
 * and then installs a nested context resolver. Each key gets a basic resolver, created directly
 * with new. Some keys also get valid, visible, default, values or after-set handler objects, and
 * these are loaded at run time by assembly-qualified type name through TypeLoader and created with
 * Activator. Several keys share one visible resolver or handler instance by reading back an entry
 * registered earlier. Because of that sharing, the order of the Add calls matters across keys.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Declares nothing but a constructor and a nested context resolver. All of its behaviour lies
	/// in the tables it fills on the base class.
	/// </summary>
	public sealed class StartEventPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Context resolver installed by the constructor. It overrides only GetDependencies and
		/// reports the single key PWFTaskType; that key has no resolver of its own in these tables.
		/// </summary>
		private class UseCaseDiagramNodeContextResolver : ContextResolverBase
		{
            /// <summary>
            /// Held per instance, so each context resolver keeps one array for its whole lifetime.
            /// </summary>
            private string[] m_Dependencies = new string[] { "PWFTaskType" };

            /// <summary>
            /// Returns the field itself rather than a copy, so any caller that writes into the
            /// array changes what later calls see.
            /// </summary>
            public override string[] GetDependencies()
			{
				return this.m_Dependencies;
			}
		}
		/// <summary>
		/// Every key is added at most once per table. Each construction of the factory creates a
		/// fresh instance of every resolver it registers, except where an entry is deliberately
		/// reused.
		/// </summary>
		public StartEventPropertyResolverFactory()
		{
			// ResolversTrigger, PWFTaskName and PWFTaskDsc get only a basic resolver, with no
			// custom valid, visible or default entry.
			base.m_BasicResolvers.Add("ResolversTrigger", new StartEventResolversTriggerResolver());
			base.m_BasicResolvers.Add("PWFTaskName", new StartEventPWFTaskNameResolver());
			base.m_BasicResolvers.Add("PWFTaskDsc", new StartEventPWFTaskDscResolver());
			// Custom resolvers follow one pattern: resolve the type by assembly-qualified name,
			// create it with its parameterless constructor, then cast the result. If the loaded
			// type does not implement the interface in the cast, an InvalidCastException is thrown
			// and the factory constructor fails.
			base.m_CustomValidResolver.Add("PWFEventTrigger", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventTriggerValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFEventTrigger", new StartEventPWFEventTriggerResolver());
			// For a given key, the order of the custom and basic Add calls does not matter because
			// they go into separate tables. Only reads of another key's entry, further down,
			// depend on order.
			base.m_CustomVisibleResolver.Add("PWFTaskRoles", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TaskRolesVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFTaskRoles", new StartEventPWFTaskRolesResolver());
			// PWFEventIsThrow has both a default and a visible resolver in addition to its basic
			// resolver.
			base.m_CustomDefaultResolver.Add("PWFEventIsThrow", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventIsThrowDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_CustomVisibleResolver.Add("PWFEventIsThrow", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventIsThrowVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFEventIsThrow", new StartEventPWFEventIsThrowResolver());
			base.m_CustomVisibleResolver.Add("PWFEventInterrupts", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventInterruptsVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFEventInterrupts", new StartEventPWFEventInterruptsResolver());
			base.m_CustomVisibleResolver.Add("PWFEventErrorCode", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventErrorCodeVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFEventErrorCode", new StartEventPWFEventErrorCodeResolver());
			// Start of the timer group. PWFEventTimerDefinition carries visible, values and
			// default resolvers.
			base.m_CustomVisibleResolver.Add("PWFEventTimerDefinition", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimerDefinitionVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// The only entry placed in m_CustomValuesResolver anywhere in this factory.
			base.m_CustomValuesResolver.Add("PWFEventTimerDefinition", (IValuesResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimerDefinitionValuesResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_CustomDefaultResolver.Add("PWFEventTimerDefinition", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimerDefinitionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFEventTimerDefinition", new StartEventPWFEventTimerDefinitionResolver());
			// The visibility of the definition expression type and of the date expression app is
			// decided by two separate resolver types.
			base.m_CustomVisibleResolver.Add("PWFEventTimerDefinitionExprType", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventDateProcedureVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFEventTimerDefinitionExprType", new StartEventPWFEventTimerDefinitionExprTypeResolver());
			base.m_CustomVisibleResolver.Add("PWFEventTimerDateExprApp", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventDateExpressionProcedureVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFEventTimerDateExprApp", new StartEventPWFEventTimerDateExprAppResolver());
			// Timer date, cycle and duration each come as a pair of keys. The value key holds the
			// valid and default resolvers, while its Text companion holds the default and visible
			// resolvers. For example, PWFTimerDate is validated, but visibility is registered on
			// PWFTimerDateText.
			base.m_CustomValidResolver.Add("PWFTimerDate", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDateValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_CustomDefaultResolver.Add("PWFTimerDate", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDateDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFTimerDate", new StartEventPWFTimerDateResolver());
			// The Text key's default comes from a date-time description resolver, separate from
			// the value key's default.
			base.m_CustomVisibleResolver.Add("PWFTimerDateText", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDateVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_CustomDefaultResolver.Add("PWFTimerDateText", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.UTCDateTimeDescriptionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFTimerDateText", new StartEventPWFTimerDateTextResolver());
			// Same value-and-Text split as the timer date pair, here for the cycle properties.
			base.m_CustomValidResolver.Add("PWFTimerCycle", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeCycleValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_CustomDefaultResolver.Add("PWFTimerCycle", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeCycleDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFTimerCycle", new StartEventPWFTimerCycleResolver());
			base.m_CustomDefaultResolver.Add("PWFTimerCycleText", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ISO8601CycleDescriptionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_CustomVisibleResolver.Add("PWFTimerCycleText", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeCycleVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFTimerCycleText", new StartEventPWFTimerCycleTextResolver());
			// Same split again for the duration properties, with the Text key's default taken from
			// a period description resolver.
			base.m_CustomValidResolver.Add("PWFTimerDuration", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDurationValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_CustomDefaultResolver.Add("PWFTimerDuration", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDurationDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFTimerDuration", new StartEventPWFTimerDurationResolver());
			base.m_CustomDefaultResolver.Add("PWFTimerDurationText", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ISO8601PeriodDescriptionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_CustomVisibleResolver.Add("PWFTimerDurationText", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDurationVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFTimerDurationText", new StartEventPWFTimerDurationTextResolver());
			// PWFEventTimerType has its own visible resolver type and is not tied to the shared
			// calendar instance below.
			base.m_CustomVisibleResolver.Add("PWFEventTimerType", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTypeVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFEventTimerType", new StartEventPWFEventTimerTypeResolver());
			// This visible resolver instance is reused, unchanged, for PWFEventCalendar,
			// PWFEventTimeUnit, PWFEventTimerLapseExprType, PWFEventTimerLapseExprRuleTxt and
			// PWFEventTimerLapseExprApp. That makes six keys in all, so any state it holds is
			// shared across them.
			base.m_CustomVisibleResolver.Add("PWFEventSbmCalendar", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventPropVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFEventSbmCalendar", new StartEventPWFEventSbmCalendarResolver());
			// Here the basic resolver is added before the custom default. This has no effect on
			// the outcome because each goes into its own table.
			base.m_BasicResolvers.Add("PWFEventCalendar", new StartEventPWFEventCalendarResolver());
			base.m_CustomDefaultResolver.Add("PWFEventCalendar", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityCalendarDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// Reads back the entry added for PWFEventSbmCalendar, so that Add must stay above this
			// line. Moving it lower, or renaming its key, breaks this lookup.
			base.m_CustomVisibleResolver.Add("PWFEventCalendar", base.m_CustomVisibleResolver["PWFEventSbmCalendar"]);
			base.m_CustomVisibleResolver.Add("PWFEventTimeUnit", base.m_CustomVisibleResolver["PWFEventSbmCalendar"]);
			base.m_BasicResolvers.Add("PWFEventTimeUnit", new StartEventPWFEventTimeUnitResolver());
			// Another reuse of the shared calendar visible resolver. Each of these reads depends
			// on the same earlier registration.
			base.m_CustomVisibleResolver.Add("PWFEventTimerLapseExprType", base.m_CustomVisibleResolver["PWFEventSbmCalendar"]);
			base.m_BasicResolvers.Add("PWFEventTimerLapseExprType", new StartEventPWFEventTimerLapseExprTypeResolver());
			// Validation for the lapse rule comes from the Jalnora.Aldanix.Parser assembly rather
			// than Jalnora.Aldanix.Common, so building this factory needs both assemblies
			// resolvable.
			base.m_CustomValidResolver.Add("PWFEventTimerLapseExprRule", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Parser.Resolvers.Handlers.MathematicalRuleValidResolver, Jalnora.Aldanix.Parser, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFEventTimerLapseExprRule", new StartEventPWFEventTimerLapseExprRuleResolver());
			base.m_BasicResolvers.Add("PWFEventTimerLapseExprRuleTxt", new StartEventPWFEventTimerLapseExprRuleTxtResolver());
			base.m_CustomDefaultResolver.Add("PWFEventTimerLapseExprRuleTxt", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.LapseExpressionRuleDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_CustomVisibleResolver.Add("PWFEventTimerLapseExprRuleTxt", base.m_CustomVisibleResolver["PWFEventSbmCalendar"]);
			// The after-set handler registered here is the single instance later reused for
			// PWFEventCndRuleTxt. It must therefore be added before that lookup.
			base.m_AfterSetHandlersResolver.Add("PWFEventTimerLapseExprRuleTxt", (IAfterSetValueHandler)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.Handlers.ResetValueAfterSetHandler, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFEventTimerLapseExprRuleApp", new StartEventPWFEventTimerLapseExprRuleAppResolver());
			base.m_BasicResolvers.Add("PWFEventTimerLapseExprApp", new StartEventPWFEventTimerLapseExprAppResolver());
			base.m_CustomVisibleResolver.Add("PWFEventTimerLapseExprApp", base.m_CustomVisibleResolver["PWFEventSbmCalendar"]);
			// Start of the conditional group. This visible resolver is shared by PWFEventCndType,
			// PWFEventCndApp and PWFEventCndRuleTxt.
			base.m_CustomVisibleResolver.Add("PWFEventCndType", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ConditionalEventPropVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFEventCndType", new StartEventPWFEventCndTypeResolver());
			base.m_BasicResolvers.Add("PWFEventCndApp", new StartEventPWFEventCndAppResolver());
			// Reuses the instance registered for PWFEventCndType just above, so this line depends
			// on that Add running first.
			base.m_CustomVisibleResolver.Add("PWFEventCndApp", base.m_CustomVisibleResolver["PWFEventCndType"]);
			// Conditional rule validation is also loaded from the parser assembly, alongside the
			// lapse rule validator.
			base.m_CustomValidResolver.Add("PWFEventCndRule", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Parser.Resolvers.Handlers.ConditionalRuleValidResolver, Jalnora.Aldanix.Parser, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFEventCndRule", new StartEventPWFEventCndRuleResolver());
			base.m_BasicResolvers.Add("PWFEventCndRuleTxt", new StartEventPWFEventCndRuleTxtResolver());
			base.m_CustomDefaultResolver.Add("PWFEventCndRuleTxt", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ConditionEventRuleDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_CustomVisibleResolver.Add("PWFEventCndRuleTxt", base.m_CustomVisibleResolver["PWFEventCndType"]);
			// Both rule-text keys, lapse and condition, point at one handler object. Replacing or
			// removing the PWFEventTimerLapseExprRuleTxt entry therefore affects this key as well.
			base.m_AfterSetHandlersResolver.Add("PWFEventCndRuleTxt", base.m_AfterSetHandlersResolver["PWFEventTimerLapseExprRuleTxt"]);
			// PWFEventActivityToCom has a visible resolver of its own and shares none with other
			// keys.
			base.m_CustomVisibleResolver.Add("PWFEventActivityToCom", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventActivityToCompensateVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			base.m_BasicResolvers.Add("PWFEventActivityToCom", new StartEventPWFEventActivityToComResolver());
			// Set after all table entries. The base class's context resolver field ends up holding
			// the nested type, whose only reported dependency is PWFTaskType.
			base.m_ContextResolver = new StartEventPropertyResolverFactory.UseCaseDiagramNodeContextResolver();
		}
	}
}
