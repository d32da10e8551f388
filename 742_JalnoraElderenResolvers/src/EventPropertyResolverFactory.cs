/*
 * Builds the event property resolver tables by filling keyed lookup tables inherited from
 * ResolverFactoryBase, where each key is an event property name and each table holds one role:
 * basic, valid, visible, default, values or after-set. The whole job runs in the constructor. Each
 * key gets a basic resolver built directly from a type in this assembly, and many keys also get
 * role resolvers created at run time from assembly-qualified names through TypeLoader.GetType and
 * Activator.CreateInstance. Some keys reuse a visible resolver or after-set handler that is
 * already registered, by reading it back from its table, so the order of registration matters. The
 * constructor ends by giving the factory a plain ContextResolverBase.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Keeps no fields of its own; everything it sets up lives in the tables and the context
	/// resolver field that the base class declares, and being sealed, no subclass can add or change
	/// entries.
	/// </summary>
	public sealed class EventPropertyResolverFactory : ResolverFactoryBase
	{
		#region Constructor

        /// <summary>
        /// A key may appear in several role tables at once, so one property can have separate logic
        /// for its value, validity, visibility and default. Every object created by reflection is
        /// cast to the interface of the table it goes into. A loaded type that does not implement
        /// that interface throws InvalidCastException here, and then no factory is built at all.
        /// </summary>
        public EventPropertyResolverFactory()
        {
            // The first three keys get only a basic resolver, with no custom valid, visible,
            // default or values entry, so any of those roles for them comes from whatever the base
            // class does without a table entry.
            m_BasicResolvers.Add("ResolversTrigger", new EventResolversTriggerResolver());
            m_BasicResolvers.Add("PWFTaskName", new EventPWFTaskNameResolver());
            m_BasicResolvers.Add("PWFTaskDsc", new EventPWFTaskDscResolver());
            // The string holds the type's full name, its assembly and a public key token. Every
            // reflected resolver below follows this same pattern, so each one needs that assembly
            // to be loadable when this constructor runs.
            m_CustomValidResolver.Add("PWFEventTrigger", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventTriggerValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFEventTrigger", new EventPWFEventTriggerResolver());
            m_CustomVisibleResolver.Add("PWFTaskRoles", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TaskRolesVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFTaskRoles", new EventPWFTaskRolesResolver());
			
			// PWFEventIsThrow has three entries: a default, a visibility rule and its basic
			// resolver.
			m_CustomDefaultResolver.Add("PWFEventIsThrow", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventIsThrowDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_CustomVisibleResolver.Add("PWFEventIsThrow", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventIsThrowVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFEventIsThrow", new EventPWFEventIsThrowResolver());
            
            // PWFEventInterrupts and PWFEventErrorCode each pair a dedicated visibility rule with
            // a basic resolver and nothing else.
            m_CustomVisibleResolver.Add("PWFEventInterrupts", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventInterruptsVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFEventInterrupts", new EventPWFEventInterruptsResolver());

            m_CustomVisibleResolver.Add("PWFEventErrorCode", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventErrorCodeVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFEventErrorCode", new EventPWFEventErrorCodeResolver());

            // PWFEventTimerDefinition is the only key in this factory that also gets a values
            // resolver. It therefore has four entries: visible, values, default and basic.
            m_CustomVisibleResolver.Add("PWFEventTimerDefinition", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimerDefinitionVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_CustomValuesResolver.Add("PWFEventTimerDefinition", (IValuesResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimerDefinitionValuesResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_CustomDefaultResolver.Add("PWFEventTimerDefinition", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimerDefinitionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFEventTimerDefinition", new EventPWFEventTimerDefinitionResolver());

            // The two timer-expression keys here each get their own visibility resolver instance,
            // unlike the calendar group further down, which shares one.
            m_CustomVisibleResolver.Add("PWFEventTimerDefinitionExprType", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventDateProcedureVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFEventTimerDefinitionExprType", new EventPWFEventTimerDefinitionExprTypeResolver());

            m_CustomVisibleResolver.Add("PWFEventTimerDateExprApp", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventDateExpressionProcedureVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFEventTimerDateExprApp", new EventPWFEventTimerDateExprAppResolver());

            // The three timer kinds follow one pattern. The raw property, here PWFTimerDate and
            // below PWFTimerCycle and PWFTimerDuration, gets a validator and a default but no
            // visibility rule. Its Text companion gets a default taken from a description
            // resolver, plus a visibility rule.
            m_CustomValidResolver.Add("PWFTimerDate", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDateValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_CustomDefaultResolver.Add("PWFTimerDate", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDateDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFTimerDate", new EventPWFTimerDateResolver());

            m_CustomVisibleResolver.Add("PWFTimerDateText", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDateVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            // The date text default comes from a UTC date-time description resolver, while the
            // cycle and duration texts below use ISO 8601 cycle and period description resolvers.
            m_CustomDefaultResolver.Add("PWFTimerDateText", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.UTCDateTimeDescriptionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFTimerDateText", new EventPWFTimerDateTextResolver());

            m_CustomValidResolver.Add("PWFTimerCycle", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeCycleValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_CustomDefaultResolver.Add("PWFTimerCycle", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeCycleDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFTimerCycle", new EventPWFTimerCycleResolver());

			// Here the default is registered before the visible rule, the reverse of the date text
			// above. The keys differ, so this order has no effect.
			m_CustomDefaultResolver.Add("PWFTimerCycleText", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ISO8601CycleDescriptionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_CustomVisibleResolver.Add("PWFTimerCycleText", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeCycleVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFTimerCycleText", new EventPWFTimerCycleTextResolver());

            m_CustomValidResolver.Add("PWFTimerDuration", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDurationValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_CustomDefaultResolver.Add("PWFTimerDuration", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDurationDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFTimerDuration", new EventPWFTimerDurationResolver());

			m_CustomDefaultResolver.Add("PWFTimerDurationText", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ISO8601PeriodDescriptionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomVisibleResolver.Add("PWFTimerDurationText", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDurationVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFTimerDurationText", new EventPWFTimerDurationTextResolver());

            // PWFEventTimerType has its own visibility rule, separate from the shared calendar
            // rule that follows.
            m_CustomVisibleResolver.Add("PWFEventTimerType", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTypeVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFEventTimerType", new EventPWFEventTimerTypeResolver());

            // This visibility resolver instance is stored once and then reused by reference for
            // PWFEventCalendar, PWFEventTimeUnit, PWFEventTimerLapseExprType,
            // PWFEventTimerLapseExprRuleTxt and PWFEventTimerLapseExprApp. One object therefore
            // serves six keys, and any state it keeps is shared among them.
            m_CustomVisibleResolver.Add("PWFEventSbmCalendar", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventPropVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFEventSbmCalendar", new EventPWFEventSbmCalendarResolver());

			m_BasicResolvers.Add("PWFEventCalendar", new EventPWFEventCalendarResolver());
            // The type name is built from two string literals joined with +, and the result is
            // passed to TypeLoader.GetType as one assembly-qualified name.
            m_CustomDefaultResolver.Add("PWFEventCalendar", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityCalendarDefaultResolver, " +
                                                                                      " Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            // Reads back the entry stored for PWFEventSbmCalendar. This line and the later reuses
            // must therefore stay after that registration; moved before it, the lookup would find
            // no entry.
            m_CustomVisibleResolver.Add("PWFEventCalendar", m_CustomVisibleResolver["PWFEventSbmCalendar"]);

            m_CustomVisibleResolver.Add("PWFEventTimeUnit", m_CustomVisibleResolver["PWFEventSbmCalendar"]);
            m_BasicResolvers.Add("PWFEventTimeUnit", new EventPWFEventTimeUnitResolver());

            m_CustomVisibleResolver.Add("PWFEventTimerLapseExprType", m_CustomVisibleResolver["PWFEventSbmCalendar"]);
            m_BasicResolvers.Add("PWFEventTimerLapseExprType", new EventPWFEventTimerLapseExprTypeResolver());

            // This validator, and the one for PWFEventCndRule, is loaded from the
            // Jalnora.Aldanix.Parser assembly rather than Jalnora.Aldanix.Common, so building the
            // factory depends on both assemblies.
            m_CustomValidResolver.Add("PWFEventTimerLapseExprRule", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Parser.Resolvers.Handlers.MathematicalRuleValidResolver, Jalnora.Aldanix.Parser, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFEventTimerLapseExprRule", new EventPWFEventTimerLapseExprRuleResolver());

            // The rule text key is built from four registrations: a basic resolver, a description
            // default, the shared calendar visibility and an after-set handler.
            m_BasicResolvers.Add("PWFEventTimerLapseExprRuleTxt", new EventPWFEventTimerLapseExprRuleTxtResolver());
            m_CustomDefaultResolver.Add("PWFEventTimerLapseExprRuleTxt", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.LapseExpressionRuleDeclarationDescriptionDefaultResolver, " +
                                                                                                   " Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_CustomVisibleResolver.Add("PWFEventTimerLapseExprRuleTxt", m_CustomVisibleResolver["PWFEventSbmCalendar"]);
            // This is the first after-set handler in the factory. Its instance is read back when
            // PWFEventCndRuleTxt is registered, so this line must come before that one.
            m_AfterSetHandlersResolver.Add("PWFEventTimerLapseExprRuleTxt", (IAfterSetValueHandler)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.Handlers.ResetValueAfterSetHandler, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));

            // PWFEventTimerLapseExprRuleApp gets only a basic resolver with no visibility rule.
            // PWFEventTimerLapseExprApp, right after it, shares the calendar visibility instance.
            m_BasicResolvers.Add("PWFEventTimerLapseExprRuleApp", new EventPWFEventTimerLapseExprRuleAppResolver());
            m_BasicResolvers.Add("PWFEventTimerLapseExprApp", new EventPWFEventTimerLapseExprAppResolver());
            m_CustomVisibleResolver.Add("PWFEventTimerLapseExprApp", m_CustomVisibleResolver["PWFEventSbmCalendar"]);

            // The conditional-event keys mirror the lapse-expression group. This visibility
            // instance is shared with PWFEventCndApp and PWFEventCndRuleTxt, the rule gets a
            // validator from the parser assembly, and the rule text gets a description default
            // plus the after-set handler already stored.
            m_CustomVisibleResolver.Add("PWFEventCndType", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ConditionalEventPropVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFEventCndType", new EventPWFEventCndTypeResolver());

            m_BasicResolvers.Add("PWFEventCndApp", new EventPWFEventCndAppResolver());
            // Reuses the PWFEventCndType visibility object, so it has to be registered after that
            // key, just as the calendar reuses follow PWFEventSbmCalendar.
            m_CustomVisibleResolver.Add("PWFEventCndApp", m_CustomVisibleResolver["PWFEventCndType"]);

            m_CustomValidResolver.Add("PWFEventCndRule", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Parser.Resolvers.Handlers.ConditionalRuleValidResolver, Jalnora.Aldanix.Parser, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFEventCndRule", new EventPWFEventCndRuleResolver());

            m_BasicResolvers.Add("PWFEventCndRuleTxt", new EventPWFEventCndRuleTxtResolver());
            m_CustomDefaultResolver.Add("PWFEventCndRuleTxt", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ConditionEventRuleDeclarationDescriptionDefaultResolver, " +
                                                                                        " Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_CustomVisibleResolver.Add("PWFEventCndRuleTxt", m_CustomVisibleResolver["PWFEventCndType"]);
            // Copies the handler reference stored for PWFEventTimerLapseExprRuleTxt, so both rule
            // text keys run one and the same handler object.
            m_AfterSetHandlersResolver.Add("PWFEventCndRuleTxt", m_AfterSetHandlersResolver["PWFEventTimerLapseExprRuleTxt"]);

            // PWFEventActivityToCom is the last key and pairs its own visibility rule with a basic
            // resolver.
            m_CustomVisibleResolver.Add("PWFEventActivityToCom", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventActivityToCompensateVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
            m_BasicResolvers.Add("PWFEventActivityToCom", new EventPWFEventActivityToComResolver());

			// Set after all the tables are filled, using the plain ContextResolverBase rather than
			// an event-specific subclass.
			m_ContextResolver = new ContextResolverBase();	
		}


		#endregion
	}
}
