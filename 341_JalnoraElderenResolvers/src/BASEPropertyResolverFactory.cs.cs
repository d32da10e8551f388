/*
 * Fills a property definition collection with two string properties, Name and Description, which
 * share a converter, category and flag set and differ in display text and specification name. One
 * static factory serves every call: it supplies the collection's context resolver and is handed to
 * each definition's resolver setup with the shared parent resolver.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Resolvers;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class BASEDefinitionLoader : IDefinitionLoader
	{
		#region Static members

		/// <summary>
		/// Created once for the type, so every loader and every Accept call uses the same factory
		/// and its registered resolvers.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new BASEPropertyResolverFactory();
		/// <summary>
		/// Nothing in this type assigns this field, so SetResolvers receives null as the parent
		/// resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		#endregion

		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition propDefinition = new PropDefinition("Name", "System.String");
			propDefinition.DisplayName = "Name";
			propDefinition.Description = "Name";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Base properties";
			// No attribute is ever added, so each definition gets an empty array.
			var attributes = new List<Attribute>();
			propDefinition.AddFlag("Specificable", "");
			// Only this flag carries a value: ObjName here and ObjDesc for Description.
			propDefinition.AddFlag("SpecificationName", "ObjName");
			propDefinition.AddFlag("AssertSDTProperty", "");
			propDefinition.AddFlag("Vallevan", "");
			// "Name" matches the key under which BASEPropertyResolverFactory registers its Name
			// resolver and after-set handler.
			propDefinition.Resolvers.SetResolvers("BASE", "Name", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);

			// The variable is reused for a new definition; the Name definition was already added
			// to the collection.
			propDefinition = new PropDefinition("Description", "System.String");
			propDefinition.DisplayName = "Description";
			propDefinition.Description = "Describe the content or purpose of the element";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.ShouldSerializeType = "true";
			propDefinition.Category = @"\Base properties";
			attributes = new List<Attribute>();
			propDefinition.AddFlag("Specificable", "");
			propDefinition.AddFlag("SpecificationName", "ObjDesc");
			propDefinition.AddFlag("AssertSDTProperty", "");
			propDefinition.AddFlag("Vallevan", "");
			propDefinition.Resolvers.SetResolvers("BASE", "Description", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
		}
	}

}
