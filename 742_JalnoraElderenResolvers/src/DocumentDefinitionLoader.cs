/*
 * Builds the editable property definitions of a document object. Accept first sets the
 * collection's context resolver from the shared factory. It then adds nine definitions in a fixed
 * order, each with labels, a converter or editor type name, a category path, an optional default
 * and an attribute array. Each definition is bound to its resolvers through SetResolvers, using
 * the object kind "Document" and the property name; these names are the same keys
 * DocumentPropertyResolverFactory registers. The factory and the parent resolver are static fields
 * shared by every loader instance.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DocumentDefinitionLoader : IDefinitionLoader
	{
        #region IDefinitionLoader Members

        /// <summary>
        /// Each block below sits in its own braces so newProp and attributesList can be declared
        /// again for every property. The collection is dereferenced at once with no null check, so
        /// a null argument throws before anything is added.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
			// Comes from the static factory, whose constructor assigns a ContextResolverBase as
			// its context resolver.
			properties.ContextResolver = m_factory.GetContextResolver();

			{
                // Typed by the full name "System.String", with an empty default that matches the
                // empty string DocumentNameResolver returns.
                PropDefinition newProp = new PropDefinition("Name", typeof(System.String).FullName);
				newProp.DisplayName = "Name";
				newProp.Description = "Name";
                // The converter is named by an assembly-qualified string rather than a Type, so
                // the compiler cannot check it.
                newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				newProp.ShouldSerializeType = "true";
                newProp.Category = "\\Document";
				newProp.DefaultValue = "";
				var attributesList = new List<Attribute>();
				// Binds the definition to the resolver the factory registered under "Name"; the
				// parent resolver passed here, as in every block, is the static field that stays
				// null.
				newProp.Resolvers.SetResolvers("Document", "Name", m_parentResolver, m_factory, false);
				// An empty list still gives a zero-length array, so Attributes is not left null
				// for these definitions.
				newProp.Attributes = attributesList.ToArray();
				properties.Add(newProp);
			}
			{
                // No DefaultValue is set for Description; the factory registers an
                // ObjectDescriptionResolver as its custom default resolver instead.
                PropDefinition newProp = new PropDefinition("Description", typeof(System.String).FullName);
				newProp.DisplayName = "Description";
				newProp.Description = "Description";
                newProp.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				newProp.ShouldSerializeType = "true";
                newProp.Category = "\\Document";
				var attributesList = new List<Attribute>();
				newProp.Resolvers.SetResolvers("Document", "Description", m_parentResolver, m_factory, false);
				newProp.Attributes = attributesList.ToArray();
				properties.Add(newProp);
			}
			{
                // Stored as PWFDocType but shown as "Type". It uses StandardValuesConverter
                // instead of StringConverter, and its default, the string "100", is the code of
                // the "Other" entry in DocumentPWFDocTypeResolver's value list.
                PropDefinition newProp = new PropDefinition("PWFDocType", typeof(System.String).FullName);
				newProp.DisplayName = "Type";
				newProp.Description = "Type";
				newProp.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                newProp.Category = "\\Document";
				newProp.DefaultValue = "100";
				var attributesList = new List<Attribute>();
				newProp.Resolvers.SetResolvers("Document", "PWFDocType", m_parentResolver, m_factory, false);
				newProp.Attributes = attributesList.ToArray();
				properties.Add(newProp);
			}
			{
                // Boolean flag defaulting to false; DocumentPWFDocBasedOnTplResolver.IsVisible
                // returns false for every property bag, so the flag is defined here but reported
                // hidden.
                PropDefinition newProp = new PropDefinition("PWFDocBasedOnTpl", typeof(System.Boolean).FullName);
				newProp.DisplayName = "Based on template";
				newProp.Description = "Based on template";
				newProp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                newProp.Category = "\\Document";
				newProp.DefaultValue = false;
				var attributesList = new List<Attribute>();
				newProp.Resolvers.SetResolvers("Document", "PWFDocBasedOnTpl", m_parentResolver, m_factory, false);
				newProp.Attributes = attributesList.ToArray();
				properties.Add(newProp);
			}
			{
                // The value type is given only as an assembly-qualified name string, with no
                // version part. The converter name is empty and no default is set.
                PropDefinition newProp = new PropDefinition("PWFDocTpl", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				newProp.DisplayName = "Template";
				newProp.Description = "Template";
				newProp.ConverterTypeName = "";
                newProp.Category = "\\Document";
				var attributesList = new List<Attribute>();
				// The only attribute is built from its textual form by
				// CustomAttributeFactory.Create and sets AllowedType and UseDesignModel on the
				// reference settings.
				attributesList.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1132AC08-290F-4fd1-BD18-64777B7329D1, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				newProp.Resolvers.SetResolvers("Document", "PWFDocTpl", m_parentResolver, m_factory, false);
				newProp.Attributes = attributesList.ToArray();
				properties.Add(newProp);
			}
			{
                // This flag and the next two follow one pattern: Boolean type, BooleanConverter
                // and default false, the same false their resolvers return from GetDefaultValue.
                PropDefinition newProp = new PropDefinition("PWFDocFullTextSearch", typeof(System.Boolean).FullName);
				newProp.DisplayName = "Enable full text search";
				newProp.Description = "Enable full text search";
				newProp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                newProp.Category = "\\Document";
				newProp.DefaultValue = false;
				var attributesList = new List<Attribute>();
				newProp.Resolvers.SetResolvers("Document", "PWFDocFullTextSearch", m_parentResolver, m_factory, false);
				newProp.Attributes = attributesList.ToArray();
				properties.Add(newProp);
			}
			{
                PropDefinition newProp = new PropDefinition("PWFDocDigSigReq", typeof(System.Boolean).FullName);
				newProp.DisplayName = "Digital signature required";
				newProp.Description = "Digital signature required";
				newProp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                newProp.Category = "\\Document";
				newProp.DefaultValue = false;
				var attributesList = new List<Attribute>();
				newProp.Resolvers.SetResolvers("Document", "PWFDocDigSigReq", m_parentResolver, m_factory, false);
				newProp.Attributes = attributesList.ToArray();
				properties.Add(newProp);
			}
			{
                PropDefinition newProp = new PropDefinition("PWFEnableCloudStorage", typeof(System.Boolean).FullName);
				newProp.DisplayName = "Enable Cloud Storage";
				newProp.Description = "Enable Cloud Storage";
				newProp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                newProp.Category = "\\Document";
				newProp.DefaultValue = false;
				var attributesList = new List<Attribute>();
				newProp.Resolvers.SetResolvers("Document", "PWFEnableCloudStorage", m_parentResolver, m_factory, false);
				newProp.Attributes = attributesList.ToArray();
				properties.Add(newProp);
			}
			{
                // A list of object references edited through a UI type editor instead of a
                // converter; EditorTypeName is set on no other definition here.
                PropDefinition newProp = new PropDefinition("PWFOnActionPerformed", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				newProp.DisplayName = "On action performed";
				newProp.Description = "On action performed";
				newProp.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
				newProp.ConverterTypeName = "";
                // "\\" in C# source is one backslash, so this places the property one level below
                // the "\Document" category.
                newProp.Category = "\\Document\\Event Handling";
				var attributesList = new List<Attribute>();
				attributesList.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				newProp.Resolvers.SetResolvers("Document", "PWFOnActionPerformed", m_parentResolver, m_factory, false);
				newProp.Attributes = attributesList.ToArray();
				properties.Add(newProp);
			}

		}

        #endregion IDefinitionLoader Members

        #region Private

        /// <summary>
        /// Created once at type initialization and shared by all loaders; its constructor builds
        /// one resolver per property, so those resolver instances are shared as well.
        /// </summary>
        static IResolverFactory_v2 m_factory = new DocumentPropertyResolverFactory();
		static IParentResolver m_parentResolver = null;

		#endregion Private
	}
}
