/*
 * Accept registers the property schema for an intermediate event. It first attaches the static
 * factory's context resolver to the collection, then appends a fixed sequence of definitions: flow
 * element and node basics, trigger and roles, throw and interrupt flags, error code, timer
 * settings, calendar, time unit, lapse and condition expressions, and the activity to compensate.
 * Every definition goes through the same steps: name and type name, display text, converter,
 * category, optional default, a fresh attribute list, optional flags, resolvers bound under
 * "IntermediateEvent" and the property's own name, then the attribute array and Add. Several
 * text-typed properties carry a RefProp flag naming a companion property added just before them.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no per-instance state and builds every definition from constants, so each Accept call
	/// yields definitions with the same content whichever instance runs it.
	/// </summary>
	public sealed class IntermediateEventDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once at type initialization and shared by all loader instances. It supplies the
		/// collection's context resolver and is passed to SetResolvers for every definition.
		/// </summary>
		static IResolverFactory_v2 m_factory = new IntermediateEventPropertyResolverFactory();
		/// <summary>
		/// Nothing in this class assigns this field, so every SetResolvers call below receives null
		/// as the parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Mutates the given collection in place: it sets the context resolver, then adds
		/// definitions in the order written, without removing or checking anything first. A null
		/// collection throws NullReferenceException at the first assignment, before anything is
		/// added.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before the first Add, so the collection already has its context resolver when
			// definitions start arriving.
			properties.ContextResolver = m_factory.GetContextResolver();

			// Both locals are reused by every block below, and each block assigns fresh objects to
			// them before using them.
			PropDefinition pdef;
			List<Attribute> attributes;

			// Type, converter and editor types are given here as strings, so the compiler does not
			// check them; a misspelt name is not caught at build time.
			pdef = new PropDefinition("ResolversTrigger", "System.Boolean");
			pdef.DisplayName = "ResolversTrigger";
			pdef.Description = "ResolversTrigger";
			pdef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Only this definition sets ShouldSerializeType, and it uses the string "false" rather
			// than a boolean.
			pdef.ShouldSerializeType = "false";
			// The C# literal "\\FlowElement" is the text \FlowElement with one leading backslash;
			// the categories \FlowNode and \Event below are written the same way.
			pdef.Category = "\\FlowElement";
			// A new list per block keeps attributes from leaking between definitions. If one list
			// were reused, an attribute added for the roles property would also be copied into
			// every later array.
			attributes = new List<Attribute>();
			// Resolvers are keyed by the fixed owner "IntermediateEvent" plus a name that repeats
			// the constructor's property name. Every block keeps the two names equal, so renaming
			// a property means changing both strings.
			pdef.Resolvers.SetResolvers("IntermediateEvent", "ResolversTrigger", m_parentResolver, m_factory, false);
			// ToArray copies the list as it stands at this point. Here the list is empty, so
			// Attributes gets a zero-length array rather than null.
			pdef.Attributes = attributes.ToArray();
			// Add comes last in every block, so no definition reaches the collection until all of
			// its fields are set.
			properties.Add(pdef);

			pdef = new PropDefinition("PWFTaskName", "System.String");
			pdef.DisplayName = "Name";
			pdef.Description = "Name";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category = "\\FlowNode";
			// The name and description default to an empty string, while some later properties,
			// such as the error code, set no DefaultValue at all.
			pdef.DefaultValue = "";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFTaskName", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("PWFTaskDsc", "System.String");
			pdef.DisplayName = "Description";
			pdef.Description = "Description";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category = "\\FlowNode";
			pdef.DefaultValue = "";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFTaskDsc", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Custom types are named by assembly-qualified strings: type name first, then assembly
			// name and public key token.
			pdef = new PropDefinition("PWFEventTrigger", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Trigger";
			pdef.Description = "Trigger";
			// Custom-typed properties in this method set an empty converter name explicitly rather
			// than leaving the field untouched.
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventTrigger", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The roles value is a reference-list type, and this block adds both an editor and a
			// settings attribute.
			pdef = new PropDefinition("PWFTaskRoles", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Roles";
			pdef.Description = "Roles";
			// This is the only definition that names an editor type; every other block sets only a
			// converter name.
			pdef.EditorTypeName = "Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.RolesListUITypeEditor, Jalnora.Aldanix.UI.BPMNEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			// The settings attribute is described by one string that holds the attribute type, its
			// AllowedType and UseDesignModel arguments, and its assembly.
			// CustomAttributeFactory.Create returns the Attribute that goes into this block's
			// list.
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=3E62F22C-A0DB-476e-915B-9F06DDE83F4D, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFTaskRoles", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("PWFEventIsThrow", "System.Boolean");
			pdef.DisplayName = "Is throw";
			pdef.Description = "Is throw";
			pdef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category = "\\Event";
			// The default is a boxed boolean false, not the string "false", which matches the
			// System.Boolean type passed to the constructor.
			pdef.DefaultValue = false;
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventIsThrow", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("PWFEventInterrupts", "System.Boolean");
			pdef.DisplayName = "Interrupts activity";
			pdef.Description = "Interrupts activity";
			pdef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category = "\\Event";
			// Unlike the throw flag above, this flag defaults to true.
			pdef.DefaultValue = true;
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventInterrupts", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// No DefaultValue is assigned here, so the error code keeps whatever default
			// PropDefinition starts with.
			pdef = new PropDefinition("PWFEventErrorCode", "System.String");
			pdef.DisplayName = "Error code";
			pdef.Description = "Error code";
			pdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventErrorCode", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The string properties that use StandardValuesConverter get no list of allowed values
			// from this method; this block sets only the converter name.
			pdef = new PropDefinition("PWFEventTimerDefinition", "System.String");
			pdef.DisplayName = "Timer definition";
			pdef.Description = "Specifies the type of time expression used to determine when the timer event is triggered";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventTimerDefinition", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("PWFEventTimerDefinitionExprType", "System.String");
			pdef.DisplayName = "Timer expression type";
			pdef.Description = "Selects whether the timer expression is a rule or a procedure";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.Category = "\\Event";
			// The default "R" is the same code that the lapse expression type and condition type
			// properties use below.
			pdef.DefaultValue = "R";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventTimerDefinitionExprType", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// A reference-typed property with no default; its allowed target comes from the
			// settings attribute added below.
			pdef = new PropDefinition("PWFEventTimerDateExprApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Date expression procedure";
			pdef.Description = "A procedure that returns the date and time of next execution";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			// This descriptor string, and so its AllowedType, is identical to those of the lapse
			// expression procedure and the condition procedure. Each is a separate literal, so a
			// change to one does not reach the others.
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventTimerDateExprApp", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Holds the source value for the timer date; the text property that follows points
			// back to it through its RefProp flag.
			pdef = new PropDefinition("PWFTimerDate", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.UTCDateTime, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Timer date src";
			pdef.Description = "Timer date src";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFTimerDate", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The text form of the timer date, typed with its own custom text type rather than
			// System.String.
			pdef = new PropDefinition("PWFTimerDateText", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.UTCDateTimeText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Timer date";
			pdef.Description = "Specifies the date and time in which the event must be triggered";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			// The RefProp value is the exact name of the property added just above, which pairs
			// this text property with its source.
			pdef.AddFlag("RefProp", "PWFTimerDate");
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFTimerDateText", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Source value for the timer cycle; like the timer date, it is added before its text
			// counterpart.
			pdef = new PropDefinition("PWFTimerCycle", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601Cycle, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Timer cycle src";
			pdef.Description = "Timer cycle src";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFTimerCycle", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The text counterpart of the cycle, linked to its source by the flag below.
			pdef = new PropDefinition("PWFTimerCycleText", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601CycleText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Timer cycle";
			pdef.Description = "Specifies a number of repetitions and a time interval, defined by a duration and a start or end date of the repetitions";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			// Points to PWFTimerCycle by name; renaming that property without changing this string
			// would break the pairing.
			pdef.AddFlag("RefProp", "PWFTimerCycle");
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFTimerCycleText", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Source value for the timer duration, typed as a period rather than a cycle or date.
			pdef = new PropDefinition("PWFTimerDuration", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601Period, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Timer duration src";
			pdef.Description = "Timer duration src";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFTimerDuration", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("PWFTimerDurationText", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601PeriodText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Timer duration";
			pdef.Description = "Specifies the time interval since the execution flow reaches the event until such event is triggered";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			// Completes the third source and text pair; none of the three timer text properties
			// sets the Export or Import flags.
			pdef.AddFlag("RefProp", "PWFTimerDuration");
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFTimerDurationText", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The timer usage, which reads its values through StandardValuesConverter.
			pdef = new PropDefinition("PWFEventTimerType", "System.String");
			pdef.DisplayName = "Timer usage";
			pdef.Description = "Timer usage";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.Category = "\\Event";
			// The default here is "D", while the time unit below defaults to "M".
			pdef.DefaultValue = "D";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventTimerType", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// This calendar flag defaults to the boxed boolean false.
			pdef = new PropDefinition("PWFEventSbmCalendar", "System.Boolean");
			pdef.DisplayName = "Submit to calendar";
			pdef.Description = "Submit to calendar";
			pdef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pdef.Category = "\\Event";
			pdef.DefaultValue = false;
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventSbmCalendar", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The calendar reference's settings attribute uses an AllowedType different from the
			// one shared by the procedure references.
			pdef = new PropDefinition("PWFEventCalendar", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Calendar";
			pdef.Description = "Calendar";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			// This attribute is built from the same kind of descriptor string as the roles
			// attribute, with only the AllowedType value changed.
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C958E293-099C-47fb-A32A-E6CA419B13B9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventCalendar", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("PWFEventTimeUnit", "System.String");
			pdef.DisplayName = "Time unit";
			pdef.Description = "Time unit";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.Category = "\\Event";
			// The time unit is a string code whose default is "M".
			pdef.DefaultValue = "M";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventTimeUnit", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("PWFEventTimerLapseExprType", "System.String");
			pdef.DisplayName = "Lapse expression type";
			pdef.Description = "Lapse expression type";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.Category = "\\Event";
			// The lapse expression type also defaults to "R", the same as the timer and condition
			// expression types.
			pdef.DefaultValue = "R";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventTimerLapseExprType", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Source value for the lapse rule, which the text property below references.
			pdef = new PropDefinition("PWFEventTimerLapseExprRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.MathRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Lapse expression rule src";
			pdef.Description = "Lapse expression rule src";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventTimerLapseExprRule", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Only the two rule-text properties also set an empty-string default alongside their
			// RefProp link.
			pdef = new PropDefinition("PWFEventTimerLapseExprRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.MathRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Lapse expression rule";
			pdef.Description = "Lapse expression rule";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			pdef.DefaultValue = "";
			attributes = new List<Attribute>();
			// Export and Import are both set to "false" only on the two rule-text properties; the
			// timer text properties carry RefProp alone.
			pdef.AddFlag("Export", "false");
			pdef.AddFlag("Import", "false");
			// Names the lapse rule source added just above, keeping the pair linked by exact
			// property name.
			pdef.AddFlag("RefProp", "PWFEventTimerLapseExprRule");
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventTimerLapseExprRuleTxt", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// This procedure reference has no settings attribute, unlike the lapse expression
			// procedure that follows.
			pdef = new PropDefinition("PWFEventTimerLapseExprRuleApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Auto-generated lapse expression rule procedure";
			pdef.Description = "Auto-generated lapse expression rule procedure";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventTimerLapseExprRuleApp", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("PWFEventTimerLapseExprApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Lapse expression procedure";
			pdef.Description = "Lapse expression procedure";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			// The AllowedType descriptor is the same as those of the date expression procedure and
			// the condition procedure.
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventTimerLapseExprApp", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The condition type has the string default "R" and is read through
			// StandardValuesConverter.
			pdef = new PropDefinition("PWFEventCndType", "System.String");
			pdef.DisplayName = "Condition type";
			pdef.Description = "Condition type";
			pdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pdef.Category = "\\Event";
			pdef.DefaultValue = "R";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventCndType", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("PWFEventCndApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Condition procedure";
			pdef.Description = "Condition procedure";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			// The third copy of the shared procedure descriptor, again written as its own literal.
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventCndApp", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// Source value for the condition rule. It is added before its text form, the same
			// order the lapse rule pair uses.
			pdef = new PropDefinition("PWFEventCndRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Condition rule src";
			pdef.Description = "Condition rule src";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventCndRule", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			pdef = new PropDefinition("PWFEventCndRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Condition rule";
			pdef.Description = "Condition rule";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			pdef.DefaultValue = "";
			attributes = new List<Attribute>();
			// These flags mirror those on the lapse rule text: Export and Import are both set to
			// "false".
			pdef.AddFlag("Export", "false");
			pdef.AddFlag("Import", "false");
			// Links the condition rule text to PWFEventCndRule by exact property name.
			pdef.AddFlag("RefProp", "PWFEventCndRule");
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventCndRuleTxt", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);

			// The last definition: a reference to the activity to compensate, with no default,
			// converter or attributes.
			pdef = new PropDefinition("PWFEventActivityToCom", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityReference, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pdef.DisplayName = "Activity";
			pdef.Description = "Activity to compensate";
			pdef.ConverterTypeName = "";
			pdef.Category = "\\Event";
			attributes = new List<Attribute>();
			// Keyed like every other block, by "IntermediateEvent" and this property's own name.
			pdef.Resolvers.SetResolvers("IntermediateEvent", "PWFEventActivityToCom", m_parentResolver, m_factory, false);
			pdef.Attributes = attributes.ToArray();
			properties.Add(pdef);
		}
	}
}
