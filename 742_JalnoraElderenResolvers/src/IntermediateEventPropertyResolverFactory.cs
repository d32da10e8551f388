/*
 * Builds the property resolver tables for intermediate events by filling, in the constructor, the
 * keyed collections inherited from ResolverFactoryBase. Each entry maps a property name such as
 * PWFTimerCycle to an object that supplies its value, validity check, visibility rule, default,
 * value list or after-set handling. Basic resolvers are constructed directly. The custom ones are
 * created at run time from assembly-qualified type names through TypeLoader.GetType and
 * Activator.CreateInstance, then cast to the interface their collection expects. Several entries
 * reuse an instance already stored under another key, so those adds must come after the key they
 * read, and a private context resolver reporting PWFTaskType as its single dependency is set last.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Declares no fields of its own; all per-property state lives in the base-class collections,
	/// which are populated once by the constructor.
	/// </summary>
	public sealed class IntermediateEventPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Order matters only where a later line reads an earlier entry back by key; otherwise each
		/// property's entries are independent. Each property name appears at most once in each
		/// collection, so no add here competes with another for the same key.
		/// </summary>
		public IntermediateEventPropertyResolverFactory()
		{
			// ResolversTrigger gets only a basic resolver, with no custom valid, visible or
			// default entry.
			m_BasicResolvers.Add("ResolversTrigger", new IntermediateEventResolversTriggerResolver());
						
#region General (specific for PWF events)
			// PWFTaskName and PWFTaskDsc likewise get only basic resolvers.
			m_BasicResolvers.Add("PWFTaskName", new IntermediateEventPWFTaskNameResolver());
			m_BasicResolvers.Add("PWFTaskDsc", new IntermediateEventPWFTaskDscResolver());

			// PWF Events
			m_CustomValidResolver.Add("PWFEventTrigger", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventTriggerValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventTrigger", new IntermediateEventPWFEventTriggerResolver());
			// Every reflective creation is followed by a direct cast, so an object that does not
			// implement the expected interface raises InvalidCastException and the constructor
			// fails without producing a factory.
			m_CustomVisibleResolver.Add("PWFTaskRoles", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TaskRolesVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// PWFTaskRoles has a custom visibility rule but no validity check, unlike
			// PWFEventTrigger just above it.
			m_BasicResolvers.Add("PWFTaskRoles", new IntermediateEventPWFTaskRolesResolver());
            

			// PWF Event Kinds
			m_CustomDefaultResolver.Add("PWFEventIsThrow", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventIsThrowDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomVisibleResolver.Add("PWFEventIsThrow", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventIsThrowVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// In the event-kind group only PWFEventIsThrow has both a custom default and a custom
			// visibility rule; PWFEventInterrupts and PWFEventErrorCode get visibility rules only.
			m_BasicResolvers.Add("PWFEventIsThrow", new IntermediateEventPWFEventIsThrowResolver());
			m_CustomVisibleResolver.Add("PWFEventInterrupts", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventInterruptsVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventInterrupts", new IntermediateEventPWFEventInterruptsResolver());
			m_CustomVisibleResolver.Add("PWFEventErrorCode", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventErrorCodeVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventErrorCode", new IntermediateEventPWFEventErrorCodeResolver());

			// PWF Event Timer
			m_CustomVisibleResolver.Add("PWFEventTimerDefinition", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimerDefinitionVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// PWFEventTimerDefinition is the only property given an IValuesResolver; no other key
			// in this constructor uses m_CustomValuesResolver.
			m_CustomValuesResolver.Add("PWFEventTimerDefinition", (IValuesResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimerDefinitionValuesResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomDefaultResolver.Add("PWFEventTimerDefinition", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimerDefinitionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventTimerDefinition", new IntermediateEventPWFEventTimerDefinitionResolver());

			// The expression-type and date-expression properties each get their own separately
			// loaded visibility type, unlike the lapse properties below that share a single
			// instance.
			m_CustomVisibleResolver.Add("PWFEventTimerDefinitionExprType", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventDateProcedureVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventTimerDefinitionExprType", new IntermediateEventPWFEventTimerDefinitionExprTypeResolver());
			m_CustomVisibleResolver.Add("PWFEventTimerDateExprApp", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventDateExpressionProcedureVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventTimerDateExprApp", new IntermediateEventPWFEventTimerDateExprAppResolver());
						
			// Date, cycle and duration follow one pattern: the value property gets validity,
			// default and basic resolvers, while its companion Text property gets a default and a
			// visibility rule but no validity check.
			m_CustomValidResolver.Add("PWFTimerDate", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDateValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomDefaultResolver.Add("PWFTimerDate", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDateDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTimerDate", new IntermediateEventPWFTimerDateResolver());
			m_CustomVisibleResolver.Add("PWFTimerDateText", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDateVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomDefaultResolver.Add("PWFTimerDateText", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.UTCDateTimeDescriptionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTimerDateText", new IntermediateEventPWFTimerDateTextResolver());

			m_CustomValidResolver.Add("PWFTimerCycle", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeCycleValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomDefaultResolver.Add("PWFTimerCycle", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeCycleDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTimerCycle", new IntermediateEventPWFTimerCycleResolver());
			m_CustomDefaultResolver.Add("PWFTimerCycleText", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ISO8601CycleDescriptionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomVisibleResolver.Add("PWFTimerCycleText", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeCycleVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTimerCycleText", new IntermediateEventPWFTimerCycleTextResolver());
						
			m_CustomValidResolver.Add("PWFTimerDuration", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDurationValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomDefaultResolver.Add("PWFTimerDuration", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDurationDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTimerDuration", new IntermediateEventPWFTimerDurationResolver());
			m_CustomDefaultResolver.Add("PWFTimerDurationText", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ISO8601PeriodDescriptionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomVisibleResolver.Add("PWFTimerDurationText", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDurationVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTimerDurationText", new IntermediateEventPWFTimerDurationTextResolver());

			// PWFEventTimerType has only visibility and basic entries, with no custom default or
			// validity check.
			m_CustomVisibleResolver.Add("PWFEventTimerType", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTypeVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventTimerType", new IntermediateEventPWFEventTimerTypeResolver());
						
			// The visibility object created here is read back by key for PWFEventCalendar,
			// PWFEventTimeUnit, PWFEventTimerLapseExprType, PWFEventTimerLapseExprRuleTxt and
			// PWFEventTimerLapseExprApp. All six properties are therefore judged by one shared
			// object, and this add must stay ahead of those reads.
			m_CustomVisibleResolver.Add("PWFEventSbmCalendar", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventPropVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventSbmCalendar", new IntermediateEventPWFEventSbmCalendarResolver());			
			// The basic resolver is added before the default and visibility entries for the same
			// key; that order has no effect because each entry goes into a different collection.
			m_BasicResolvers.Add("PWFEventCalendar", new IntermediateEventPWFEventCalendarResolver());
			m_CustomDefaultResolver.Add("PWFEventCalendar", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityCalendarDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// Reads the PWFEventSbmCalendar entry back rather than creating a new object; if this
			// ran before that add, the lookup would find no entry.
			m_CustomVisibleResolver.Add("PWFEventCalendar", m_CustomVisibleResolver["PWFEventSbmCalendar"]);
			
			m_CustomVisibleResolver.Add("PWFEventTimeUnit", m_CustomVisibleResolver["PWFEventSbmCalendar"]);			
			m_BasicResolvers.Add("PWFEventTimeUnit", new IntermediateEventPWFEventTimeUnitResolver());

			m_CustomVisibleResolver.Add("PWFEventTimerLapseExprType", m_CustomVisibleResolver["PWFEventSbmCalendar"]);			
			m_BasicResolvers.Add("PWFEventTimerLapseExprType", new IntermediateEventPWFEventTimerLapseExprTypeResolver());

			// The lapse rule's validity check is loaded from the Jalnora.Aldanix.Parser assembly,
			// as is the conditional rule check further down, while the other custom resolvers come
			// from Jalnora.Aldanix.Common.
			m_CustomValidResolver.Add("PWFEventTimerLapseExprRule", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Parser.Resolvers.Handlers.MathematicalRuleValidResolver, Jalnora.Aldanix.Parser, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventTimerLapseExprRule", new IntermediateEventPWFEventTimerLapseExprRuleResolver());
			m_BasicResolvers.Add("PWFEventTimerLapseExprRuleTxt", new IntermediateEventPWFEventTimerLapseExprRuleTxtResolver());
			m_CustomDefaultResolver.Add("PWFEventTimerLapseExprRuleTxt", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.LapseExpressionRuleDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// The rule text reuses the shared calendar visibility object, so it is judged by the
			// same object as the calendar and lapse properties.
			m_CustomVisibleResolver.Add("PWFEventTimerLapseExprRuleTxt", m_CustomVisibleResolver["PWFEventSbmCalendar"]);
			// This is the only after-set handler created in the constructor; PWFEventCndRuleTxt
			// later reads it back, so both rule-text properties share one handler instance and
			// this line must run first.
			m_AfterSetHandlersResolver.Add("PWFEventTimerLapseExprRuleTxt", (IAfterSetValueHandler)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.Handlers.ResetValueAfterSetHandler, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));

			m_BasicResolvers.Add("PWFEventTimerLapseExprRuleApp", new IntermediateEventPWFEventTimerLapseExprRuleAppResolver());
			m_BasicResolvers.Add("PWFEventTimerLapseExprApp", new IntermediateEventPWFEventTimerLapseExprAppResolver());
			m_CustomVisibleResolver.Add("PWFEventTimerLapseExprApp", m_CustomVisibleResolver["PWFEventSbmCalendar"]);
						
			// A second shared visibility object: PWFEventCndApp and PWFEventCndRuleTxt read it
			// back by key, so all three conditional properties are judged by the same instance and
			// this add must precede theirs.
			m_CustomVisibleResolver.Add("PWFEventCndType", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ConditionalEventPropVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventCndType", new IntermediateEventPWFEventCndTypeResolver());
			m_BasicResolvers.Add("PWFEventCndApp", new IntermediateEventPWFEventCndAppResolver());
			m_CustomVisibleResolver.Add("PWFEventCndApp", m_CustomVisibleResolver["PWFEventCndType"]);
			// PWFEventCndRule gets a validity check but no default or visibility entry, whereas
			// PWFEventCndRuleTxt gets a default, a visibility rule and an after-set handler.
			m_CustomValidResolver.Add("PWFEventCndRule", (IValidResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Parser.Resolvers.Handlers.ConditionalRuleValidResolver, Jalnora.Aldanix.Parser, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventCndRule", new IntermediateEventPWFEventCndRuleResolver());
			m_BasicResolvers.Add("PWFEventCndRuleTxt", new IntermediateEventPWFEventCndRuleTxtResolver());
			m_CustomDefaultResolver.Add("PWFEventCndRuleTxt", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ConditionEventRuleDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomVisibleResolver.Add("PWFEventCndRuleTxt", m_CustomVisibleResolver["PWFEventCndType"]);
			// Reuses the handler stored under PWFEventTimerLapseExprRuleTxt rather than creating
			// another one.
			m_AfterSetHandlersResolver.Add("PWFEventCndRuleTxt", m_AfterSetHandlersResolver["PWFEventTimerLapseExprRuleTxt"]);
			
			// PWFEventActivityToCom has its own visibility type and closes the PWF group.
			m_CustomVisibleResolver.Add("PWFEventActivityToCom", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventActivityToCompensateVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventActivityToCom", new IntermediateEventPWFEventActivityToComResolver());
#endregion


			// Assigned after all resolvers are registered; each factory instance creates its own
			// context resolver rather than sharing one.
			m_ContextResolver = new UseCaseDiagramNodeContextResolver();
		}

		/// <summary>
		/// Nested context resolver whose only override reports the properties it depends on; all
		/// other behaviour comes from ContextResolverBase.
		/// </summary>
		private class UseCaseDiagramNodeContextResolver : Jalnora.Elderen.Common.Resolvers.ContextResolverBase
		{
			/// <summary>
			/// Returns the same array object on every call rather than a copy, so a caller that
			/// writes into it changes what later calls see.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
			/// <summary>
			/// Holds exactly one name, PWFTaskType, which is not among the properties this factory
			/// registers resolvers for.
			/// </summary>
			private readonly string[] m_Dependencies = new string[] { "PWFTaskType" };
		}
	}
}
