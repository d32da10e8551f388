/*
 * Defines the single Values string property of a query value collection object, using a string
 * converter and its own category. It binds the property to the resolver registered under Values in
 * a static factory that is created once at type initialization.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class QueryValueCollectionPropertiesObjectDefinitionLoader : IDefinitionLoader
	{
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition m_Values = new PropDefinition("Values", "System.String");
			m_Values.DisplayName = "Values";
			m_Values.Description = "Values";
			m_Values.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			m_Values.Category = "\\QueryValueCollectionPropertiesObject";
			List<Attribute> Values_attrs = new List<Attribute>();
			// No parent resolver is passed because m_parentResolver is always null, and
			// ShouldSerializeType is not set for this property.
			m_Values.Resolvers.SetResolvers("QueryValueCollectionPropertiesObject", "Values", m_parentResolver, m_factory, false);
			m_Values.Attributes = Values_attrs.ToArray();
			properties.Add(m_Values);
		}
		private static IResolverFactory_v2 m_factory = new QueryValueCollectionPropertiesObjectPropertyResolverFactory();
		private static IParentResolver m_parentResolver = null;
	}
}
