/*
 * Fills a property definition collection with three flow node definitions: ResolversTrigger,
 * PWFTaskName and PWFTaskDsc. Each is bound under the owner "FlowNode" to resolvers from one
 * static FlowNodePropertyResolverFactory. Accept sets the collection's context resolver from that
 * factory before adding anything. It then builds each definition from a name and type, texts, a
 * converter, a category, an optional empty default and an empty attribute array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class FlowNodeDefinitionLoader : IDefinitionLoader
	{
		static IResolverFactory_v2 m_factory = new FlowNodePropertyResolverFactory();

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
			// Only ResolversTrigger sets ShouldSerializeType, and it uses the string "false".
			prop.ShouldSerializeType = "false";
			prop.Category = "\\FlowNode";
			attributes = new List<Attribute>();
			// All three names passed here match the keys FlowNodePropertyResolverFactory registers
			// its resolvers under.
			prop.Resolvers.SetResolvers("FlowNode", "ResolversTrigger", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFTaskName", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\FlowNode";
			// The same empty default that FlowNodePWFTaskNameResolver returns.
			prop.DefaultValue = "";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FlowNode", "PWFTaskName", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PWFTaskDsc", "System.String");
			prop.DisplayName = "Description";
			prop.Description = "Description";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\FlowNode";
			prop.DefaultValue = "";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FlowNode", "PWFTaskDsc", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
		}
	}
}
