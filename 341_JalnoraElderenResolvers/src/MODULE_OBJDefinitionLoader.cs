/*
 * Defines the five string properties of a MODULE_OBJ object: package name, version, author, owner
 * and description. Accept first gives the collection the factory's context resolver. Then, for
 * each property, it builds a PropDefinition with display text, a string converter and one shared
 * category, wires its resolvers from the static factory, and adds it. The property names passed to
 * SetResolvers are the same keys that the MODULE_OBJ factory registers its resolvers under, so a
 * rename has to be made in both places.
 */
using System;
using Jalnora.Common.Properties;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	[DefinitionLoader("MODULE_OBJ")]
	public sealed class MODULE_OBJDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// One factory instance, created with the class's static fields, serves every Accept call
		/// and all five properties.
		/// </summary>
		private static IResolverFactory m_factory = new MODULE_OBJPropertyResolverFactory();
		/// <summary>
		/// Passed as the parent resolver for each property. Nothing in this class assigns it a
		/// value, so it stays null.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		#region IDefinitionLoader Members
		public void Accept(PropDefinitionCollection properties)
		{
			// This happens once per Accept, before any definition is added.
			properties.ContextResolver = m_factory.GetContextResolver();
			//Packaged Module Name
			PropDefinition pd = new PropDefinition("PackagedModuleName", "System.String");
			pd.DisplayName = "Package Name";
			pd.Description = "Package Name";
			// This is the assembly-qualified name of the framework's StringConverter, and all five
			// properties use the same string.
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// All five definitions share this category path, so they are grouped together.
			pd.Category = "\\MODULE OBJECT\\Module Manager Information";
			// Each property gets a new, empty list, and nothing is added to it before it becomes
			// the array on pd.Attributes.
			List<Attribute> attributes = new List<Attribute>();

			// The first argument is the MODULE_OBJ type key and the second is the property name,
			// which is the key the factory's constructor uses.
			pd.Resolvers.SetResolvers("MODULE_OBJ", "PackagedModuleName", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			// The definition is added last, once its resolvers and attributes are set.
			properties.Add(pd);

			//Module Version
			pd = new PropDefinition("ModuleVersion", "System.String");
			pd.DisplayName = "ModuleVersion";
			pd.Description = "Version";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\MODULE OBJECT\\Module Manager Information";
			// Matches the 1.0 that the ModuleVersion resolver returns as its default.
			pd.DefaultValue = "1.0";
			attributes = new List<Attribute>();

			pd.Resolvers.SetResolvers("MODULE_OBJ", "ModuleVersion", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			//Module Author
			pd = new PropDefinition("ModuleAuthor", "System.String");
			pd.DisplayName = "ModuleAuthor";
			pd.Description = "Author";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\MODULE OBJECT\\Module Manager Information";
			attributes = new List<Attribute>();

			pd.Resolvers.SetResolvers("MODULE_OBJ", "ModuleAuthor", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			//Module Owner
			pd = new PropDefinition("ModuleOwner", "System.String");
			pd.DisplayName = "ModuleOwner";
			pd.Description = "Owner";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\MODULE OBJECT\\Module Manager Information";
			attributes = new List<Attribute>();

			pd.Resolvers.SetResolvers("MODULE_OBJ", "ModuleOwner", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);

			//Module Description
			pd = new PropDefinition("ModuleDescription", "System.String");
			pd.DisplayName = "ModuleDescription";
			pd.Description = "Description";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\MODULE OBJECT\\Module Manager Information";
			attributes = new List<Attribute>();

			pd.Resolvers.SetResolvers("MODULE_OBJ", "ModuleDescription", m_parentResolver, m_factory, false);
			pd.Attributes = attributes.ToArray();
			properties.Add(pd);
		}
		#endregion
	}
}
