/*
 * Registers the properties of an EndEvent element into a PropDefinitionCollection supplied by the
 * caller. Accept first installs the context resolver obtained from the static factory. It then
 * builds 31 PropDefinition objects in a fixed order, setting each one's name, type name, display
 * text, category, optional default, flags and custom attributes, and passes each to
 * properties.Add. Every definition is wired through SetResolvers with the element name "EndEvent",
 * its own property name and the two static fields that all instances share. Several Text
 * properties name a companion property through a RefProp flag, and each companion is added before
 * the Text property that names it.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Resources;
using Jalnora.Common.Helpers.Reflection;


namespace Jalnora.Elderen.Resolvers 
{
	/// <summary>
	/// Holds no instance state of its own, so every Accept call defines the same property names in
	/// the same order and uses the same static factory and parent resolver.
	/// </summary>
	public sealed class EndEventDefinitionLoader :  Jalnora.Common.Properties.IDefinitionLoader 
	{
		/// <summary>
		/// Adds to properties without clearing it first, so calling Accept twice on one collection
		/// offers each name twice, and its Add decides what happens to the duplicates. A null
		/// properties argument fails at the first statement.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is set on the collection before any definition is added. It
			// comes from the same factory instance that every SetResolvers call below receives.
			properties.ContextResolver = m_factory.GetContextResolver();
	
			// One definition variable and one attribute-list variable are reused for all 31
			// blocks. Each block assigns them fresh objects, so setting fields for the next
			// definition never changes one that has already been passed to Add.
			PropDefinition property127 = null;
			property127 = new PropDefinition("ResolversTrigger", "System.Boolean");
			property127.DisplayName = "ResolversTrigger";
			property127.Description = "ResolversTrigger";
			// Only this definition sets ShouldSerializeType, and it sets it to the string "false"
			// rather than a bool. It is also the only Boolean property here without a
			// DefaultValue.
			property127.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property127.ShouldSerializeType = "false";
			// The escaped backslash makes the runtime category \FlowElement. Only this property
			// uses that category; the next two use \FlowNode and all the rest use \Event.
			property127.Category = "\\FlowElement";
			// For most definitions the list stays empty, but it is still turned into an array, so
			// Attributes receives an empty array rather than null.
			List<System.Attribute> propattributes127 = new List<System.Attribute>();
			// The second argument repeats the name given to the PropDefinition constructor.
			// m_parentResolver is null on every call, and the final argument is false in every
			// block.
			property127.Resolvers.SetResolvers("EndEvent", "ResolversTrigger", m_parentResolver, m_factory, false);
			// ToArray copies the list, so Attributes is assigned only after the list is complete;
			// anything added to propattributes127 afterwards would not reach this definition.
			property127.Attributes = propattributes127.ToArray();
            // Add is the last step of each block, after fields, flags, resolvers and attributes
            // are all in place.
            properties.Add(property127);

            // Name and Description display plain words over the internal names PWFTaskName and
            // PWFTaskDsc, and both default to an empty string.
            property127 = new PropDefinition("PWFTaskName", "System.String");
			property127.DisplayName = "Name";
			property127.Description = "Name";
			property127.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property127.Category = "\\FlowNode";
			property127.DefaultValue = "";
			// A new list in each block keeps attributes from carrying over between definitions. If
			// one list were reused, every definition after Roles would also receive Roles'
			// KBObjectReferenceSettingsAttribute, and so on down the sequence.
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFTaskName", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFTaskDsc", "System.String");
			property127.DisplayName = "Description";
			property127.Description = "Description";
			property127.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property127.Category = "\\FlowNode";
			property127.DefaultValue = "";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFTaskDsc", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            // Custom types are given as assembly-qualified names with a public key token, while
            // System types use full names only. For these custom-typed definitions
            // ConverterTypeName is an empty string and no DefaultValue is set.
            property127 = new PropDefinition("PWFEventTrigger", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Trigger";
			property127.Description = "Trigger";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventTrigger", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFTaskRoles", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Roles";
			property127.Description = "Roles";
			// Roles is the only definition that sets an EditorTypeName, which names a UI type
			// editor for the reference list.
			property127.EditorTypeName = "Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.RolesListUITypeEditor, Jalnora.Aldanix.UI.BPMNEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			// CustomAttributeFactory.Create receives the attribute type, its named arguments and
			// its assembly as one string. This AllowedType value differs from the one used by the
			// procedure references further down.
			propattributes127.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=3E62F22C-A0DB-476e-915B-9F06DDE83F4D, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			property127.Resolvers.SetResolvers("EndEvent", "PWFTaskRoles", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFEventIsThrow", "System.Boolean");
			property127.DisplayName = "Is throw";
			property127.Description = "Is throw";
			property127.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property127.Category = "\\Event";
			// Boolean defaults are bool literals, matching the System.Boolean type name: Is throw
			// starts false and Interrupts activity starts true.
			property127.DefaultValue = false;
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventIsThrow", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFEventInterrupts", "System.Boolean");
			property127.DisplayName = "Interrupts activity";
			property127.Description = "Interrupts activity";
			property127.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property127.Category = "\\Event";
			property127.DefaultValue = true;
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventInterrupts", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            // Error code is a string with no DefaultValue, unlike Name and Description, which
            // default to an empty string.
            property127 = new PropDefinition("PWFEventErrorCode", "System.String");
			property127.DisplayName = "Error code";
			property127.Description = "Error code";
			property127.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventErrorCode", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFEventTimerDefinition", "System.String");
			property127.DisplayName = "Timer definition";
			property127.Description = "Specifies the type of time expression used to determine when the timer event is triggered";
			// Six string properties use StandardValuesConverter: timer definition, timer
			// expression type, timer usage, time unit, lapse expression type and condition type.
			// Of these, only Timer definition has no DefaultValue.
			property127.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventTimerDefinition", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFEventTimerDefinitionExprType", "System.String");
			property127.DisplayName = "Timer expression type";
			property127.Description = "Selects whether the timer expression is a rule or a procedure";
			property127.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property127.Category = "\\Event";
			// All three expression-type selectors (timer expression, lapse expression and
			// condition) default to "R". Timer usage defaults to "D" and Time unit to "M".
			property127.DefaultValue = "R";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventTimerDefinitionExprType", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFEventTimerDateExprApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Date expression procedure";
			property127.Description = "A procedure that returns the date and time of next execution";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			// This AllowedType string is repeated word for word for PWFEventTimerLapseExprApp and
			// PWFEventCndApp, so all three procedure references are configured alike. Changing one
			// copy alone makes them differ.
			propattributes127.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventTimerDateExprApp", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            // PWFTimerDate, PWFTimerCycle and PWFTimerDuration each have a display name ending in
            // "src". Each is added immediately before a Text property that points back to it.
            property127 = new PropDefinition("PWFTimerDate", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.UTCDateTime, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Timer date src";
			property127.Description = "Timer date src";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFTimerDate", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFTimerDateText", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.UTCDateTimeText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Timer date";
			property127.Description = "Specifies the date and time in which the event must be triggered";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			// The RefProp flag names PWFTimerDate, which was added just above. The cycle,
			// duration, lapse-rule and condition-rule Text properties pair the same way, each flag
			// naming a property already in the collection.
			property127.AddFlag("RefProp", "PWFTimerDate");
			property127.Resolvers.SetResolvers("EndEvent", "PWFTimerDateText", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            // The cycle and duration pairs follow the same src-then-Text layout as the date pair,
            // with ISO8601 custom types for both members.
            property127 = new PropDefinition("PWFTimerCycle", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601Cycle, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Timer cycle src";
			property127.Description = "Timer cycle src";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFTimerCycle", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFTimerCycleText", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601CycleText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Timer cycle";
			property127.Description = "Specifies a number of repetitions and a time interval, defined by a duration and a start or end date of the repetitions";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			property127.AddFlag("RefProp", "PWFTimerCycle");
			property127.Resolvers.SetResolvers("EndEvent", "PWFTimerCycleText", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFTimerDuration", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601Period, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Timer duration src";
			property127.Description = "Timer duration src";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFTimerDuration", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFTimerDurationText", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601PeriodText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Timer duration";
			property127.Description = "Specifies the time interval since the execution flow reaches the event until such event is triggered";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			property127.AddFlag("RefProp", "PWFTimerDuration");
			property127.Resolvers.SetResolvers("EndEvent", "PWFTimerDurationText", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            // Timer usage is a plain string with standard values and a default of "D". Nothing in
            // Accept links it to the date, cycle or duration properties.
            property127 = new PropDefinition("PWFEventTimerType", "System.String");
			property127.DisplayName = "Timer usage";
			property127.Description = "Timer usage";
			property127.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property127.Category = "\\Event";
			property127.DefaultValue = "D";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventTimerType", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            // Submit to calendar defaults to false and is added just before the Calendar
            // reference.
            property127 = new PropDefinition("PWFEventSbmCalendar", "System.Boolean");
			property127.DisplayName = "Submit to calendar";
			property127.Description = "Submit to calendar";
			property127.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property127.Category = "\\Event";
			property127.DefaultValue = false;
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventSbmCalendar", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFEventCalendar", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Calendar";
			property127.Description = "Calendar";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			// The Calendar reference carries its own KBObjectReferenceSettingsAttribute, with an
			// AllowedType value used nowhere else in this loader.
			propattributes127.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C958E293-099C-47fb-A32A-E6CA419B13B9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventCalendar", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFEventTimeUnit", "System.String");
			property127.DisplayName = "Time unit";
			property127.Description = "Time unit";
			property127.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property127.Category = "\\Event";
			property127.DefaultValue = "M";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventTimeUnit", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFEventTimerLapseExprType", "System.String");
			property127.DisplayName = "Lapse expression type";
			property127.Description = "Lapse expression type";
			property127.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property127.Category = "\\Event";
			property127.DefaultValue = "R";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventTimerLapseExprType", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            // The lapse rule is stored as a MathRuleDeclaration, while the condition rule below
            // uses ConditionalRuleDeclaration. Each has a Text counterpart of the matching Text
            // type.
            property127 = new PropDefinition("PWFEventTimerLapseExprRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.MathRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Lapse expression rule src";
			property127.Description = "Lapse expression rule src";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventTimerLapseExprRule", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFEventTimerLapseExprRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.MathRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Lapse expression rule";
			property127.Description = "Lapse expression rule";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			property127.DefaultValue = "";
			propattributes127 = new List<System.Attribute>();
			// Export and Import are set to the string "false" only on the two rule Text
			// properties, which are also the only Text properties with an empty-string
			// DefaultValue. Their RefProp partners carry none of these flags.
			property127.AddFlag("Export", "false");
			property127.AddFlag("Import", "false");
			property127.AddFlag("RefProp", "PWFEventTimerLapseExprRule");
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventTimerLapseExprRuleTxt", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            // Unlike PWFEventTimerLapseExprApp just after it, this procedure reference gets no
            // KBObjectReferenceSettingsAttribute, so its attribute array is empty.
            property127 = new PropDefinition("PWFEventTimerLapseExprRuleApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Auto-generated lapse expression rule procedure";
			property127.Description = "Auto-generated lapse expression rule procedure";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventTimerLapseExprRuleApp", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFEventTimerLapseExprApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Lapse expression procedure";
			property127.Description = "Lapse expression procedure";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			propattributes127.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventTimerLapseExprApp", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            // The condition group adds its procedure reference before its rule pair, while the
            // lapse group adds the rule pair first. The collection receives them in exactly this
            // order.
            property127 = new PropDefinition("PWFEventCndType", "System.String");
			property127.DisplayName = "Condition type";
			property127.Description = "Condition type";
			property127.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property127.Category = "\\Event";
			property127.DefaultValue = "R";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventCndType", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFEventCndApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Condition procedure";
			property127.Description = "Condition procedure";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			propattributes127.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventCndApp", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFEventCndRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Condition rule src";
			property127.Description = "Condition rule src";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventCndRule", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            property127 = new PropDefinition("PWFEventCndRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Condition rule";
			property127.Description = "Condition rule";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			property127.DefaultValue = "";
			propattributes127 = new List<System.Attribute>();
			// These flags match the lapse rule Text's set, here with RefProp pointing at
			// PWFEventCndRule, which was added just above.
			property127.AddFlag("Export", "false");
			property127.AddFlag("Import", "false");
			property127.AddFlag("RefProp", "PWFEventCndRule");
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventCndRuleTxt", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

            // Activity is the final definition. Its description differs from its display name, and
            // it has no default.
            property127 = new PropDefinition("PWFEventActivityToCom", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityReference, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property127.DisplayName = "Activity";
			property127.Description = "Activity to compensate";
			property127.ConverterTypeName = "";
			property127.Category = "\\Event";
			propattributes127 = new List<System.Attribute>();
			property127.Resolvers.SetResolvers("EndEvent", "PWFEventActivityToCom", m_parentResolver, m_factory, false);
			property127.Attributes = propattributes127.ToArray();
            properties.Add(property127);

		}

		/// <summary>
		/// Created once at type initialization and shared by all instances. Accept uses it both for
		/// the collection's context resolver and for every SetResolvers call.
		/// </summary>
		static private IResolverFactory_v2 m_factory = new EndEventPropertyResolverFactory();
		/// <summary>
		/// Never assigned in this code, so every SetResolvers call passes null as the parent
		/// resolver.
		/// </summary>
		static private Jalnora.Common.Properties.IParentResolver m_parentResolver = null;

	}
}
