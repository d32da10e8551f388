/*
 * Builds the property-resolver tables for an end event in a process diagram. Three small resolvers
 * in this file cover the condition-rule and compensation properties. The factory constructor fills
 * the dictionaries inherited from its base class: basic, custom visible, default, valid and values
 * resolvers, plus after-set handlers, all keyed by property name. Custom resolvers are created by
 * reflection from assembly-qualified type names. Some properties reuse an instance already stored
 * under another key, so those reads must come after the first registration.
 */
using System;

using Jalnora.Common.Properties;

using Jalnora.Common;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Basic resolver registered for PWFEventCndRule. It reports the property as hidden and
	/// declares no dependencies. The factory pairs it with a custom valid resolver but gives it no
	/// custom visible or default resolver.
	/// </summary>
	internal sealed class EndEventPWFEventCndRuleResolver : EndEventResourceResolverBase, IVisibleResolver
	{
        /// <summary>
        /// Returns false whatever the bag holds, so this resolver on its own never shows the rule
        /// property.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
		{
            return false;
		}
		/// <summary>
		/// Returns null rather than an empty array, so any code reading the dependencies of this
		/// resolver must accept a null list.
		/// </summary>
		public string[] GetDependencies ()
		{
			return null;
		}
	}

	/// <summary>
	/// Basic resolver for the condition-rule text. It supplies an empty default and is shown only
	/// for one condition type.
	/// </summary>
	internal sealed class EndEventPWFEventCndRuleTxtResolver : EndEventResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
        /// <summary>
        /// A static array, so every instance returns this same object. It lists the condition rule
        /// and the condition type. Of these two, only the condition type is read by IsVisible
        /// below.
        /// </summary>
        private  static string[] m_dependencies = new string []{"PWFEventCndRule","PWFEventCndType"};
		/// <summary>
		/// Always sets the value to an empty string and returns true to report that a default was
		/// produced. The factory also registers a custom default resolver under the same property
		/// name.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "" ;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Visibility depends only on TypedCompare returning 0 against "R". For example, a
			// condition type of "R" compares as 0, so the text is visible. Any other stored type
			// gives a nonzero result and hides it.
			if(TypedCompare(propertyBag, "PWFEventCndType","R") != 0)
				return false;

			return true;
		}
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Adds only GetDependencies and implements neither the visible nor the default interface.
	/// Whether PWFEventActivityToCom is shown comes from the custom visible resolver the factory
	/// registers for that property.
	/// </summary>
	internal sealed class EndEventPWFEventActivityToComResolver : EndEventResourceResolverBase
	{
		/// <summary>
		/// Returns null like the condition-rule resolver, meaning no dependency list is given for
		/// this property.
		/// </summary>
		public string[] GetDependencies ()
		{
			return null;
		}
	}

	/// <summary>
	/// Maps each end event property name to its resolvers. Basic resolvers come from this assembly.
	/// Custom visible, default, valid and values resolvers, and after-set handlers, are loaded by
	/// type name from Jalnora.Aldanix.Common or Jalnora.Aldanix.Parser. Each dictionary holds at most
	/// one entry per property; a second Add under the same key throws.
	/// </summary>
	public sealed class EndEventPropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		/// <summary>
		/// Registers resolvers one property at a time. Each property gets one basic resolver from
		/// this assembly, and some also get custom resolvers. A key added twice to the same
		/// dictionary throws, so a given property name appears at most once per dictionary.
		/// </summary>
		public EndEventPropertyResolverFactory()
		{
			m_BasicResolvers.Add( "ResolversTrigger", new EndEventResolversTriggerResolver() );
			m_BasicResolvers.Add( "PWFTaskName", new EndEventPWFTaskNameResolver() );
			m_BasicResolvers.Add( "PWFTaskDsc", new EndEventPWFTaskDscResolver() );
			// Each custom entry follows the same steps. The type is resolved from its
			// assembly-qualified name and created through its parameterless constructor with
			// Activator.CreateInstance. It is then cast to the dictionary's interface. If the
			// loaded type does not implement that interface, the cast throws InvalidCastException
			// and the whole factory constructor fails.
			m_CustomValidResolver.Add("PWFEventTrigger", (IValidResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventTriggerValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventTrigger", new EndEventPWFEventTriggerResolver());
			m_CustomVisibleResolver.Add("PWFTaskRoles", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TaskRolesVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTaskRoles", new EndEventPWFTaskRolesResolver());
			m_CustomDefaultResolver.Add("PWFEventIsThrow", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventIsThrowDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomVisibleResolver.Add("PWFEventIsThrow", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventIsThrowVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventIsThrow", new EndEventPWFEventIsThrowResolver());
			m_CustomVisibleResolver.Add("PWFEventInterrupts", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventInterruptsVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventInterrupts", new EndEventPWFEventInterruptsResolver());
			m_CustomVisibleResolver.Add("PWFEventErrorCode", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventErrorCodeVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventErrorCode", new EndEventPWFEventErrorCodeResolver());
			m_CustomVisibleResolver.Add("PWFEventTimerDefinition", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimerDefinitionVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// PWFEventTimerDefinition is the only property here that gets a values resolver. It
			// also has custom visible and default resolvers, so it uses three custom dictionaries
			// plus the basic one.
			m_CustomValuesResolver.Add("PWFEventTimerDefinition", (IValuesResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimerDefinitionValuesResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomDefaultResolver.Add("PWFEventTimerDefinition", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimerDefinitionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventTimerDefinition", new EndEventPWFEventTimerDefinitionResolver());
			m_CustomVisibleResolver.Add("PWFEventTimerDefinitionExprType", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventDateProcedureVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventTimerDefinitionExprType", new EndEventPWFEventTimerDefinitionExprTypeResolver());
			m_CustomVisibleResolver.Add("PWFEventTimerDateExprApp", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventDateExpressionProcedureVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventTimerDateExprApp", new EndEventPWFEventTimerDateExprAppResolver());
			m_CustomValidResolver.Add("PWFTimerDate", (IValidResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDateValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomDefaultResolver.Add("PWFTimerDate", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDateDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTimerDate", new EndEventPWFTimerDateResolver());
			m_CustomVisibleResolver.Add("PWFTimerDateText", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDateVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomDefaultResolver.Add("PWFTimerDateText", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.UTCDateTimeDescriptionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTimerDateText", new EndEventPWFTimerDateTextResolver());
			m_CustomValidResolver.Add("PWFTimerCycle", (IValidResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeCycleValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomDefaultResolver.Add("PWFTimerCycle", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeCycleDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTimerCycle", new EndEventPWFTimerCycleResolver());
			m_CustomDefaultResolver.Add("PWFTimerCycleText", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ISO8601CycleDescriptionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomVisibleResolver.Add("PWFTimerCycleText", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeCycleVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTimerCycleText", new EndEventPWFTimerCycleTextResolver());
			m_CustomValidResolver.Add("PWFTimerDuration", (IValidResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDurationValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomDefaultResolver.Add("PWFTimerDuration", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDurationDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTimerDuration", new EndEventPWFTimerDurationResolver());
			m_CustomDefaultResolver.Add("PWFTimerDurationText", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ISO8601PeriodDescriptionDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomVisibleResolver.Add("PWFTimerDurationText", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTimeDurationVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFTimerDurationText", new EndEventPWFTimerDurationTextResolver());
			m_CustomVisibleResolver.Add("PWFEventTimerType", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventTypeVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventTimerType", new EndEventPWFEventTimerTypeResolver());
			// This single instance is stored once and later read back under PWFEventSbmCalendar.
			// It then becomes the visible resolver for the calendar, time-unit and
			// lapse-expression properties.
			m_CustomVisibleResolver.Add("PWFEventSbmCalendar", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TimerEventPropVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventSbmCalendar", new EndEventPWFEventSbmCalendarResolver());
			m_BasicResolvers.Add("PWFEventCalendar", new EndEventPWFEventCalendarResolver());
			// The type name is built from two literals joined with +. The result is passed to
			// TypeLoader.GetType the same way as the single-literal names above.
			m_CustomDefaultResolver.Add("PWFEventCalendar", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ActivityCalendarDefaultResolver, " + " Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// This reads the instance stored under PWFEventSbmCalendar, so it and the later reads
			// of that key must stay after that Add. Before the Add, the key is absent and the
			// lookup fails. The same object is shared, not copied.
			m_CustomVisibleResolver.Add("PWFEventCalendar", m_CustomVisibleResolver["PWFEventSbmCalendar"] );
			m_CustomVisibleResolver.Add("PWFEventTimeUnit", m_CustomVisibleResolver["PWFEventSbmCalendar"] );
			m_BasicResolvers.Add("PWFEventTimeUnit", new EndEventPWFEventTimeUnitResolver());
			m_CustomVisibleResolver.Add("PWFEventTimerLapseExprType", m_CustomVisibleResolver["PWFEventSbmCalendar"] );
			m_BasicResolvers.Add("PWFEventTimerLapseExprType", new EndEventPWFEventTimerLapseExprTypeResolver());
			// Unlike most custom resolvers here, this validator is loaded from the parser assembly
			// named in the type string, as is the condition-rule validator further down.
			m_CustomValidResolver.Add("PWFEventTimerLapseExprRule", (IValidResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Parser.Resolvers.Handlers.MathematicalRuleValidResolver, Jalnora.Aldanix.Parser, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventTimerLapseExprRule", new EndEventPWFEventTimerLapseExprRuleResolver());
			m_BasicResolvers.Add("PWFEventTimerLapseExprRuleTxt", new EndEventPWFEventTimerLapseExprRuleTxtResolver());
			// Registers a custom default resolver for the lapse rule text. Its basic resolver was
			// added on the line just above.
			m_CustomDefaultResolver.Add("PWFEventTimerLapseExprRuleTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.LapseExpressionRuleDeclarationDescriptionDefaultResolver, " + " Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomVisibleResolver.Add("PWFEventTimerLapseExprRuleTxt", m_CustomVisibleResolver["PWFEventSbmCalendar"] );
			// This after-set handler is created once and reused below for the condition rule text,
			// so both properties share one handler object.
			m_AfterSetHandlersResolver.Add("PWFEventTimerLapseExprRuleTxt", (IAfterSetValueHandler) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.Handlers.ResetValueAfterSetHandler, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// Gets only a basic resolver, with no custom visible, default or valid entry.
			m_BasicResolvers.Add("PWFEventTimerLapseExprRuleApp", new EndEventPWFEventTimerLapseExprRuleAppResolver());
			m_BasicResolvers.Add("PWFEventTimerLapseExprApp", new EndEventPWFEventTimerLapseExprAppResolver());
			m_CustomVisibleResolver.Add("PWFEventTimerLapseExprApp", m_CustomVisibleResolver["PWFEventSbmCalendar"] );
			// This visible resolver is later shared by PWFEventCndApp and PWFEventCndRuleTxt
			// through an indexer read. That means it must be added before those two lines.
			m_CustomVisibleResolver.Add("PWFEventCndType", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ConditionalEventPropVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventCndType", new EndEventPWFEventCndTypeResolver());
			m_BasicResolvers.Add("PWFEventCndApp", new EndEventPWFEventCndAppResolver());
			m_CustomVisibleResolver.Add("PWFEventCndApp", m_CustomVisibleResolver["PWFEventCndType"] );
			// The condition rule is validated by a type from the parser assembly. Its basic
			// resolver, added next, always reports it hidden.
			m_CustomValidResolver.Add("PWFEventCndRule", (IValidResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Parser.Resolvers.Handlers.ConditionalRuleValidResolver, Jalnora.Aldanix.Parser, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventCndRule", new EndEventPWFEventCndRuleResolver());
			// The rule text has two visibility sources registered: its basic resolver, shown only
			// for type "R", and the shared custom visible resolver added a few lines below.
			m_BasicResolvers.Add("PWFEventCndRuleTxt", new EndEventPWFEventCndRuleTxtResolver());
			m_CustomDefaultResolver.Add("PWFEventCndRuleTxt", (IDefaultResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ConditionEventRuleDeclarationDescriptionDefaultResolver, " + " Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomVisibleResolver.Add("PWFEventCndRuleTxt", m_CustomVisibleResolver["PWFEventCndType"] );
			// Reuses the handler registered for the lapse rule text. This works only because that
			// entry was added earlier in this constructor.
			m_AfterSetHandlersResolver.Add("PWFEventCndRuleTxt", m_AfterSetHandlersResolver["PWFEventTimerLapseExprRuleTxt"] );
			m_CustomVisibleResolver.Add("PWFEventActivityToCom", (IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.FlowEventActivityToCompensateVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFEventActivityToCom", new EndEventPWFEventActivityToComResolver());
			// Set last, after all dictionaries are filled. It is a plain ContextResolverBase
			// instance, with no end-event-specific subclass.
			m_ContextResolver = new Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}
	}
}
