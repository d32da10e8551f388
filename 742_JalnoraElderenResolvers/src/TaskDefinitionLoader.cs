/*
 * Builds the whole set of property definitions for a task element and adds them to a
 * PropDefinitionCollection. Accept is the only entry point. It first installs the collection's
 * context resolver from the shared factory, then runs one fixed-shape block per property in a set
 * order. Each block gives the definition a type name, labels, a converter or editor name, a
 * backslash category path, an optional default, flags, resolvers and attributes, and then adds it.
 * Both static fields are shared by every instance and every call, so the collection and all of its
 * definitions are wired to the same factory object. Several properties come as a declaration and a
 * text counterpart, linked by name through RefProp flags.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Types;
using System.ComponentModel;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed loader with no instance fields. Accept reads only its argument and the two static
	/// fields, so every instance produces identical definitions and any instance can be used.
	/// </summary>
	public sealed class TaskDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Passed as the parent-resolver argument of every SetResolvers call in Accept. No code in
		/// this class assigns it after its initializer, so within this class each of those calls
		/// receives null here.
		/// </summary>
		static IParentResolver m_parentResolver = null;
		/// <summary>
		/// A single factory created during type initialization and shared by all instances and all
		/// calls. It supplies the collection's context resolver in Accept and is also handed to
		/// each definition's SetResolvers, so the context and the per-property resolvers come from
		/// the same object.
		/// </summary>
		static IResolverFactory_v2 m_factory = new TaskPropertyResolverFactory();

		/// <summary>
		/// Fills the given collection with task property definitions in a fixed order and returns
		/// nothing. The argument must not be null: the first statement dereferences it, so null
		/// raises NullReferenceException before any definition is built. Existing contents are not
		/// cleared here. What Add does with a name that is already present is up to
		/// PropDefinitionCollection, so calling this twice on one collection depends on that
		/// behaviour.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Runs before any Add call, so the collection already holds its context resolver when
			// the first definition arrives.
			properties.ContextResolver = m_factory.GetContextResolver();

			// Both locals are reused by every block below. Each block overwrites def with a new
			// PropDefinition and attributes with a new list, so no setting or attribute from one
			// property carries over into the next.
			PropDefinition def = null;
			List<System.Attribute> attributes = null;

			// Every block follows the same steps: construct the definition with a name and a type
			// name, set labels, converter and category, set an optional default, build attributes
			// and flags, attach resolvers, copy in the attributes, and add it. This block is the
			// only one in the method that sets ShouldSerializeType, and it assigns no
			// DefaultValue.
			def = new PropDefinition("ResolversTrigger", "System.Boolean");
			def.DisplayName = "ResolversTrigger";
			def.Description = "ResolversTrigger";
			// Converters are named by assembly-qualified strings rather than Type objects, so a
			// misspelled name still compiles and only fails wherever the string is later resolved.
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        	// Given as the string "false" rather than a bool literal, and only on this definition.
        	def.ShouldSerializeType = "false";
        	// Verbatim literals keep the backslash as written. This category is \FlowElement,
        	// while later blocks use \FlowNode and a \Task prefix extended with further
        	// backslash-separated segments such as \Task\Advanced Properties\Deadline.
        	def.Category = @"\FlowElement";
			// A new list per definition. If the previous list were reused, attributes added for an
			// earlier property would also appear in this one's array.
			attributes = new List<System.Attribute>();
			// The element kind is always "Task", and the second argument repeats the constructor
			// name, so for this block the call receives ("Task", "ResolversTrigger", null, the
			// shared factory). Nothing checks that the two name strings match, so a rename must
			// change both.
			def.Resolvers.SetResolvers("Task", "ResolversTrigger", m_parentResolver, m_factory);
			// ToArray copies the list's current contents, so later changes to the list would not
			// reach the definition. When no attribute was added, as here, the array is empty
			// rather than null.
			def.Attributes = attributes.ToArray();
			// Adding comes last, so the collection only receives a definition whose labels,
			// resolvers and attributes are already set.
			properties.Add(def);

			// The constructor name PWFTaskName and the label "Name" differ. SetResolvers and any
			// RefProp flags use the constructor name, never the label.
			def = new PropDefinition("PWFTaskName", "System.String");
			def.DisplayName = "Name";
			def.Description = "Name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\FlowNode";
			// Both text fields in this \FlowNode group start from an empty verbatim string. The
			// string type and StringConverter mean no conversion is involved in that default.
			def.DefaultValue = @"";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskName", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskDsc", "System.String");
			def.DisplayName = "Description";
			def.Description = "Description";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\FlowNode";
			def.DefaultValue = @"";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDsc", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// An Int32 property with Int32Converter. The literal 0 is boxed as an int, so the
			// default's runtime type matches the declared System.Int32.
			def = new PropDefinition("PWFPrcId", "System.Int32");
			def.DisplayName = "Task Metadata Id";
			def.Description = "This value is the internal metadata Id for the task definition";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task";
			def.DefaultValue = 0;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFPrcId", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Declared with a Guid type name and GuidConverter but given no DefaultValue, so its
			// starting value is whatever PropDefinition holds when none is assigned.
			def = new PropDefinition("PWFNodeGuid", "System.Guid, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
			def.DisplayName = "Task Metadata GUID";
			def.Description = "This value is the internal metadata GUID for the task definition";
			def.ConverterTypeName = "System.ComponentModel.GuidConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFNodeGuid", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// String options in this method use StandardValuesConverter with a short code as
			// default, here "N". The allowed codes are not listed in this method, so any new
			// default has to agree with whatever supplies the standard values.
			def = new PropDefinition("PWFTaskType", "System.String");
			def.DisplayName = "Type";
			def.Description = "Type";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task";
			def.DefaultValue = @"N";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskType", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Declaration half of a pair. Its RefProp flag names PWFTaskHTMLAppTxt, and that text
			// half's RefProp names this property back. The converter name is an empty string, and
			// no attribute is added.
			def = new PropDefinition("PWFTaskHTMLApp", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "WebAppDecl";
			def.Description = "WebAppDecl";
			def.ConverterTypeName = "";
			def.Category = @"\Task";
			attributes = new List<System.Attribute>();
			// Flags are name/value string pairs. RefProp holds the exact constructor name of the
			// partner, so renaming either property requires editing this string too.
			def.AddFlag("RefProp", "PWFTaskHTMLAppTxt");
			def.Resolvers.SetResolvers("Task", "PWFTaskHTMLApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Text half of the web application pair. It carries Export and Import flags set to
			// "false" and the reference-settings attribute, while the declaration half above
			// carries neither.
			def = new PropDefinition("PWFTaskHTMLAppTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Application";
			def.Description = "Web Object";
			def.ConverterTypeName = "";
			def.Category = @"\Task";
			attributes = new List<System.Attribute>();
			// The attribute is produced by CustomAttributeFactory.Create from one string. That
			// string gives the attribute type, repeats the AllowedType key once per allowed value,
			// sets UseDesignModel=true and names the assembly. The same two AllowedType values
			// recur on the Consult and Preview web-object text properties further down.
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1DB606F2-AF09-4cf9-A3B5-B481519D28F6,AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			// The DisplayName flag is "Web Object", matching Description, while the DisplayName
			// property is "Application". They are separate values, and editing one does not change
			// the other.
			def.AddFlag("DisplayName", "Web Object");
			def.AddFlag("Export", "false");
			def.AddFlag("Import", "false");
			def.AddFlag("RefProp", "PWFTaskHTMLApp");
			def.Resolvers.SetResolvers("Task", "PWFTaskHTMLAppTxt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);
	
            // Here the text half is added before its declaration partner PWFTaskSDApp, the reverse
            // of the web pair above. The RefProp flags link the two by name whichever is added
            // first.
            def = new PropDefinition("PWFTaskSDAppTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            def.DisplayName = "SD Application";
            def.Description = "Object";
            def.ConverterTypeName = "";
            def.Category = @"\Task";
            attributes = new List<System.Attribute>();
            // This pair of AllowedType values differs from the web-object pair. It recurs on
            // PWFTaskCnsSDAppTxt and PWFTaskPreSDAppTxt, so a change to the allowed types for SD
            // objects has to be repeated in all three strings.
            attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=15CF49B5-FC38-4899-91B5-395D02D79889,AllowedType=d82625fd-5892-40b0-99c9-5c8559c197fc, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            def.AddFlag("DisplayName", "Object");
            def.AddFlag("Export", "false");
            def.AddFlag("Import", "false");
            def.AddFlag("RefProp", "PWFTaskSDApp");
            def.Resolvers.SetResolvers("Task", "PWFTaskSDAppTxt", m_parentResolver, m_factory);
            def.Attributes = attributes.ToArray();
            properties.Add(def);

            // Declaration half for the SD pair. Its RefProp names PWFTaskSDAppTxt, closing the
            // two-way link started by the text half just above.
            def = new PropDefinition("PWFTaskSDApp", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            def.DisplayName = "SDAppDecl";
            def.Description = "SDAppDecl";
            def.ConverterTypeName = "";
            def.Category = @"\Task";
            attributes = new List<System.Attribute>();
            def.AddFlag("RefProp", "PWFTaskSDAppTxt");
            def.Resolvers.SetResolvers("Task", "PWFTaskSDApp", m_parentResolver, m_factory);
            def.Attributes = attributes.ToArray();
            properties.Add(def);

            // Batch pair: the declaration comes first and then the text half, linked both ways
            // through RefProp, with the same empty converter name used for the other declaration
            // types.
            def = new PropDefinition("PWFTaskBatchPrc", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            def.DisplayName = "BatchAppDecl";
            def.Description = "BatchAppDecl";
            def.ConverterTypeName = "";
            def.Category = @"\Task";
            attributes = new List<System.Attribute>();
            def.AddFlag("RefProp", "PWFTaskBatchPrcTxt");
            def.Resolvers.SetResolvers("Task", "PWFTaskBatchPrc", m_parentResolver, m_factory);
            def.Attributes = attributes.ToArray();
            properties.Add(def);

            def = new PropDefinition("PWFTaskBatchPrcTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            def.DisplayName = "Procedure";
            def.Description = "Procedure";
            def.ConverterTypeName = "";
            def.Category = @"\Task";
            attributes = new List<System.Attribute>();
            // Only one AllowedType is listed. That same value appears on the procedure references
            // PWFTaskPCApp, PWFTaskComTrn, PWFTaskLopApp, PWFTaskMIApp and PWFTaskMICpxFlowCnd,
            // and on every event-handler list at the end.
            attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
            // Unlike the web and SD text halves, this one sets no DisplayName flag. Only Export,
            // Import and RefProp are added.
            def.AddFlag("Export", "false");
            def.AddFlag("Import", "false");
            def.AddFlag("RefProp", "PWFTaskBatchPrc");
            def.Resolvers.SetResolvers("Task", "PWFTaskBatchPrcTxt", m_parentResolver, m_factory);
            def.Attributes = attributes.ToArray();
            properties.Add(def);

            // Another coded string option, with default "L". It sits under \Task alongside the
            // application declarations rather than under Advanced Properties.
            def = new PropDefinition("PWFTaskLoc", "System.String");
            def.DisplayName = "Subprocess location";
            def.Description = "Subprocess location";
            def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            def.Category = @"\Task";
            def.DefaultValue = @"L";
            attributes = new List<System.Attribute>();
            def.Resolvers.SetResolvers("Task", "PWFTaskLoc", m_parentResolver, m_factory);
            def.Attributes = attributes.ToArray();
            properties.Add(def);

            // The default "idActivity" is a multi-character code, unlike the one-letter defaults
            // of the other StandardValuesConverter options. The name has no PWF prefix, and
            // SetResolvers receives it spelled exactly as here.
            def = new PropDefinition("SymbolType", "System.String");
            def.DisplayName = "Symbol Type";
            def.Description = "Symbol Type";
            def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            def.Category = @"\Task";
            def.DefaultValue = @"idActivity";
            attributes = new List<System.Attribute>();
            def.Resolvers.SetResolvers("Task", "SymbolType", m_parentResolver, m_factory);
            def.Attributes = attributes.ToArray();
            properties.Add(def);

            // Boolean settings use BooleanConverter and a bool literal default. Besides this one,
            // only PWFTaskLevAsd, PWFTaskCmpAsync, PWFTaskAutRsgn and PWFTaskAHSel default to
            // true, and every other Boolean default in this method is false, except
            // ResolversTrigger, which has none.
            def = new PropDefinition("PWFTaskVisible", "System.Boolean");
			def.DisplayName = "Visible in history";
			def.Description = "Visible in history";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task";
			def.DefaultValue = true;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskVisible", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Role lists use the KBObjectReferenceList type, a UI type editor named by
			// EditorTypeName, and an empty converter name. The attribute's single AllowedType is
			// the same one used on SecurityInHistoryRoles, PWFTaskClbRolCod and PWFTaskDlgRolCod.
			def = new PropDefinition("PWFTaskRoles", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Roles";
			def.Description = "Roles";
			def.EditorTypeName = "Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.RolesListUITypeEditor, Jalnora.Aldanix.UI.BPMNEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			def.ConverterTypeName = "";
			def.Category = @"\Task";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=3E62F22C-A0DB-476e-915B-9F06DDE83F4D, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskRoles", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Subject rule source. Its text partner below names it through RefProp, but this
			// declaration sets no RefProp of its own, so here the link runs only from the text
			// half to this one.
			def = new PropDefinition("PWFTaskSbjRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.StringRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Subject rule src";
			def.Description = "Subject rule src";
			def.ConverterTypeName = "";
			def.Category = @"\Task";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskSbjRule", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Text half of the subject rule. It sets Export and Import to "false" and points back
			// to PWFTaskSbjRule, with no DisplayName flag and no reference-settings attribute.
			def = new PropDefinition("PWFTaskSbjRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.StringRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Subject rule";
			def.Description = "Subject rule";
			def.ConverterTypeName = "";
			def.Category = @"\Task";
			attributes = new List<System.Attribute>();
			def.AddFlag("Export", "false");
			def.AddFlag("Import", "false");
			def.AddFlag("RefProp", "PWFTaskSbjRule");
			def.Resolvers.SetResolvers("Task", "PWFTaskSbjRuleTxt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// A plain KBObjectReference with an empty attribute array, so no AllowedType
			// restriction is attached here, unlike PWFTaskCal or the procedure references.
			def = new PropDefinition("PWFTaskSbjRulePrc", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Auto-generated subject rule procedure";
			def.Description = "Auto-generated subject rule procedure";
			def.ConverterTypeName = "";
			def.Category = @"\Task";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskSbjRulePrc", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The first of the settings placed under \Task\Advanced Properties. The category
			// string alone puts it there, and the default "B" is another one-letter code.
			def = new PropDefinition("PWFNetOptType", "System.String");
			def.DisplayName = "Optional routing type";
			def.Description = "Optional routing type";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties";
			def.DefaultValue = @"B";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFNetOptType", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The name is upper case with an underscore, unlike the PWF-prefixed names. The
			// constructor and SetResolvers must both use exactly "ROUTE_ACTIVITY".
			def = new PropDefinition("ROUTE_ACTIVITY", "System.Boolean");
			def.DisplayName = "IsRouteActivity";
			def.Description = "IsRouteActivity";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "ROUTE_ACTIVITY", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskComm", "System.Boolean");
			def.DisplayName = "Request comments";
			def.Description = "Request comments";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskComm", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskObj", "System.Boolean");
			def.DisplayName = "Work with documents";
			def.Description = "Work with documents";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskObj", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Declaration of the document list. As with the rule sources, it sets no RefProp,
			// while PWFTaskDocumentsTxt below points to it.
			def = new PropDefinition("PWFTaskDocuments", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityDocumentList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "DocumentList";
			def.Description = "DocumentList";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDocuments", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Text half of the document list, with Export and Import set to "false" and RefProp
			// naming PWFTaskDocuments.
			def = new PropDefinition("PWFTaskDocumentsTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityDocumentListText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Documents";
			def.Description = "Documents";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties";
			attributes = new List<System.Attribute>();
			def.AddFlag("Export", "false");
			def.AddFlag("Import", "false");
			def.AddFlag("RefProp", "PWFTaskDocuments");
			def.Resolvers.SetResolvers("Task", "PWFTaskDocumentsTxt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskEMail", "System.Boolean");
			def.DisplayName = "Send e-mail";
			def.Description = "Send e-mail";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskEMail", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Notification template reference. Its AllowedType value is used only on this
			// definition in the method.
			def = new PropDefinition("PWFTaskDefaultNotificationTemplate", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Email notification template";
			def.Description = "Email notification template";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=BA9530D1-01AD-4042-A0A7-AE72924F20AB, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskDefaultNotificationTemplate", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Part of a run of Boolean options that all default to false and share the
			// \Task\Advanced Properties category.
			def = new PropDefinition("PWFTaskWait", "System.Boolean");
			def.DisplayName = "Strong synchronization";
			def.Description = "Strong synchronization";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskWait", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskSndEmlHTML", "System.Boolean");
			def.DisplayName = "Send HTML e-mail";
			def.Description = "Send HTML e-mail";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskSndEmlHTML", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Defaults to true, unlike the surrounding Boolean options. Changing it alters the
			// starting value for every task that takes the default.
			def = new PropDefinition("PWFTaskLevAsd", "System.Boolean");
			def.DisplayName = "Skip predecessors";
			def.Description = "Skip predecessors";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties";
			def.DefaultValue = true;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskLevAsd", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);
	
            // Also defaults to true. The next definition, despite a similar name, is a coded
            // string rather than a Boolean.
            def = new PropDefinition("PWFTaskCmpAsync", "System.Boolean");
			def.DisplayName = "Enable deferred completion";
			def.Description = "Enable deferred completion";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties";
			def.DefaultValue = true;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskCmpAsync", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// A string option with StandardValuesConverter and default "N", whereas
			// PWFTaskCmpAsync above is a Boolean, so values from one cannot be copied to the other
			// without conversion.
			def = new PropDefinition("PWFTaskBchAsync", "System.String");
			def.DisplayName = "Processing mode";
			def.Description = "Processing mode";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties";
			def.DefaultValue = @"N";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskBchAsync", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Consult SD declaration. Its RefProp names PWFTaskCnsSDAppTxt, which names it back,
			// giving a two-way link like the main SD pair.
			def = new PropDefinition("PWFTaskCnsSDApp", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Consult SD App Decl";
			def.Description = "Consult SD App Decl";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties";
			attributes = new List<System.Attribute>();
			def.AddFlag("RefProp", "PWFTaskCnsSDAppTxt");
			def.Resolvers.SetResolvers("Task", "PWFTaskCnsSDApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Consult SD text half. It shares the SD AllowedType pair, and its DisplayName flag
			// "Consult Object" matches its Description rather than its DisplayName.
			def = new PropDefinition("PWFTaskCnsSDAppTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Consult SD application";
			def.Description = "Consult Object";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=15CF49B5-FC38-4899-91B5-395D02D79889,AllowedType=d82625fd-5892-40b0-99c9-5c8559c197fc, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.AddFlag("DisplayName", "Consult Object");
			def.AddFlag("Export", "false");
			def.AddFlag("Import", "false");
			def.AddFlag("RefProp", "PWFTaskCnsSDApp");
			def.Resolvers.SetResolvers("Task", "PWFTaskCnsSDAppTxt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Preview SD declaration, built exactly like the Consult pair: declaration first,
			// RefProp to the text half, no attributes.
			def = new PropDefinition("PWFTaskPreSDApp", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Preview SD App Decl";
			def.Description = "Preview SD App Decl";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties";
			attributes = new List<System.Attribute>();
			def.AddFlag("RefProp", "PWFTaskPreSDAppTxt");
			def.Resolvers.SetResolvers("Task", "PWFTaskPreSDApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Preview SD text half, with the same AllowedType string, Export/Import flags and a
			// DisplayName flag equal to its Description.
			def = new PropDefinition("PWFTaskPreSDAppTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Preview SD application";
			def.Description = "Preview Object";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=15CF49B5-FC38-4899-91B5-395D02D79889,AllowedType=d82625fd-5892-40b0-99c9-5c8559c197fc, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.AddFlag("DisplayName", "Preview Object");
			def.AddFlag("Export", "false");
			def.AddFlag("Import", "false");
			def.AddFlag("RefProp", "PWFTaskPreSDApp");
			def.Resolvers.SetResolvers("Task", "PWFTaskPreSDAppTxt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Calendar reference. Its settings attribute lists one AllowedType that appears
			// nowhere else in this method.
			def = new PropDefinition("PWFTaskCal", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Calendar";
			def.Description = "Calendar";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C958E293-099C-47fb-A32A-E6CA419B13B9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskCal", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Custom metadata type with an empty converter name and no DefaultValue.
			def = new PropDefinition("PWFTaskMetadata", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityMetadata, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Metadata";
			def.Description = "Metadata";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskMetadata", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The Consult and Preview web-object pairs are grouped under \Task\Advanced
			// Properties\Web Only. Their RefProp links are two-way, as in the main web pair.
			def = new PropDefinition("PWFTaskCnsHTMLApp", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Consult App Decl";
			def.Description = "Consult App Decl";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Web Only";
			attributes = new List<System.Attribute>();
			def.AddFlag("RefProp", "PWFTaskCnsHTMLAppTxt");
			def.Resolvers.SetResolvers("Task", "PWFTaskCnsHTMLApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Uses the same two AllowedType values as PWFTaskHTMLAppTxt, so the three web-object
			// text properties accept the same object types.
			def = new PropDefinition("PWFTaskCnsHTMLAppTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Consult application";
			def.Description = "Consult Web Object";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Web Only";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1DB606F2-AF09-4cf9-A3B5-B481519D28F6,AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.AddFlag("DisplayName", "Consult Web Object");
			def.AddFlag("Export", "false");
			def.AddFlag("Import", "false");
			def.AddFlag("RefProp", "PWFTaskCnsHTMLApp");
			def.Resolvers.SetResolvers("Task", "PWFTaskCnsHTMLAppTxt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Preview web declaration, mirroring the Consult one: RefProp to its text half, empty
			// converter, no attributes.
			def = new PropDefinition("PWFTaskPreHTMLApp", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Preview App Decl";
			def.Description = "Preview App Decl";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Web Only";
			attributes = new List<System.Attribute>();
			def.AddFlag("RefProp", "PWFTaskPreHTMLAppTxt");
			def.Resolvers.SetResolvers("Task", "PWFTaskPreHTMLApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskPreHTMLAppTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Preview application";
			def.Description = "Preview Web Object";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Web Only";
			// The only text half in this method with a non-empty string default, "(none)". Its
			// Consult counterpart above has no default at all.
			def.DefaultValue = @"(none)";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1DB606F2-AF09-4cf9-A3B5-B481519D28F6,AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.AddFlag("DisplayName", "Preview Web Object");
			def.AddFlag("Export", "false");
			def.AddFlag("Import", "false");
			def.AddFlag("RefProp", "PWFTaskPreHTMLApp");
			def.Resolvers.SetResolvers("Task", "PWFTaskPreHTMLAppTxt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Under \Task\Advanced Properties\Dynamic forms, with default "F". The dynamic form
			// settings that follow come in groups of three.
			def = new PropDefinition("PWFTaskDynFormDeclType", "System.String");
			def.DisplayName = "Dynamic forms declaration type";
			def.Description = "Dynamic forms declaration type";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\Dynamic forms";
			def.DefaultValue = @"F";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDynFormDeclType", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Each form group has a declaration, a text half and a relevant-data reference, in
			// that order. The declaration sets no RefProp, and only the text half points back to
			// it.
			def = new PropDefinition("PWFTaskDynFormApp", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Application form declaration";
			def.Description = "Application form declaration";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Dynamic forms";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDynFormApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Text half of the application form: Export and Import are set to "false", and RefProp
			// names PWFTaskDynFormApp.
			def = new PropDefinition("PWFTaskDynFormAppTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Application form";
			def.Description = "Application form";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Dynamic forms";
			attributes = new List<System.Attribute>();
			def.AddFlag("Export", "false");
			def.AddFlag("Import", "false");
			def.AddFlag("RefProp", "PWFTaskDynFormApp");
			def.Resolvers.SetResolvers("Task", "PWFTaskDynFormAppTxt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The default is an empty string even though the declared type is
			// RelevantDataReference, so turning that string into the declared type happens
			// wherever the default is consumed, not here.
			def = new PropDefinition("PWFTaskDynFormAppRelevantData", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Application form relevant data";
			def.Description = "Application form relevant data";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Dynamic forms";
			def.DefaultValue = @"";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDynFormAppRelevantData", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Preview form group, built the same way as the application form group above.
			def = new PropDefinition("PWFTaskDynFormPreview", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Preview form declaration";
			def.Description = "Preview form declaration";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Dynamic forms";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDynFormPreview", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskDynFormPreviewTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Preview form";
			def.Description = "Preview form";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Dynamic forms";
			attributes = new List<System.Attribute>();
			def.AddFlag("Export", "false");
			def.AddFlag("Import", "false");
			def.AddFlag("RefProp", "PWFTaskDynFormPreview");
			def.Resolvers.SetResolvers("Task", "PWFTaskDynFormPreviewTxt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Same empty-string default as the other relevant-data references in the form groups.
			def = new PropDefinition("PWFTaskDynFormPreviewRelevantData", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Preview form relevant data";
			def.Description = "Preview form relevant data";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Dynamic forms";
			def.DefaultValue = @"";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDynFormPreviewRelevantData", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Consult form group, the third with the same three-part shape. Adding a fourth would
			// need a declaration, a text half with RefProp, and a relevant-data reference.
			def = new PropDefinition("PWFTaskDynFormConsult", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Consult form declaration";
			def.Description = "Consult form declaration";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Dynamic forms";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDynFormConsult", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskDynFormConsultTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Consult form";
			def.Description = "Consult form";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Dynamic forms";
			attributes = new List<System.Attribute>();
			def.AddFlag("Export", "false");
			def.AddFlag("Import", "false");
			def.AddFlag("RefProp", "PWFTaskDynFormConsult");
			def.Resolvers.SetResolvers("Task", "PWFTaskDynFormConsultTxt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskDynFormConsultRelevantData", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Consult form relevant data";
			def.Description = "Consult form relevant data";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Dynamic forms";
			def.DefaultValue = @"";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDynFormConsultRelevantData", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The only property under \Task\Advanced Properties\Statistics. It is an Int32 with
			// default 0, boxed as an int.
			def = new PropDefinition("PWFTaskEstDur", "System.Int32");
			def.DisplayName = "Estimated activity duration";
			def.Description = "Estimated activity duration";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Statistics";
			def.DefaultValue = 0;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskEstDur", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Start of the \Task\Advanced Properties\Deadline group. Its Boolean options all
			// default to false.
			def = new PropDefinition("PWFTaskDead", "System.Boolean");
			def.DisplayName = "Available deadline";
			def.Description = "Available deadline";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Deadline";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDead", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskSndEml", "System.Boolean");
			def.DisplayName = "Send e-mail when time expire";
			def.Description = "Send e-mail when time expire";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Deadline";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskSndEml", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskRolUp", "System.Boolean");
			def.DisplayName = "When time is expired role up";
			def.Description = "When time is expired role up";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Deadline";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskRolUp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Time unit code with default "M", kept as a string option like the others using
			// StandardValuesConverter.
			def = new PropDefinition("PWFTaskTimUnt", "System.String");
			def.DisplayName = "Time Unit";
			def.Description = "Time Unit";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\Deadline";
			def.DefaultValue = @"M";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskTimUnt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Both SimpleTimeSpan properties here start from the same string "0,0,0". Reading its
			// comma-separated parts is left to the SimpleTimeSpan type, and no converter name is
			// given.
			def = new PropDefinition("PWFTaskWrn", "Jalnora.Aldanix.Common.CustomTypes.SimpleTimeSpan, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Warning";
			def.Description = "Warning";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Deadline";
			def.DefaultValue = @"0,0,0";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskWrn", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskDln", "Jalnora.Aldanix.Common.CustomTypes.SimpleTimeSpan, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Deadline";
			def.Description = "Deadline";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Deadline";
			def.DefaultValue = @"0,0,0";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDln", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskSbmCal", "System.Boolean");
			def.DisplayName = "Submit to calendar";
			def.Description = "Submit to calendar";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Deadline";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskSbmCal", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The DisplayName and Description differ here, "Take deadline from a relevant data"
			// versus "Relevant data". Like the form relevant-data references, it defaults to an
			// empty string.
			def = new PropDefinition("PWFTaskDlnIdData", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Take deadline from a relevant data";
			def.Description = "Relevant data";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Deadline";
			def.DefaultValue = @"";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDlnIdData", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskConAftDln", "System.Boolean");
			def.DisplayName = "Continue after deadline";
			def.Description = "Continue after deadline";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Deadline";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskConAftDln", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Start of the automatic assignment group. This option defaults to true, and the rest
			// of the group's Boolean options default to false.
			def = new PropDefinition("PWFTaskAutRsgn", "System.Boolean");
			def.DisplayName = "Reassign when loop";
			def.Description = "Reassign when loop";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Automatic Assignment Conditions";
			def.DefaultValue = true;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskAutRsgn", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskAAPO", "System.Boolean");
			def.DisplayName = "Assign to process owner";
			def.Description = "Assign to process owner";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Automatic Assignment Conditions";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskAAPO", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskAAULW", "System.Boolean");
			def.DisplayName = "Load balancing";
			def.Description = "Load balancing";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Automatic Assignment Conditions";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskAAULW", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskAAPUsr", "System.Boolean");
			def.DisplayName = "Assign to previous user";
			def.Description = "Assign to previous user";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Automatic Assignment Conditions";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskAAPUsr", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Relevant-data reference in the assignment group, again with an empty-string default.
			def = new PropDefinition("PWFTaskAAAttId", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Assign from a user in a relevant data";
			def.Description = "Assign from a user in a relevant data";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Automatic Assignment Conditions";
			def.DefaultValue = @"";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskAAAttId", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// A UserTaskReference type with an empty converter and no DefaultValue; no other
			// property in this method uses that type.
			def = new PropDefinition("PWFTaskAAPTaskCod", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.UserTaskReference, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Assign to the same user who executes a previous task";
			def.Description = "Assign to the same user who executes a previous task";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Automatic Assignment Conditions";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskAAPTaskCod", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskAAOne", "System.Boolean");
			def.DisplayName = "Assign to default user";
			def.Description = "Assign to default user";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Automatic Assignment Conditions";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskAAOne", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Inbox behaviour group: four Boolean options, each defaulting to false, under
			// \Task\Advanced Properties\Inbox Behaviour.
			def = new PropDefinition("PWFTaskExeAuto", "System.Boolean");
			def.DisplayName = "Automatic execute";
			def.Description = "Automatic execute";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Inbox Behaviour";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskExeAuto", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskNxtAuto", "System.Boolean");
			def.DisplayName = "Automatic next";
			def.Description = "Automatic next";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Inbox Behaviour";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskNxtAuto", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskDesNxt", "System.Boolean");
			def.DisplayName = "Disabled next";
			def.Description = "Disabled next";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Inbox Behaviour";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDesNxt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskMasOp", "System.Boolean");
			def.DisplayName = "Massive operation support";
			def.Description = "Massive operation support";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Inbox Behaviour";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskMasOp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Post-condition procedure reference. It uses the same single AllowedType as the other
			// procedure references.
			def = new PropDefinition("PWFTaskPCApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "PostConditional procedure";
			def.Description = "PostConditional procedure";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Post Conditions";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskPCApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The message is a plain string with StringConverter and an empty default, like the
			// name and description fields at the top.
			def = new PropDefinition("PWFTaskPCMsg", "System.String");
			def.DisplayName = "Message";
			def.Description = "Message";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Post Conditions";
			def.DefaultValue = @"";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskPCMsg", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// History security option with default "A". Its role list follows in the same
			// category.
			def = new PropDefinition("PWFTaskVisType", "System.String");
			def.DisplayName = "Security in history";
			def.Description = "Security in history";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\History Security";
			def.DefaultValue = @"A";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskVisType", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Has no PWF prefix. It uses the same editor type name and AllowedType as the task
			// roles list, so the two lists accept the same kind of object.
			def = new PropDefinition("SecurityInHistoryRoles", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Selected roles";
			def.Description = "Selected roles";
			def.EditorTypeName = "Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.RolesListUITypeEditor, Jalnora.Aldanix.UI.BPMNEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\History Security";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=3E62F22C-A0DB-476e-915B-9F06DDE83F4D, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "SecurityInHistoryRoles", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Start of the collaboration group. Delegation below repeats its shape: allow flag,
			// mode code defaulting to "A", role list, filter flag, then one win and one HTML
			// application reference.
			def = new PropDefinition("PWFTaskAloClb", "System.Boolean");
			def.DisplayName = "Allow collaboration";
			def.Description = "Allow collaboration";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Collaboration";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskAloClb", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskClbType", "System.String");
			def.DisplayName = "Collaboration mode";
			def.Description = "Collaboration mode";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\Collaboration";
			def.DefaultValue = @"A";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskClbType", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskClbRolCod", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Collaboration roles";
			def.Description = "Collaboration roles";
			def.EditorTypeName = "Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.RolesListUITypeEditor, Jalnora.Aldanix.UI.BPMNEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Collaboration";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=3E62F22C-A0DB-476e-915B-9F06DDE83F4D, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskClbRolCod", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskClbPRst", "System.Boolean");
			def.DisplayName = "Filter by organizational unit in collaboration";
			def.Description = "Filter by organizational unit in collaboration";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Collaboration";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskClbPRst", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The win application references in the collaboration, delegation and adaptability
			// groups all share one AllowedType, used only on those properties.
			def = new PropDefinition("PWFTaskClbApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Custom collaboration win application";
			def.Description = "Custom collaboration win application";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Collaboration";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=198E8EA4-1D49-4c9c-8A9A-417024BAA9D1, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskClbApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The HTML application references share a different AllowedType, the same value that
			// also appears as the second entry on the web-object text properties.
			def = new PropDefinition("PWFTaskClbHTMLApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Custom collaboration application";
			def.Description = "Custom collaboration application";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Collaboration";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskClbHTMLApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Delegation group, mirroring collaboration definition for definition, plus a maximum
			// chain length at the end.
			def = new PropDefinition("PWFTaskAloDlg", "System.Boolean");
			def.DisplayName = "Allow delegation";
			def.Description = "Allow delegation";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Delegation";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskAloDlg", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskDlgType", "System.String");
			def.DisplayName = "Delegation mode";
			def.Description = "Delegation mode";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\Delegation";
			def.DefaultValue = @"A";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDlgType", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskDlgRolCod", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Delegation roles";
			def.Description = "Delegation roles";
			def.EditorTypeName = "Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.RolesListUITypeEditor, Jalnora.Aldanix.UI.BPMNEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Delegation";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=3E62F22C-A0DB-476e-915B-9F06DDE83F4D, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskDlgRolCod", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskDlgPRst", "System.Boolean");
			def.DisplayName = "Filter by organizational unit in delegation";
			def.Description = "Filter by organizational unit in delegation";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Delegation";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDlgPRst", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskDlgApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Custom delegation win application";
			def.Description = "Custom delegation win application";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Delegation";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=198E8EA4-1D49-4c9c-8A9A-417024BAA9D1, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskDlgApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskDlgHTMLApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Custom delegation application";
			def.Description = "Custom delegation application";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Delegation";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskDlgHTMLApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// An Int32 with default 1, so the starting limit on the delegation chain is one.
			def = new PropDefinition("PWFTaskDlgMax", "System.Int32");
			def.DisplayName = "Maximum length of delegation chain";
			def.Description = "Maximum length of delegation chain";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Delegation";
			def.DefaultValue = 1;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDlgMax", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Start of the adaptability group. Only PWFTaskAHSel below defaults to true; its other
			// Boolean options default to false.
			def = new PropDefinition("PWFTaskUndo", "System.Boolean");
			def.DisplayName = "Undoable";
			def.Description = "Undoable";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Adaptability";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskUndo", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Compensation application reference, restricted by the same AllowedType as the other
			// procedure references.
			def = new PropDefinition("PWFTaskComTrn", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Compensation application";
			def.Description = "Compensation aplication";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Adaptability";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskComTrn", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskRev", "System.Boolean");
			def.DisplayName = "Has compensation application";
			def.Description = "Has compensation application";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Adaptability";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskRev", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskSkip", "System.Boolean");
			def.DisplayName = "Enable skip";
			def.Description = "Enable skip";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Adaptability";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskSkip", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskAHSel", "System.Boolean");
			def.DisplayName = "Selectable for ad-hoc";
			def.Description = "Selectable for ad-hoc";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Adaptability";
			def.DefaultValue = true;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskAHSel", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskAdHoc", "System.Boolean");
			def.DisplayName = "Is ad-hoc";
			def.Description = "Is ad-hoc";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Adaptability";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskAdHoc", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskMulChoice", "System.Boolean");
			def.DisplayName = "Multiple choice";
			def.Description = "Multiple choice";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Adaptability";
			def.DefaultValue = false;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskMulChoice", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Ad-hoc and assignment application references follow the same win/HTML split as
			// collaboration and delegation, each with the matching AllowedType.
			def = new PropDefinition("PWFTaskAHApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Ad-hoc win application";
			def.Description = "Ad-hoc win application";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Adaptability";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=198E8EA4-1D49-4c9c-8A9A-417024BAA9D1, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskAHApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskAHHTMLApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Custom ad-hoc application";
			def.Description = "Custom ad-hoc application";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Adaptability";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskAHHTMLApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskAssApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Assign win application";
			def.Description = "Assign win application";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Adaptability";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=198E8EA4-1D49-4c9c-8A9A-417024BAA9D1, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskAssApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskAssHTMLApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Custom assign application";
			def.Description = "Custom assign application";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Adaptability";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskAssHTMLApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Ad-hoc ordering code, default "S", the same default as PWFTaskMIOrd further down.
			def = new PropDefinition("PWFTaskAHAdHoc", "System.String");
			def.DisplayName = "Ad-hoc ordering";
			def.Description = "Ad-hoc ordering";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\Adaptability";
			def.DefaultValue = @"S";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskAHAdHoc", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Start of the looping group. Its coded options default to "N", "B" and "R" in turn,
			// and its rule properties follow the declaration-then-text pattern.
			def = new PropDefinition("PWFTaskLopType", "System.String");
			def.DisplayName = "Loop type";
			def.Description = "Loop type";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\Looping";
			def.DefaultValue = @"N";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskLopType", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskLopTestTime", "System.String");
			def.DisplayName = "Test time";
			def.Description = "Test time";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\Looping";
			def.DefaultValue = @"B";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskLopTestTime", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskLopCndType", "System.String");
			def.DisplayName = "Condition type";
			def.Description = "Condition type";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\Looping";
			def.DefaultValue = @"R";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskLopCndType", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Loop condition procedure, restricted by the procedure AllowedType.
			def = new PropDefinition("PWFTaskLopApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Condition procedure";
			def.Description = "Condition procedure";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Looping";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskLopApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Loop condition rule source. As with the other rule declarations, it sets no RefProp;
			// the text half below points to it.
			def = new PropDefinition("PWFTaskLopRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Condition rule src";
			def.Description = "Condition rule src";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Looping";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskLopRule", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskLopRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Condition rule";
			def.Description = "Condition rule";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Looping";
			// Text half with an explicit empty-string default, unlike the subject rule text half,
			// which has none.
			def.DefaultValue = @"";
			attributes = new List<System.Attribute>();
			def.AddFlag("Export", "false");
			def.AddFlag("Import", "false");
			def.AddFlag("RefProp", "PWFTaskLopRule");
			def.Resolvers.SetResolvers("Task", "PWFTaskLopRuleTxt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Reference with no attributes and no restriction, like PWFTaskSbjRulePrc.
			def = new PropDefinition("PWFTaskLopRuleApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Auto-generated loop condition rule procedure";
			def.Description = "Auto-generated loop condition rule procedure";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Looping";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskLopRuleApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Int32 with Int32Converter but no DefaultValue, unlike the other Int32 properties,
			// which default to 0 or 1.
			def = new PropDefinition("PWFTaskLopMax", "System.Int32");
			def.DisplayName = "Maximum iterations";
			def.Description = "Maximum iterations";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Looping";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskLopMax", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The expression settings below reuse the looping category. Their declaration type is
			// MathRuleDeclaration rather than ConditionalRuleDeclaration.
			def = new PropDefinition("PWFTaskMIExprType", "System.String");
			def.DisplayName = "Expression type";
			def.Description = "Expression type";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\Looping";
			def.DefaultValue = @"R";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskMIExprType", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskMIApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Expression procedure";
			def.Description = "Expression procedure";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Looping";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskMIApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskMIRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.MathRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Expression rule src";
			def.Description = "Expression rule src";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Looping";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskMIRule", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Text half for the expression rule, with an empty default and RefProp naming
			// PWFTaskMIRule.
			def = new PropDefinition("PWFTaskMIRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.MathRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Expression rule";
			def.Description = "Expression rule";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Looping";
			def.DefaultValue = @"";
			attributes = new List<System.Attribute>();
			def.AddFlag("Export", "false");
			def.AddFlag("Import", "false");
			def.AddFlag("RefProp", "PWFTaskMIRule");
			def.Resolvers.SetResolvers("Task", "PWFTaskMIRuleTxt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskMIRuleApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Auto-generated expression rule procedure";
			def.Description = "Auto-generated expression rule procedure";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Looping";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskMIRuleApp", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Three coded options in sequence with defaults "S", "A" and "R". Each uses the same
			// StandardValuesConverter name string.
			def = new PropDefinition("PWFTaskMIOrd", "System.String");
			def.DisplayName = "Ordering";
			def.Description = "Ordering";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\Looping";
			def.DefaultValue = @"S";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskMIOrd", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskMIFlowCond", "System.String");
			def.DisplayName = "Flow condition";
			def.Description = "Flow condition";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\Looping";
			def.DefaultValue = @"A";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskMIFlowCond", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskMICpxExprType", "System.String");
			def.DisplayName = "Complex flow condition type";
			def.Description = "Complex flow condition type";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\Looping";
			def.DefaultValue = @"R";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskMICpxExprType", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Complex flow condition procedure, restricted by the procedure AllowedType.
			def = new PropDefinition("PWFTaskMICpxFlowCnd", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Complex flow condition procedure";
			def.Description = "Complex flow condition procedure";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Looping";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFTaskMICpxFlowCnd", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Uses ConditionalRuleDeclaration like the loop rule. The text half below links to it
			// one-way through RefProp.
			def = new PropDefinition("PWFTaskMICpxFlowRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Complex flow condition rule src";
			def.Description = "Complex flow condition rule src";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Looping";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskMICpxFlowRule", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskMICpxFlowRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Complex flow condition rule";
			def.Description = "Complex flow condition rule";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Looping";
			def.DefaultValue = @"";
			attributes = new List<System.Attribute>();
			def.AddFlag("Export", "false");
			def.AddFlag("Import", "false");
			def.AddFlag("RefProp", "PWFTaskMICpxFlowRule");
			def.Resolvers.SetResolvers("Task", "PWFTaskMICpxFlowRuleTxt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Declared as a string whose default is the text "0", not the integer 0. The value is
			// compared and stored as a string code like the other StandardValuesConverter options.
			def = new PropDefinition("PWFTaskDim", "System.String");
			def.DisplayName = "Dimension";
			def.Description = "Dimension";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\Task Dimension";
			def.DefaultValue = @"0";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDim", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFTaskDimDiscriminant", "System.String");
			def.DisplayName = "Dimension type";
			def.Description = "Dimension type";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Task\Advanced Properties\Task Dimension";
			def.DefaultValue = @"0";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskDimDiscriminant", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Fixed count, an Int32 with default 1.
			def = new PropDefinition("PWFTaskCnt", "System.Int32");
			def.DisplayName = "Fixed number";
			def.Description = "Fixed number";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Advanced Properties\Task Dimension";
			def.DefaultValue = 1;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskCnt", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// The only relevant-data reference in this method with no DefaultValue; the others are
			// given an empty string.
			def = new PropDefinition("PWFTaskCntData", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Take number from relevant data";
			def.Description = "Take number from relevant data";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Task Dimension";
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskCntData", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Event handler lists share one shape: a KBObjectReferenceList, an editor type named
			// by EditorTypeName (a different editor from the role lists), and the procedure
			// AllowedType, so each handler entry is limited to the same object type as the
			// procedure references.
			def = new PropDefinition("PWFOnAssignmentChange", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "On assignment change";
			def.Description = "On assignment change";
			def.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Event Handling";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFOnAssignmentChange", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFOnDeadline", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "On deadline";
			def.Description = "On data change";
			def.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Event Handling";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFOnDeadline", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Same shape as the other handler lists. Only the name, labels and the name passed to
			// SetResolvers vary between them.
			def = new PropDefinition("PWFOnWarning", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "On warning";
			def.Description = "On warning";
			def.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Event Handling";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFOnWarning", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFOnNewInstance", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "On new instance";
			def.Description = "On new instance";
			def.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Event Handling";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFOnNewInstance", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFOnPriorityChange", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "On priority change";
			def.Description = "On priority change";
			def.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Event Handling";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFOnPriorityChange", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFOnResourceNonAvailable", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "On resource non available";
			def.Description = "On resource non available";
			def.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Event Handling";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFOnResourceNonAvailable", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("PWFOnStateChange", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "On state change";
			def.Description = "On state change";
			def.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			def.ConverterTypeName = "";
			def.Category = @"\Task\Advanced Properties\Event Handling";
			attributes = new List<System.Attribute>();
			attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.Resolvers.SetResolvers("Task", "PWFOnStateChange", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);

			// Last definition added, placed under \Task\Calculated with an Int32 default of 1.
			// Nothing in this method computes the value; it is declared exactly like the editable
			// properties.
			def = new PropDefinition("PWFTaskAmtRoles", "System.Int32");
			def.DisplayName = "Roles count";
			def.Description = "Number of roles assigned to this task";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Task\Calculated";
			def.DefaultValue = 1;
			attributes = new List<System.Attribute>();
			def.Resolvers.SetResolvers("Task", "PWFTaskAmtRoles", m_parentResolver, m_factory);
			def.Attributes = attributes.ToArray();
			properties.Add(def);
		}
	}
}
