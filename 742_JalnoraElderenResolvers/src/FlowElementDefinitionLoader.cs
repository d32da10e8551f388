/*
 * Sets the collection's context resolver from a static FlowElementPropertyResolverFactory, then
 * adds a single System.Boolean definition named ResolversTrigger under the owner "FlowElement".
 * The factory registers FlowElementResolversTriggerResolver under that same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class FlowElementDefinitionLoader : IDefinitionLoader
	{
		static IResolverFactory_v2 m_factory = new FlowElementPropertyResolverFactory();

		/// <summary>
		/// Never assigned, so SetResolvers receives null as the parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
			PropDefinition prop;
			List<Attribute> attributes;
			prop = new PropDefinition("ResolversTrigger", "System.Boolean");
			prop.DisplayName = "ResolversTrigger";
			prop.Description = "ResolversTrigger";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "false";
			prop.Category = "\\FlowElement";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FlowElement", "ResolversTrigger", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
		}
	}
}
