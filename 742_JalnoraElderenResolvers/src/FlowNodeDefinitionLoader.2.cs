/*
 * Registers three definitions for flow nodes: a ResolversTrigger boolean, and the PWFTaskName and
 * PWFTaskDsc strings. The context resolver comes first, taken from a static
 * FlowNodePropertyResolverFactory. Each property is then built in the same order of construct,
 * configure, SetResolvers, attributes and Add, passing "FlowNode" and the property name as the
 * resolver keys.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{

	public sealed class FlowNodeDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Shared across all instances; the resolvers for the names below are obtained from it
		/// through SetResolvers.
		/// </summary>
		static IResolverFactory_v2 m_factory = new FlowNodePropertyResolverFactory();
		static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition prop = null;
System.Collections.Generic.List<System.Attribute> attributes = null;

prop = new PropDefinition("ResolversTrigger", "System.Boolean");
prop.DisplayName = "ResolversTrigger";
prop.Description = "ResolversTrigger";
prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
// Set as the string "false", not a boolean; only ResolversTrigger sets ShouldSerializeType in this
// loader.
prop.ShouldSerializeType = "false";
// \FlowElement, unlike the \FlowNode category used for the name and description.
prop.Category = "\\FlowElement";
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("FlowNode", "ResolversTrigger", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
prop = new PropDefinition("PWFTaskName", "System.String");
prop.DisplayName = "Name";
prop.Description = "Name";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = "\\FlowNode";
// The name and description both default to an empty string.
prop.DefaultValue = "";
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("FlowNode", "PWFTaskName", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
prop = new PropDefinition("PWFTaskDsc", "System.String");
prop.DisplayName = "Description";
prop.Description = "Description";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = "\\FlowNode";
prop.DefaultValue = "";
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("FlowNode", "PWFTaskDsc", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
		}
	}
}
