/*
 * Declares three properties for an operator flow element and binds each by name to resolvers from
 * OperatorPropertyResolverFactory. The first is a Boolean ResolversTrigger under FlowElement; the
 * other two are strings, the task name and description, under FlowNode. Accept installs the
 * factory's context resolver on the collection before adding them in that order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class OperatorDefinitionLoader : IDefinitionLoader
	{
		// Variables
		static IResolverFactory_v2 m_factory = new OperatorPropertyResolverFactory();
		/// <summary>
		/// Null parent resolver passed to every SetResolvers call. Like the factory created above
		/// it, this field is static and shared by all instances.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		#region IDefinitionLoader Members
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition prop = null;
			List<Attribute> prop_attributes = null;

			prop = new PropDefinition("ResolversTrigger", "System.Boolean");
			prop.DisplayName	= "ResolversTrigger";
			prop.Description 	= "ResolversTrigger";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType takes the string "false", not a bool. The factory's resolver for
			// this name also reports the property as never visible.
			prop.ShouldSerializeType = "false";
			prop.Category = "\\FlowElement";
			prop_attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Operator", "ResolversTrigger", m_parentResolver, m_factory, false);
			prop.Attributes = prop_attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("PWFTaskName", "System.String");
			prop.DisplayName	= "Name";
			prop.Description 	= "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\FlowNode";
			// This empty DefaultValue matches what OperatorPWFTaskNameResolver.GetDefaultValue
			// supplies.
			prop.DefaultValue = "";
			prop_attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Operator", "PWFTaskName", m_parentResolver, m_factory, false);
			prop.Attributes = prop_attributes.ToArray();
			properties.Add(prop);

			prop = new PropDefinition("PWFTaskDsc", "System.String");
			prop.DisplayName	= "Description";
			prop.Description 	= "Description";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\FlowNode";
			// OperatorPWFTaskDscResolver supplies the same empty default and also hides this
			// property.
			prop.DefaultValue = "";
			prop_attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("Operator", "PWFTaskDsc", m_parentResolver, m_factory, false);
			prop.Attributes = prop_attributes.ToArray();
			properties.Add(prop);

		}

		#endregion
	}
}
