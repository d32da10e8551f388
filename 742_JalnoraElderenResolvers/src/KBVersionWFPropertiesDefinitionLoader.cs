/*
 * Declares the workflow settings of a knowledge-base version as property definitions. Each
 * definition is tied to resolvers from KBVersionWFPropertiesPropertyResolverFactory. Accept first
 * installs the factory's context resolver on the collection, then builds fifteen PropDefinition
 * objects in a fixed order: two Boolean switches, two single object references, and eleven
 * event-handler lists grouped in a nested subcategory. Before being added, each definition gets
 * its display text, converter or editor type names, category path and attribute array, and is
 * bound by name to the factory's resolvers. The factory and the null parent resolver are static,
 * so every instance and every call shares them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Holds no instance state. Every call to Accept builds new PropDefinition objects, so no
    /// definition object is shared between two collections.
    /// </summary>
    public sealed class KBVersionWFPropertiesDefinitionLoader : IDefinitionLoader
    {
        // Variables
        static IResolverFactory_v2 m_factory = new KBVersionWFPropertiesPropertyResolverFactory();
        /// <summary>
        /// Passed as the parent resolver to every SetResolvers call below and never assigned
        /// anywhere in this class, so these properties are bound with no parent. The factory in the
        /// field above is created once, during type initialization, and is shared in the same way.
        /// </summary>
        static IParentResolver m_parentResolver = null;

        #region IDefinitionLoader Members
        /// <summary>
        /// Adds definitions in the order the blocks are written. Each block follows the same steps:
        /// construct with a name and an assembly-qualified value type, set display text, type names
        /// and category, build a new attribute list, bind resolvers, copy the attributes into an
        /// array, then add the definition.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
		// Set before any property is added. The value is the context resolver that the factory's
		// constructor installs, whose single dependency is "PWFTaskType".
		properties.ContextResolver = m_factory.GetContextResolver();
            // Both locals are reused for every property. prop_attributes is replaced by a new list
            // in each block, so attributes from one property never carry into the next.
            PropDefinition prop = null;
            List<Attribute> prop_attributes = null;

            // First Boolean switch. It sets no DefaultValue here, unlike the next one, so any
            // default it has must come from the resolver the factory registers under
            // "EnableWorkflowRuntime".
            prop = new PropDefinition("EnableWorkflowRuntime", "System.Boolean");
            prop.DisplayName	= "Enable Workflow";
            prop.Description 	= "Configures if the workflow runtime will be used by the application. This allows you to run business processes with the Inbox out-of-the-box.";
            // The converter is named by an assembly-qualified string rather than by typeof, so the
            // type is only located when the property system loads it.
            prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // Category is a backslash-separated path. Every block in this method uses this root,
            // and the event-handler blocks append a second segment to nest under it.
            prop.Category = "\\KB Version Workflow Properties";
            prop_attributes = new List<Attribute>();
            // The first argument names the owning object. The second must equal a key registered
            // in KBVersionWFPropertiesPropertyResolverFactory's constructor, so renaming a
            // property here without renaming it there leaves the two out of step. The final
            // argument is false for every property in this method.
            prop.Resolvers.SetResolvers("KBVersionWFProperties", "EnableWorkflowRuntime", m_parentResolver, m_factory, false);
            // ToArray copies the list into a new array, so later changes to prop_attributes would
            // not reach the definition. Here the list is empty, giving a zero-length array.
            prop.Attributes = prop_attributes.ToArray();
            properties.Add(prop);
			// Second Boolean switch, given a DefaultValue of true on the definition itself. The
			// factory also registers a basic resolver under the same name.
			prop = new PropDefinition("IncludeGXflowClient", "System.Boolean");
            prop.DisplayName	= "Include GXflow Client";
            prop.Description 	= "Include GXflow Client";
            prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            prop.Category = "\\KB Version Workflow Properties";
            prop.DefaultValue = true;
            prop_attributes = new List<Attribute>();
            prop.Resolvers.SetResolvers("KBVersionWFProperties", "IncludeGXflowClient", m_parentResolver, m_factory, false);
            prop.Attributes = prop_attributes.ToArray();
            properties.Add(prop);
				// Single knowledge-base object reference. ConverterTypeName is an empty string and
				// no settings attribute is added, so its attribute array stays empty.
				prop	= new PropDefinition("PWFExteralAuthProc","Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName	= "External authentication procedure";
				prop.Description 	= "External authentication procedure";
				prop.ConverterTypeName	= "";
				prop.Category = "\\KB Version Workflow Properties";
				prop_attributes = new List<Attribute>();
				prop.Resolvers.SetResolvers("KBVersionWFProperties","PWFExteralAuthProc",m_parentResolver,m_factory,false);
				prop.Attributes = prop_attributes.ToArray();
				properties.Add(prop);
				// Single object reference, like the previous block, but restricted by a settings
				// attribute. The factory registers both a basic resolver and a custom default
				// resolver for this name; it is the only property here with the latter.
				prop	= new PropDefinition("PWFDefaultNotificationTemplate","Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName	= "Email notification template";
				prop.Description 	= "Email notification template";
				prop.ConverterTypeName	= "";
				prop.Category = "\\KB Version Workflow Properties";
				prop_attributes = new List<Attribute>();
				// CustomAttributeFactory.Create builds the attribute from one string: the type
				// name, named arguments in parentheses (AllowedType and UseDesignModel), then the
				// assembly. The AllowedType value here differs from the one every event-handler
				// block uses.
				prop_attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=BA9530D1-01AD-4042-A0A7-AE72924F20AB, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				prop.Resolvers.SetResolvers("KBVersionWFProperties","PWFDefaultNotificationTemplate",m_parentResolver,m_factory,false);
				prop.Attributes = prop_attributes.ToArray();
				properties.Add(prop);
				// First of eleven event-handler blocks. Each one stores a KBObjectReferenceList,
				// is edited through the event-handlers type editor, nests in the Event Handling
				// subcategory and carries the same settings attribute with the same AllowedType.
				// Between blocks only the name and display text vary.
				prop	= new PropDefinition("PWFOnActionPerformed","Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName	= "On action performed";
				prop.Description 	= "On action performed";
				// EditorTypeName is set only on the list-valued properties. The Boolean and
				// single-reference blocks above leave it unset.
				prop.EditorTypeName		= "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ConverterTypeName	= "";
				// The extra path segment groups these eleven properties beneath the root category
				// shared with the first four.
				prop.Category = "\\KB Version Workflow Properties\\Event Handling";
				prop_attributes = new List<Attribute>();
				// Every event-handler block adds an attribute with this exact AllowedType, so
				// changing the allowed object type for one handler means editing only that block's
				// string.
				prop_attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				prop.Resolvers.SetResolvers("KBVersionWFProperties","PWFOnActionPerformed",m_parentResolver,m_factory,false);
				prop.Attributes = prop_attributes.ToArray();
				properties.Add(prop);
				// Same shape as the previous block. Its resolver key matches the factory's
				// registration of KBVersionWFPropertiesPWFOnAssignmentChangeResolver.
				prop	= new PropDefinition("PWFOnAssignmentChange","Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName	= "On assignment change";
				prop.Description 	= "On assignment change";
				prop.EditorTypeName		= "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ConverterTypeName	= "";
				prop.Category = "\\KB Version Workflow Properties\\Event Handling";
				prop_attributes = new List<Attribute>();
				prop_attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				prop.Resolvers.SetResolvers("KBVersionWFProperties","PWFOnAssignmentChange",m_parentResolver,m_factory,false);
				prop.Attributes = prop_attributes.ToArray();
				properties.Add(prop);
				// The name given to the constructor and the one given to SetResolvers must stay
				// identical, because the second is the key the factory registers its resolver
				// under.
				prop	= new PropDefinition("PWFOnDataChange","Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName	= "On data change";
				prop.Description 	= "On data change";
				prop.EditorTypeName		= "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ConverterTypeName	= "";
				prop.Category = "\\KB Version Workflow Properties\\Event Handling";
				prop_attributes = new List<Attribute>();
				prop_attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				prop.Resolvers.SetResolvers("KBVersionWFProperties","PWFOnDataChange",m_parentResolver,m_factory,false);
				prop.Attributes = prop_attributes.ToArray();
				properties.Add(prop);
				// Event-handler list with the same editor, category and settings attribute as its
				// neighbours.
				prop	= new PropDefinition("PWFOnDeadline","Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName	= "On deadline";
				prop.Description 	= "On data change";
				prop.EditorTypeName		= "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ConverterTypeName	= "";
				prop.Category = "\\KB Version Workflow Properties\\Event Handling";
				prop_attributes = new List<Attribute>();
				prop_attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				prop.Resolvers.SetResolvers("KBVersionWFProperties","PWFOnDeadline",m_parentResolver,m_factory,false);
				prop.Attributes = prop_attributes.ToArray();
				properties.Add(prop);
				// Same pattern again. The factory pairs this name with
				// KBVersionWFPropertiesPWFOnWarningResolver.
				prop	= new PropDefinition("PWFOnWarning","Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName	= "On warning";
				prop.Description 	= "On warning";
				prop.EditorTypeName		= "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ConverterTypeName	= "";
				prop.Category = "\\KB Version Workflow Properties\\Event Handling";
				prop_attributes = new List<Attribute>();
				prop_attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				prop.Resolvers.SetResolvers("KBVersionWFProperties","PWFOnWarning",m_parentResolver,m_factory,false);
				prop.Attributes = prop_attributes.ToArray();
				properties.Add(prop);
				// Event-handler list. Its resolver key matches the factory's
				// KBVersionWFPropertiesPWFOnErrorResolver entry.
				prop	= new PropDefinition("PWFOnError","Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName	= "On error";
				prop.Description 	= "On error";
				prop.EditorTypeName		= "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ConverterTypeName	= "";
				prop.Category = "\\KB Version Workflow Properties\\Event Handling";
				prop_attributes = new List<Attribute>();
				prop_attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				prop.Resolvers.SetResolvers("KBVersionWFProperties","PWFOnError",m_parentResolver,m_factory,false);
				prop.Attributes = prop_attributes.ToArray();
				properties.Add(prop);
				// Event-handler list bound to the factory's
				// KBVersionWFPropertiesPWFOnNewInstanceResolver entry.
				prop	= new PropDefinition("PWFOnNewInstance","Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName	= "On new instance";
				prop.Description 	= "On new instance";
				prop.EditorTypeName		= "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ConverterTypeName	= "";
				prop.Category = "\\KB Version Workflow Properties\\Event Handling";
				prop_attributes = new List<Attribute>();
				prop_attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				prop.Resolvers.SetResolvers("KBVersionWFProperties","PWFOnNewInstance",m_parentResolver,m_factory,false);
				prop.Attributes = prop_attributes.ToArray();
				properties.Add(prop);
				// Event-handler list bound to the factory's
				// KBVersionWFPropertiesPWFOnPriorityChangeResolver entry.
				prop	= new PropDefinition("PWFOnPriorityChange","Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName	= "On priority change";
				prop.Description 	= "On priority change";
				prop.EditorTypeName		= "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ConverterTypeName	= "";
				prop.Category = "\\KB Version Workflow Properties\\Event Handling";
				prop_attributes = new List<Attribute>();
				prop_attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				prop.Resolvers.SetResolvers("KBVersionWFProperties","PWFOnPriorityChange",m_parentResolver,m_factory,false);
				prop.Attributes = prop_attributes.ToArray();
				properties.Add(prop);
				// Event-handler list bound to the factory's
				// KBVersionWFPropertiesPWFOnResourceNonAvailableResolver entry.
				prop	= new PropDefinition("PWFOnResourceNonAvailable","Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName	= "On resource non available";
				prop.Description 	= "On resource non available";
				prop.EditorTypeName		= "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ConverterTypeName	= "";
				prop.Category = "\\KB Version Workflow Properties\\Event Handling";
				prop_attributes = new List<Attribute>();
				prop_attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				prop.Resolvers.SetResolvers("KBVersionWFProperties","PWFOnResourceNonAvailable",m_parentResolver,m_factory,false);
				prop.Attributes = prop_attributes.ToArray();
				properties.Add(prop);
				// Event-handler list bound to the factory's
				// KBVersionWFPropertiesPWFOnStateChangeResolver entry.
				prop	= new PropDefinition("PWFOnStateChange","Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName	= "On state change";
				prop.Description 	= "On state change";
				prop.EditorTypeName		= "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ConverterTypeName	= "";
				prop.Category = "\\KB Version Workflow Properties\\Event Handling";
				prop_attributes = new List<Attribute>();
				prop_attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				prop.Resolvers.SetResolvers("KBVersionWFProperties","PWFOnStateChange",m_parentResolver,m_factory,false);
				prop.Attributes = prop_attributes.ToArray();
				properties.Add(prop);
				// Last definition added. After this block, the call has added fifteen entries to
				// the collection, in the order written.
				prop	= new PropDefinition("PWFOnUnsatisfiedCondition","Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.DisplayName	= "On unsatisfied condition";
				prop.Description 	= "On unsatisfied condition";
				prop.EditorTypeName		= "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.ConverterTypeName	= "";
				prop.Category = "\\KB Version Workflow Properties\\Event Handling";
				prop_attributes = new List<Attribute>();
				prop_attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				prop.Resolvers.SetResolvers("KBVersionWFProperties","PWFOnUnsatisfiedCondition",m_parentResolver,m_factory,false);
				prop.Attributes = prop_attributes.ToArray();
				properties.Add(prop);
        }

        #endregion
    }
}
