/*
 * Defines the QueryValueType string property of a query value object, edited through
 * StandardValuesConverter with the default id_constant. Its choices come from the resolver that
 * the static factory registers under that name.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class QueryValuePropertiesObjectDefinitionLoader : IDefinitionLoader
	{
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition m_QueryValueType = new PropDefinition("QueryValueType", "System.String");
			m_QueryValueType.DisplayName = "ValueType";
			m_QueryValueType.Description = "ValueType";
			m_QueryValueType.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			m_QueryValueType.ShouldSerializeType = "true";
			m_QueryValueType.Category = "\\QueryValuePropertiesObject";
			// This matches the id that the resolver's GetDefaultValue returns, so both paths yield
			// id_constant; changing one without the other makes them disagree.
			m_QueryValueType.DefaultValue = "id_constant";
			List<Attribute> QueryValueType_attrs = new List<Attribute>();
			m_QueryValueType.Resolvers.SetResolvers("QueryValuePropertiesObject", "QueryValueType", m_parentResolver, m_factory, false);
			m_QueryValueType.Attributes = QueryValueType_attrs.ToArray();
			properties.Add(m_QueryValueType);
		}
		private static IResolverFactory_v2 m_factory = new QueryValuePropertiesObjectPropertyResolverFactory();
		private static IParentResolver m_parentResolver = null;
	}
}
