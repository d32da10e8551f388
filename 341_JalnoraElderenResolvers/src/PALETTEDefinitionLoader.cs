/*
 * Registers the two property definitions a PALETTE object exposes, Name and Description. Accept
 * first sets the collection's context resolver from a shared factory. It then builds each
 * PropDefinition with display text, a string converter, serialization and category settings, a set
 * of flags, and a resolver binding from the same factory, and adds it to the collection. The
 * factory and parent resolver are static, so every loader instance shares them.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Resolvers;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class PALETTEDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// The factory's constructor registers the Name and Description resolvers that Accept later
		/// binds to by property name.
		/// </summary>
		static IResolverFactory_v2 m_factory = new PALETTEPropertyResolverFactory();
		static IParentResolver m_parentResolver = null;
		// Accept method implementation:
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			//Name (Redefinida)
			PropDefinition prop = new PropDefinition("Name", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base properties";
			List<Attribute> lst = new System.Collections.Generic.List<System.Attribute>();
			prop.AddFlag("Specificable", "");
			prop.AddFlag("SpecificationName", "ObjName");
			prop.AddFlag("AssertSDTProperty", "");
			prop.AddFlag("Vallevan", "");
			// Looks up the PALETTE Name resolvers in m_factory, with m_parentResolver passed as
			// null. Attributes then receives an empty array, because nothing is added to lst.
			prop.Resolvers.SetResolvers("PALETTE", "Name", m_parentResolver, m_factory, false);
			prop.Attributes = lst.ToArray();
			properties.Add(prop);

            // Description (Redefinida)
			prop = new PropDefinition("Description", "System.String");
			prop.DisplayName = "Description";
			prop.Description = "Describe the content or purpose of the element";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base properties";
			lst = new System.Collections.Generic.List<System.Attribute>();
			prop.AddFlag("Specificable", "");
			prop.AddFlag("SpecificationName", "ObjDesc");
			prop.AddFlag("AssertSDTProperty", "");
			prop.AddFlag("Vallevan", "");
			prop.Resolvers.SetResolvers("PALETTE", "Description", m_parentResolver, m_factory, false);
			prop.Attributes = lst.ToArray();
			properties.Add(prop);
		}
	}
}
