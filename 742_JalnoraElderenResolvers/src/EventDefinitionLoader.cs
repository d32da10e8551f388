/*
 * Fills a property definition collection with the 31 definitions that describe an event and binds
 * each one to resolvers from a single shared factory. Accept first sets the collection's context
 * resolver from that factory. It then builds every definition the same way: a name and type,
 * display texts, a converter, a category, an optional default, an attribute array, and a resolver
 * binding under the owner "Event". The first three definitions repeat the flow element and flow
 * node ones, with the same names, types and categories. Five display definitions point to a source
 * definition through a RefProp flag, and each of those sources is added earlier in the same call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state, so every instance behaves the same and every Accept call works
	/// through the same two static fields.
	/// </summary>
	public sealed class EventDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once for the type and shared by every definition this loader builds, across all
		/// Accept calls and all instances.
		/// </summary>
		static IResolverFactory_v2 m_factory = new EventPropertyResolverFactory();

		/// <summary>
		/// Nothing in this class assigns it, so it stays null and every SetResolvers call below
		/// passes null as the parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Adds to properties without clearing it, so anything already in the collection is kept; a
		/// null collection throws a NullReferenceException at the first statement.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set once for the whole collection, before any definition is added. The cast needs
			// the factory object to also implement IResolverFactory; otherwise an
			// InvalidCastException is thrown here.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
			// Both locals are reused by every block, and each block reassigns them before use, so
			// nothing carries over from the previous definition.
			PropDefinition prop;
			List<Attribute> attributes;
			prop = new PropDefinition("ResolversTrigger", "System.Boolean");
			prop.DisplayName = "ResolversTrigger";
			prop.Description = "ResolversTrigger";
			// Types and converters are named by assembly-qualified strings rather than Type
			// objects, so this code itself neither references nor loads those assemblies.
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Only this definition sets ShouldSerializeType, and it sets it to the string "false"
			// rather than a bool.
			prop.ShouldSerializeType = "false";
			// The C# literal "\\FlowElement" holds a single leading backslash.
			prop.Category = "\\FlowElement";
			// A fresh list per definition keeps the attribute arrays apart. Most lists stay empty;
			// only five definitions add an attribute.
			attributes = new List<Attribute>();
			// The owner is always "Event", and the name string matches the PropDefinition name in
			// every block, so renaming a property means changing both strings.
			prop.Resolvers.SetResolvers("Event", "ResolversTrigger", m_parentResolver, m_factory, false);
			// ToArray takes a copy, so an attribute added to the list after this line would not
			// reach the definition.
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// Same name, type, category and empty default as PWFTaskName in
			// FlowNodeDefinitionLoader, but bound under the owner "Event" instead of "FlowNode".
			prop = new PropDefinition("PWFTaskName", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\FlowNode";
			prop.DefaultValue = "";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFTaskName", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// Mirrors PWFTaskDsc in FlowNodeDefinitionLoader in the same way, with the owner
			// "Event".
			prop = new PropDefinition("PWFTaskDsc", "System.String");
			prop.DisplayName = "Description";
			prop.Description = "Description";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\FlowNode";
			prop.DefaultValue = "";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFTaskDsc", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// First definition in the "\Event" category; every definition from here to the end
			// stays in that category.
			prop = new PropDefinition("PWFEventTrigger", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Trigger";
			prop.Description = "Trigger";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventTrigger", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFTaskRoles", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Roles";
			prop.Description = "Roles";
			// The only definition in this file that sets an EditorTypeName.
			prop.EditorTypeName = "Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.RolesListUITypeEditor, Jalnora.Aldanix.UI.BPMNEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			// The attribute is built from a text spec that names the attribute type, its
			// AllowedType and UseDesignModel settings, and its assembly. The verbatim literal
			// keeps the text exactly as written.
			attributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=3E62F22C-A0DB-476e-915B-9F06DDE83F4D, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.Resolvers.SetResolvers("Event", "PWFTaskRoles", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFEventIsThrow", "System.Boolean");
			prop.DisplayName = "Is throw";
			prop.Description = "Is throw";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Event";
			// Boolean defaults are boxed bool values, not strings, so they fit the System.Boolean
			// type named above.
			prop.DefaultValue = false;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventIsThrow", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFEventInterrupts", "System.Boolean");
			prop.DisplayName = "Interrupts activity";
			prop.Description = "Interrupts activity";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Event";
			// Defaults to true, the only boolean definition here that does.
			prop.DefaultValue = true;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventInterrupts", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// Sets no DefaultValue, unlike PWFTaskName; PWFEventTimerDefinition below has none
			// either.
			prop = new PropDefinition("PWFEventErrorCode", "System.String");
			prop.DisplayName = "Error code";
			prop.Description = "Error code";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventErrorCode", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFEventTimerDefinition", "System.String");
			prop.DisplayName = "Timer definition";
			prop.Description = "Specifies the type of time expression used to determine when the timer event is triggered";
			// Six string definitions here use StandardValuesConverter, and none of them lists its
			// values in this file.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventTimerDefinition", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFEventTimerDefinitionExprType", "System.String");
			prop.DisplayName = "Timer expression type";
			prop.Description = "Selects whether the timer expression is a rule or a procedure";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\Event";
			// The default "R" is shared with PWFEventTimerLapseExprType and PWFEventCndType.
			prop.DefaultValue = "R";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventTimerDefinitionExprType", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFEventTimerDateExprApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Date expression procedure";
			prop.Description = "A procedure that returns the date and time of next execution";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			// Uses the same AllowedType setting as PWFEventTimerLapseExprApp and PWFEventCndApp
			// below.
			attributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.Resolvers.SetResolvers("Event", "PWFEventTimerDateExprApp", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// The typed source for PWFTimerDateText. It is added before that text definition,
			// which refers to it by name.
			prop = new PropDefinition("PWFTimerDate", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.UTCDateTime, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Timer date src";
			prop.Description = "Timer date src";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFTimerDate", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// Display counterpart of PWFTimerDate. Its description differs from its display name,
			// unlike the source definition.
			prop = new PropDefinition("PWFTimerDateText", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.UTCDateTimeText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Timer date";
			prop.Description = "Specifies the date and time in which the event must be triggered";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			// The RefProp flag names PWFTimerDate only by string, so renaming that definition
			// means changing this value as well.
			prop.AddFlag("RefProp", "PWFTimerDate");
			prop.Resolvers.SetResolvers("Event", "PWFTimerDateText", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// The cycle pair follows the same source-then-text pattern as the timer date.
			prop = new PropDefinition("PWFTimerCycle", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601Cycle, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Timer cycle src";
			prop.Description = "Timer cycle src";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFTimerCycle", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFTimerCycleText", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601CycleText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Timer cycle";
			prop.Description = "Specifies a number of repetitions and a time interval, defined by a duration and a start or end date of the repetitions";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			// Links back to PWFTimerCycle, added just above.
			prop.AddFlag("RefProp", "PWFTimerCycle");
			prop.Resolvers.SetResolvers("Event", "PWFTimerCycleText", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// The duration pair repeats the pattern a third time.
			prop = new PropDefinition("PWFTimerDuration", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601Period, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Timer duration src";
			prop.Description = "Timer duration src";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFTimerDuration", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFTimerDurationText", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601PeriodText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Timer duration";
			prop.Description = "Specifies the time interval since the execution flow reaches the event until such event is triggered";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			// Links back to PWFTimerDuration, added just above.
			prop.AddFlag("RefProp", "PWFTimerDuration");
			prop.Resolvers.SetResolvers("Event", "PWFTimerDurationText", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// Its default "D" is not used by any other definition here.
			prop = new PropDefinition("PWFEventTimerType", "System.String");
			prop.DisplayName = "Timer usage";
			prop.Description = "Timer usage";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\Event";
			prop.DefaultValue = "D";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventTimerType", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// Defaults to false, like PWFEventIsThrow.
			prop = new PropDefinition("PWFEventSbmCalendar", "System.Boolean");
			prop.DisplayName = "Submit to calendar";
			prop.Description = "Submit to calendar";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Event";
			prop.DefaultValue = false;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventSbmCalendar", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFEventCalendar", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Calendar";
			prop.Description = "Calendar";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			// This reference has its own AllowedType value and does not share the one used by the
			// three procedure references.
			attributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C958E293-099C-47fb-A32A-E6CA419B13B9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.Resolvers.SetResolvers("Event", "PWFEventCalendar", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// Its default "M", like the other StandardValuesConverter defaults, is set as a
			// string.
			prop = new PropDefinition("PWFEventTimeUnit", "System.String");
			prop.DisplayName = "Time unit";
			prop.Description = "Time unit";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\Event";
			prop.DefaultValue = "M";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventTimeUnit", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// First of the lapse group: type, rule source, rule text, generated rule procedure,
			// then procedure reference.
			prop = new PropDefinition("PWFEventTimerLapseExprType", "System.String");
			prop.DisplayName = "Lapse expression type";
			prop.Description = "Lapse expression type";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\Event";
			prop.DefaultValue = "R";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventTimerLapseExprType", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// The rule source that PWFEventTimerLapseExprRuleTxt below points to through RefProp.
			prop = new PropDefinition("PWFEventTimerLapseExprRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.MathRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Lapse expression rule src";
			prop.Description = "Lapse expression rule src";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventTimerLapseExprRule", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFEventTimerLapseExprRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.MathRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Lapse expression rule";
			prop.Description = "Lapse expression rule";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			// Empty-string default, as for the condition rule text further down.
			prop.DefaultValue = "";
			attributes = new List<Attribute>();
			// The two rule text definitions are the only ones flagged Export and Import, and both
			// flag values are the string "false", not bools.
			prop.AddFlag("Export", "false");
			prop.AddFlag("Import", "false");
			// Points to PWFEventTimerLapseExprRule, added just above.
			prop.AddFlag("RefProp", "PWFEventTimerLapseExprRule");
			prop.Resolvers.SetResolvers("Event", "PWFEventTimerLapseExprRuleTxt", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// Unlike PWFEventTimerLapseExprApp below, this reference gets no settings attribute,
			// so its attribute array stays empty.
			prop = new PropDefinition("PWFEventTimerLapseExprRuleApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Auto-generated lapse expression rule procedure";
			prop.Description = "Auto-generated lapse expression rule procedure";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventTimerLapseExprRuleApp", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFEventTimerLapseExprApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Lapse expression procedure";
			prop.Description = "Lapse expression procedure";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			attributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.Resolvers.SetResolvers("Event", "PWFEventTimerLapseExprApp", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// The condition group repeats the lapse layout with default "R", but the procedure
			// reference comes before the rule source and text.
			prop = new PropDefinition("PWFEventCndType", "System.String");
			prop.DisplayName = "Condition type";
			prop.Description = "Condition type";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\Event";
			prop.DefaultValue = "R";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventCndType", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFEventCndApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Condition procedure";
			prop.Description = "Condition procedure";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			// Uses the same AllowedType setting as the other two procedure references.
			attributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.Resolvers.SetResolvers("Event", "PWFEventCndApp", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFEventCndRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Condition rule src";
			prop.Description = "Condition rule src";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventCndRule", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// Gets the same Export, Import and RefProp flags and empty default as the lapse rule
			// text.
			prop = new PropDefinition("PWFEventCndRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Condition rule";
			prop.Description = "Condition rule";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			prop.DefaultValue = "";
			attributes = new List<Attribute>();
			prop.AddFlag("Export", "false");
			prop.AddFlag("Import", "false");
			// Points to PWFEventCndRule, added just above.
			prop.AddFlag("RefProp", "PWFEventCndRule");
			prop.Resolvers.SetResolvers("Event", "PWFEventCndRuleTxt", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// The last definition. Its description differs from its display name, and it carries
			// no attributes or flags.
			prop = new PropDefinition("PWFEventActivityToCom", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityReference, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Activity";
			prop.Description = "Activity to compensate";
			prop.ConverterTypeName = "";
			prop.Category = "\\Event";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Event", "PWFEventActivityToCom", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
		}
	}
}
