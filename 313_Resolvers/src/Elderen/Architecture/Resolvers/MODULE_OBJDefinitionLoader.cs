/*
 * Describes the ten properties of the MODULE_OBJ group, all in the \MODULE OBJECT\Module Manager
 * Information category, and adds them to a PropDefinitionCollection. Accept takes the context
 * resolver from one static MODULE_OBJPropertyResolverFactory. For each property it then builds a
 * PropDefinition with name, value type, texts, converter and optional default, links it to the
 * factory under "MODULE_OBJ" and the property name, and adds it. Nine properties are strings using
 * StringConverter. ModuleResources holds a collection of object references and also carries an
 * attribute and a flag. The static factory and null parent resolver are shared across all calls.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Types;
using Attribute = System.Attribute;

namespace Elderen.Architecture.Resolvers
{
	//ResolverFactoryGenerator - Do not delete this comment for update to work !!

	public sealed class MODULE_OBJDefinitionLoader : IDefinitionLoader
	{
		#region IDefinitionLoader Members

		/// <summary>
		/// Built once on first use of this type. Its constructor registers the resolvers that each
		/// SetResolvers call below names, including the visible resolver shared by most of these
		/// properties.
		/// </summary>
		static IResolverFactory_v2 m_factory = new MODULE_OBJPropertyResolverFactory();  // Member definition file references this resolver
		/// <summary>
		/// Never assigned in this class, so every property below is linked with a null parent
		/// resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null; // Specified in member definition file
		


		/// <summary>
		/// Runs top to bottom with no branching, so every call adds the same ten definitions in the
		/// same order.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Uses the same factory as the per-property resolvers, so collection-level and
			// property-level resolution come from one source.
			properties.ContextResolver = m_factory.GetContextResolver();

			#region MODULE_OBJ   =========================================================

			#region PackagedModuleName (System.String) -- (System.ComponentModel.StringConverter)
			{
				PropDefinition p = new PropDefinition("PackagedModuleName", "System.String");
				// DisplayName and Description use the readable "Package Name", while the internal
				// name stays PackagedModuleName. That internal name is the key the factory and
				// SetResolvers use.
				p.DisplayName = "Package Name";
				p.Description = "Package Name";
				p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\MODULE OBJECT\\Module Manager Information";
				// This property gets no attributes, so the empty list becomes a zero-length
				// Attributes array.
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				// Must match the key in MODULE_OBJPropertyResolverFactory. That factory registers
				// the shared visible resolver under this name and reads it back by this key for
				// eight other properties, so a rename has to happen here and there together.
				p.Resolvers.SetResolvers("MODULE_OBJ", "PackagedModuleName", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // PackagedModuleName (System.String) -- (System.ComponentModel.StringConverter)

			#region ModuleVersion (System.String) -- (System.ComponentModel.StringConverter)
			{
				// "Module Version"
				PropDefinition p = new PropDefinition("ModuleVersion", "System.String");
				p.DisplayName = "ModuleVersion";
				p.Description = "Version";
				p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\MODULE OBJECT\\Module Manager Information";
				// "1.0" is also what MODULE_OBJModuleVersionResolver.GetDefaultValue returns, so
				// keep the two in step. ModuleVersion is the only property in this group given a
				// DefaultValue.
				p.DefaultValue = "1.0";
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("MODULE_OBJ", "ModuleVersion", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // ModuleVersion (System.String) -- (System.ComponentModel.StringConverter)

			#region ModuleDescription (System.String) -- (System.ComponentModel.StringConverter)
			{
				// "Description of the module"
				PropDefinition p = new PropDefinition("ModuleDescription", "System.String");
				p.DisplayName = "ModuleDescription";
				// The description here is just "Description", while the URL and tags properties
				// below use a full sentence as their Description.
				p.Description = "Description";
				p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\MODULE OBJECT\\Module Manager Information";
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("MODULE_OBJ", "ModuleDescription", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // ModuleDescription (System.String) -- (System.ComponentModel.StringConverter)

			#region ModuleAuthor (System.String) -- (System.ComponentModel.StringConverter)
			{
				// "Author of the modules"
				PropDefinition p = new PropDefinition("ModuleAuthor", "System.String");
				p.DisplayName = "ModuleAuthor";
				p.Description = "Author";
				p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\MODULE OBJECT\\Module Manager Information";
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("MODULE_OBJ", "ModuleAuthor", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // ModuleAuthor (System.String) -- (System.ComponentModel.StringConverter)

			#region ModuleLicenseUrl (System.String) -- (System.ComponentModel.StringConverter)
			{
				// "URL to the document defining how and when this module can be used. Note that the license apply directly to this module and not the list of dependencies."
				PropDefinition p = new PropDefinition("ModuleLicenseUrl", "System.String");
				p.DisplayName = "Module License URL";
				p.Description = "URL to the document defining how and when this module can be used. Note that the license apply directly to this module and not the list of dependencies.";
				p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\MODULE OBJECT\\Module Manager Information";
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("MODULE_OBJ", "ModuleLicenseUrl", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // ModuleLicenseUrl (System.String) -- (System.ComponentModel.StringConverter)

			#region ModuleProjectUrl (System.String) -- (System.ComponentModel.StringConverter)
			{
				// "URL to the document defining the details about this module. Try to give a good description in terms of what is this project about and how to use it right."
				PropDefinition p = new PropDefinition("ModuleProjectUrl", "System.String");
				p.DisplayName = "Module Project URL";
				p.Description = "URL to the document defining the details about this module. Try to give a good description in terms of what is this project about and how to use it right.";
				p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\MODULE OBJECT\\Module Manager Information";
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("MODULE_OBJ", "ModuleProjectUrl", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // ModuleProjectUrl (System.String) -- (System.ComponentModel.StringConverter)

			#region ModuleServerUrl (System.String) -- (System.ComponentModel.StringConverter)
			{
				// "URL to NormeTra associated to this project"
				PropDefinition p = new PropDefinition("ModuleServerUrl", "System.String");
				p.DisplayName = "Module Server URL";
				p.Description = "URL to NormeTra associated to this project";
				p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\MODULE OBJECT\\Module Manager Information";
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("MODULE_OBJ", "ModuleServerUrl", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // ModuleServerUrl (System.String) -- (System.ComponentModel.StringConverter)

			#region ModuleTags (System.String) -- (System.ComponentModel.StringConverter)
			{
				// "Comma separated values of tags. Tags will help to find this module"
				PropDefinition p = new PropDefinition("ModuleTags", "System.String");
				p.DisplayName = "ModuleTags";
				// The tags are kept as one plain string with a StringConverter. Nothing in this
				// definition splits the comma-separated list.
				p.Description = "Comma separated values of tags. Tags will help to find this module";
				p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\MODULE OBJECT\\Module Manager Information";
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("MODULE_OBJ", "ModuleTags", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // ModuleTags (System.String) -- (System.ComponentModel.StringConverter)

			#region ModuleOwner (System.String) -- (System.ComponentModel.StringConverter)
			{
				// "Module Owner"
				PropDefinition p = new PropDefinition("ModuleOwner", "System.String");
				p.DisplayName = "ModuleOwner";
				p.Description = "Owner";
				p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = "\\MODULE OBJECT\\Module Manager Information";
				List<Attribute> atts = new List<Attribute>();
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("MODULE_OBJ", "ModuleOwner", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				properties.Add(p);
			}
			#endregion // ModuleOwner (System.String) -- (System.ComponentModel.StringConverter)

			#region ModuleResources (Jalnora.Architecture.Common.Objects.KBObjectReferenceCollection)
			{
				// "List of File objects defined as resources for the module (e.g. External Object implementation); they are needed to integrate the packaged module in another Knowledge Base."
				PropDefinition p = new PropDefinition("ModuleResources", "Jalnora.Architecture.Common.Objects.KBObjectReferenceCollection, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				// The value type is an assembly-qualified collection of object references rather
				// than a string, so this is the one property here not using StringConverter.
				p.DisplayName = "ModuleResources";
				p.Description = "List of File objects defined as resources for the module (e.g. External Object implementation); they are needed to integrate the packaged module in another Knowledge Base.";
				// Left empty, so no converter is named for the collection.
				p.ConverterTypeName = "";
				p.Category = "\\MODULE OBJECT\\Module Manager Information";
				List<Attribute> atts = new List<Attribute>();
				// CustomAttributeFactory.Create receives the attribute type, its AllowedType
				// setting and the assembly as one string. The result is the only attribute added
				// in this file, and it has to be in atts before Attributes is set from it below.
				atts.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1132AC08-290F-4fd1-BD18-64777B7329D1),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
				// Adds the flag OnlyDefault with the value IfNotApply. The factory also registers
				// ModuleResourcesApplyResolver as the applicability resolver for this same
				// property.
				p.AddFlag("OnlyDefault", "IfNotApply");
				#region .PropertyResolverFactory related
				p.Resolvers.SetResolvers("MODULE_OBJ", "ModuleResources", m_parentResolver, m_factory, false);
				#endregion // .PropertyResolverFactory related
				p.Attributes = atts.ToArray();
				// Last definition, bringing the group to ten, each matching a basic resolver
				// registered by the factory under the same name.
				properties.Add(p);
			}
			#endregion // ModuleResources (Jalnora.Architecture.Common.Objects.KBObjectReferenceCollection)
			#endregion // MODULE_OBJ   =========================================================
		}

		#endregion // IDefinitionLoader Members
	}
}
