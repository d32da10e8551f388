/*
 * Builds the property definitions for a start event node inside a property collection. Accept
 * first installs a context resolver from a shared static factory. It then appends one
 * PropDefinition per property in a fixed sequence. Every definition goes through the same steps:
 * name and type given as strings, display text, converter and category, an attribute list,
 * resolvers bound through SetResolvers with owner "StartEvent" and its own property name, then the
 * attributes copied in and the definition added. Several values are split into a typed source
 * property and a text property whose RefProp flag names that source. Both static fields are shared
 * by every instance and every call.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.ComponentModel;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class StartEventDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Shared by all instances of this loader. Accept takes the collection's context resolver
        /// from it and also passes it to every SetResolvers call, so swapping this factory changes
        /// how each start event property is resolved.
        /// </summary>
        static private IResolverFactory_v2 m_factory = new StartEventPropertyResolverFactory();
        /// <summary>
        /// Never assigned anywhere in this class, so every SetResolvers call below receives null as
        /// its parent resolver argument.
        /// </summary>
        static private IParentResolver m_parentResolver = null;

        /// <summary>
        /// Each call builds fresh PropDefinition objects and appends them to properties in the
        /// order of the Add calls below. Nothing here checks what the collection already holds
        /// before adding, so the caller decides whether Accept runs once per collection.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
            // Set before any definition is added, so the collection-level context resolver and the
            // per-property resolvers all come from the same shared factory instance.
            properties.ContextResolver = m_factory.GetContextResolver();
            PropDefinition proStartEventDefinition;

            // Both the property name and its type are plain strings. This boolean gets no
            // DefaultValue here, unlike the later booleans Is throw and Interrupts activity, which
            // set explicit defaults.
            proStartEventDefinition = new PropDefinition("ResolversTrigger", "System.Boolean");
            proStartEventDefinition.DisplayName = "ResolversTrigger";
            proStartEventDefinition.Description = "ResolversTrigger";
            // The converter is named by an assembly-qualified string rather than a Type, so the
            // text must match the framework type exactly. The same string is repeated for each
            // boolean property below, and a StringConverter string is used for the plain text
            // ones.
            proStartEventDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // Set only on this definition in the whole method, and as the string "false" rather
            // than a boolean value.
            proStartEventDefinition.ShouldSerializeType = "false";
            // The verbatim string keeps the leading backslash literal. The categories used in this
            // method are \FlowElement for this trigger, \FlowNode for name and description, and
            // \Event for everything else.
            proStartEventDefinition.Category = @"\FlowElement";
            // Filled before Attributes is assigned. For most properties nothing is added, so
            // ToArray below yields a zero-length array rather than null.
            List<System.Attribute> propertyAttributes = new List<System.Attribute>();
            // The second argument repeats the PropDefinition name given in the constructor. If a
            // property is renamed, both strings in its block must change together, and any RefProp
            // flag that names it must change too.
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "ResolversTrigger", m_parentResolver, m_factory);
            // ToArray copies the list as it is at this moment, so an attribute added to the list
            // after this line would not reach the definition.
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFTaskName", "System.String");
            proStartEventDefinition.DisplayName = "Name";
            proStartEventDefinition.Description = "Name";
            proStartEventDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            proStartEventDefinition.Category = @"\FlowNode";
            // Name and description both start as empty strings rather than null.
            proStartEventDefinition.DefaultValue = "";
            propertyAttributes = new List<System.Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFTaskName", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFTaskDsc", "System.String");
            proStartEventDefinition.DisplayName = "Description";
            proStartEventDefinition.Description = "Description";
            proStartEventDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            proStartEventDefinition.Category = @"\FlowNode";
            proStartEventDefinition.DefaultValue = "";
            propertyAttributes = new List<System.Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFTaskDsc", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            // Custom types from another assembly are named with a public key token. This property
            // and the other custom or reference types get an empty converter name, while the
            // framework and StandardValuesConverter types get a full converter string.
            proStartEventDefinition = new PropDefinition("PWFEventTrigger", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Trigger";
            proStartEventDefinition.Description = "Trigger";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<System.Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventTrigger", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFTaskRoles", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Roles";
            proStartEventDefinition.Description = "Roles";
            // This is the only definition in the method with an EditorTypeName. As a UI type
            // editor, it supplies the editing interface for the role list in place of plain text
            // entry.
            proStartEventDefinition.EditorTypeName = "Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.RolesListUITypeEditor, Jalnora.Aldanix.UI.BPMNEditor, PublicKeyToken=6f5bf81c27b6b8aa";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<System.Attribute>();
            // The attribute is built from a text description handed to CustomAttributeFactory, and
            // it travels with the definition through Attributes. The concatenated suffix names the
            // assembly that holds the attribute type. Its AllowedType value differs from the one
            // on the calendar reference and from the one shared by the three procedure references.
            propertyAttributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=3E62F22C-A0DB-476e-915B-9F06DDE83F4D, UseDesignModel=true)" +
                                  ",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFTaskRoles", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFEventIsThrow", "System.Boolean");
            proStartEventDefinition.DisplayName = "Is throw";
            proStartEventDefinition.Description = "Is throw";
            proStartEventDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            proStartEventDefinition.Category = @"\Event";
            // Defaults to false, while Interrupts activity below defaults to true. These are boxed
            // booleans, not the strings that other defaults use.
            proStartEventDefinition.DefaultValue = false;
            propertyAttributes = new List<System.Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventIsThrow", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFEventInterrupts", "System.Boolean");
            proStartEventDefinition.DisplayName = "Interrupts activity";
            proStartEventDefinition.Description = "Interrupts activity";
            proStartEventDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            proStartEventDefinition.Category = @"\Event";
            // This is the only boolean in the method whose default is true.
            proStartEventDefinition.DefaultValue = true;
            propertyAttributes = new List<System.Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventInterrupts", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            // No DefaultValue is set for the error code, unlike the name and description strings,
            // which default to "".
            proStartEventDefinition = new PropDefinition("PWFEventErrorCode", "System.String");
            proStartEventDefinition.DisplayName = "Error code";
            proStartEventDefinition.Description = "Error code";
            proStartEventDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<System.Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventErrorCode", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFEventTimerDefinition", "System.String");
            proStartEventDefinition.DisplayName = "Timer definition";
            proStartEventDefinition.Description = "Specifies the type of time expression used to determine when the timer event is triggered";
            // The string properties that use this StandardValuesConverter are timer definition,
            // timer expression type, timer usage, time unit, lapse expression type and condition
            // type. The name carries an explicit assembly version, which the custom type names in
            // this method do not.
            proStartEventDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventTimerDefinition", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFEventTimerDefinitionExprType", "System.String");
            proStartEventDefinition.DisplayName = "Timer expression type";
            proStartEventDefinition.Description = "Selects whether the timer expression is a rule or a procedure";
            proStartEventDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            proStartEventDefinition.Category = @"\Event";
            // This same "R" default is also used for the lapse expression type and the condition
            // type below. Timer definition itself has no default.
            proStartEventDefinition.DefaultValue = "R";
            propertyAttributes = new List<Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventTimerDefinitionExprType", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            // This reference property is limited by the settings attribute added a few lines down.
            // The same AllowedType value is used again for the lapse expression procedure and the
            // condition procedure.
            proStartEventDefinition = new PropDefinition("PWFEventTimerDateExprApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Date expression procedure";
            proStartEventDefinition.Description = "A procedure that returns the date and time of next execution";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<Attribute>();
            propertyAttributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true)" +
                                  ",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventTimerDateExprApp", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            // Timer
            // 1) Date
            proStartEventDefinition = new PropDefinition("PWFTimerDate", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.UTCDateTime, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Timer date src";
            proStartEventDefinition.Description = "Timer date src";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<System.Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFTimerDate", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFTimerDateText", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.UTCDateTimeText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Timer date";
            proStartEventDefinition.Description = "Specifies the date and time in which the event must be triggered";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<Attribute>();
            // The RefProp flag value must name the source property exactly, here PWFTimerDate
            // defined just above. If either name changes alone, the flag value no longer matches
            // any definition name.
            proStartEventDefinition.AddFlag("RefProp", "PWFTimerDate");
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFTimerDateText", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            // 2) Cycle
            proStartEventDefinition = new PropDefinition("PWFTimerCycle", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601Cycle, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Timer cycle src";
            proStartEventDefinition.Description = "Timer cycle src";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<System.Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFTimerCycle", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFTimerCycleText", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601CycleText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Timer cycle";
            proStartEventDefinition.Description = "Specifies a number of repetitions and a time interval, defined by a duration and a start or end date of the repetitions";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<Attribute>();
            // Must match the name of the cycle source definition just above, character for
            // character.
            proStartEventDefinition.AddFlag("RefProp", "PWFTimerCycle");
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFTimerCycleText", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            // 3) Duration
            proStartEventDefinition = new PropDefinition("PWFTimerDuration", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601Period, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Timer duration src";
            proStartEventDefinition.Description = "Timer duration src";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<System.Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFTimerDuration", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFTimerDurationText", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ISO8601PeriodText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Timer duration";
            proStartEventDefinition.Description = "Specifies the time interval since the execution flow reaches the event until such event is triggered";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<Attribute>();
            // Must match the name of the duration source definition just above, character for
            // character.
            proStartEventDefinition.AddFlag("RefProp", "PWFTimerDuration");
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFTimerDurationText", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFEventTimerType", "System.String");
            proStartEventDefinition.DisplayName = "Timer usage";
            proStartEventDefinition.Description = "Timer usage";
            proStartEventDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            proStartEventDefinition.Category = @"\Event";
            // The default timer usage is the string "D". Like the other string defaults here, it
            // is stored as given, with no check against the converter's values in this method.
            proStartEventDefinition.DefaultValue = "D";
            propertyAttributes = new List<Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventTimerType", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            // Submit to calendar defaults to false. The calendar reference itself follows as a
            // separate definition with no default.
            proStartEventDefinition = new PropDefinition("PWFEventSbmCalendar", "System.Boolean");
            proStartEventDefinition.DisplayName = "Submit to calendar";
            proStartEventDefinition.Description = "Submit to calendar";
            proStartEventDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            proStartEventDefinition.Category = @"\Event";
            proStartEventDefinition.DefaultValue = false;
            propertyAttributes = new List<System.Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventSbmCalendar", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFEventCalendar", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Calendar";
            proStartEventDefinition.Description = "Calendar";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<System.Attribute>();
            // The calendar reference uses its own AllowedType value, which differs from the ones
            // on the roles list and on the procedure references.
            propertyAttributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C958E293-099C-47fb-A32A-E6CA419B13B9, UseDesignModel=true)" +
                                  ",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventCalendar", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFEventTimeUnit", "System.String");
            proStartEventDefinition.DisplayName = "Time unit";
            proStartEventDefinition.Description = "Time unit";
            proStartEventDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            proStartEventDefinition.Category = @"\Event";
            // The default time unit is the string "M".
            proStartEventDefinition.DefaultValue = "M";
            propertyAttributes = new List<System.Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventTimeUnit", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFEventTimerLapseExprType", "System.String");
            proStartEventDefinition.DisplayName = "Lapse expression type";
            proStartEventDefinition.Description = "Lapse expression type";
            proStartEventDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            proStartEventDefinition.Category = @"\Event";
            proStartEventDefinition.DefaultValue = "R";
            propertyAttributes = new List<Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventTimerLapseExprType", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            // Timer lapse
            proStartEventDefinition = new PropDefinition("PWFEventTimerLapseExprRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.MathRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Lapse expression rule src";
            proStartEventDefinition.Description = "Lapse expression rule src";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventTimerLapseExprRule", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFEventTimerLapseExprRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.MathRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Lapse expression rule";
            proStartEventDefinition.Description = "Lapse expression rule";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            proStartEventDefinition.DefaultValue = "";
            propertyAttributes = new List<Attribute>();
            // The Export and Import flags are set to "false" only on the two rule text
            // definitions, this one and the condition rule text. Their source properties carry no
            // such flags.
            proStartEventDefinition.AddFlag("Export", "false");
            proStartEventDefinition.AddFlag("Import", "false");
            // Must name the lapse rule source defined just above.
            proStartEventDefinition.AddFlag("RefProp", "PWFEventTimerLapseExprRule");
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventTimerLapseExprRuleTxt", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            // No settings attribute is attached to this reference, unlike the lapse expression
            // procedure that follows, so its Attributes array is empty.
            proStartEventDefinition = new PropDefinition("PWFEventTimerLapseExprRuleApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Auto-generated lapse expression rule procedure";
            proStartEventDefinition.Description = "Auto-generated lapse expression rule procedure";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventTimerLapseExprRuleApp", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);
            // End timer lapse

            proStartEventDefinition = new PropDefinition("PWFEventTimerLapseExprApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Lapse expression procedure";
            proStartEventDefinition.Description = "Lapse expression procedure";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<System.Attribute>();
            propertyAttributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true)" +
                                  ",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventTimerLapseExprApp", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            // Condition properties are added in this order: the type first, then the procedure
            // reference, then the rule source and its text. The "R" default matches the other two
            // expression-type properties.
            proStartEventDefinition = new PropDefinition("PWFEventCndType", "System.String");
            proStartEventDefinition.DisplayName = "Condition type";
            proStartEventDefinition.Description = "Condition type";
            proStartEventDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            proStartEventDefinition.Category = @"\Event";
            proStartEventDefinition.DefaultValue = "R";
            propertyAttributes = new List<Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventCndType", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            proStartEventDefinition = new PropDefinition("PWFEventCndApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Condition procedure";
            proStartEventDefinition.Description = "Condition procedure";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<Attribute>();
            propertyAttributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true)" +
                                  ",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventCndApp", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            // Condition
            proStartEventDefinition = new PropDefinition("PWFEventCndRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Condition rule src";
            proStartEventDefinition.Description = "Condition rule src";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventCndRule", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);

            // This is the text side of the condition rule. It has Export and Import set to "false"
            // and RefProp set to PWFEventCndRule, mirroring the lapse rule text definition.
            proStartEventDefinition = new PropDefinition("PWFEventCndRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Condition rule";
            proStartEventDefinition.Description = "Condition rule";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            proStartEventDefinition.DefaultValue = "";
            propertyAttributes = new List<Attribute>();
            proStartEventDefinition.AddFlag("Export", "false");
            proStartEventDefinition.AddFlag("Import", "false");
            proStartEventDefinition.AddFlag("RefProp", "PWFEventCndRule");
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventCndRuleTxt", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);
            
            // Activity to compensate
            proStartEventDefinition = new PropDefinition("PWFEventActivityToCom", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityReference, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            proStartEventDefinition.DisplayName = "Activity";
            proStartEventDefinition.Description = "Activity to compensate";
            proStartEventDefinition.ConverterTypeName = "";
            proStartEventDefinition.Category = @"\Event";
            propertyAttributes = new List<Attribute>();
            proStartEventDefinition.Resolvers.SetResolvers("StartEvent", "PWFEventActivityToCom", m_parentResolver, m_factory);
            proStartEventDefinition.Attributes = propertyAttributes.ToArray();
            properties.Add(proStartEventDefinition);
        }
    }
}
