using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{

	public sealed class GatewayDefinitionLoader : IDefinitionLoader
	{
		static IResolverFactory_v2 m_factory = new GatewayPropertyResolverFactory();
		/// <summary>
		/// A null parent, passed to every SetResolvers call.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition prop = null;
System.Collections.Generic.List<System.Attribute> attributes = null;

// Defined the same way as in FlowNodeDefinitionLoader apart from the owner key "Gateway".
prop = new PropDefinition("ResolversTrigger", "System.Boolean");
prop.DisplayName = "ResolversTrigger";
prop.Description = "ResolversTrigger";
prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.ShouldSerializeType = "false";
prop.Category = "\\FlowElement";
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("Gateway", "ResolversTrigger", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
prop = new PropDefinition("PWFTaskName", "System.String");
prop.DisplayName = "Name";
prop.Description = "Name";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = "\\FlowNode";
prop.DefaultValue = "";
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("Gateway", "PWFTaskName", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
prop = new PropDefinition("PWFTaskDsc", "System.String");
prop.DisplayName = "Description";
prop.Description = "Description";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = "\\FlowNode";
prop.DefaultValue = "";
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("Gateway", "PWFTaskDsc", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
// No DefaultValue is set, and GatewayPWFGatewayTypeResolver supplies no default either; its
// choices are I, X, P and E.
prop = new PropDefinition("PWFGatewayType", "System.String");
prop.DisplayName = "Type";
prop.Description = "Type";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = "\\Gateway";
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("Gateway", "PWFGatewayType", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
// Typed as a KBObjectReference, given by an assembly-qualified name.
prop = new PropDefinition("PWFNSCndPrg", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
prop.DisplayName = "Condition procedure";
prop.Description = "Condition procedure";
prop.ConverterTypeName = "";
prop.Category = "\\Gateway";
attributes = new System.Collections.Generic.List<System.Attribute>();
// The only attribute added in this loader, created from a string that names
// KBObjectReferenceSettingsAttribute together with its settings.
attributes.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
prop.Resolvers.SetResolvers("Gateway", "PWFNSCndPrg", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
prop = new PropDefinition("PWFTaskVisible", "System.Boolean");
prop.DisplayName = "Visible in history";
prop.Description = "Visible in history";
prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = "\\Gateway";
// Static default of true; the resolver sets false instead when the context's PWFTaskType equals
// "N".
prop.DefaultValue = true;
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("Gateway", "PWFTaskVisible", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
prop = new PropDefinition("PWFTaskVisType", "System.String");
prop.DisplayName = "Security in history";
prop.Description = "Security in history";
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = "\\Gateway";
// Matches the resolver default "A", which is listed as All roles.
prop.DefaultValue = "A";
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("Gateway", "PWFTaskVisType", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
		}
	}
}
