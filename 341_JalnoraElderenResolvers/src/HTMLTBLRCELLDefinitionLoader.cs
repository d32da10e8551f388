/*
 * Builds three property definitions for the HTMLTBLRCELL element (idIsSDControl,
 * IsAbstractLayoutControl and visible) and adds them to a PropDefinitionCollection. It follows the
 * same steps as the column loader. Each definition is bound by name to a resolver from the shared
 * HTMLTBLRCELLPropertyResolverFactory, and the collection receives that factory's context
 * resolver.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using System.Collections.Generic;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Resolvers;

	public sealed class HTMLTBLRCELLDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once per type and shared by every Accept call.
		/// </summary>
		private static Jalnora.Common.Properties.IResolverFactory_v2 m_factory = new HTMLTBLRCELLPropertyResolverFactory();
		/// <summary>
		/// Stays null here and is passed as the parent to every SetResolvers call.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		#region Public Members
		public void Accept(PropDefinitionCollection properties)
		{
			#region Properties Definition
			// Set before any definition is added, taken from the factory's
			// TXT_CONTROLContextResolver.
			properties.ContextResolver = m_factory.GetContextResolver();

			// idIsSDControl is also one of the context names; its resolver keeps it hidden,
			// read-only and false.
			PropDefinition idIsSDControlProp = new PropDefinition("idIsSDControl", "System.Boolean");
			idIsSDControlProp.DisplayName = "IsSmartDeviceControl";
			idIsSDControlProp.Description = "IsSmartDeviceControl";
			idIsSDControlProp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			idIsSDControlProp.Category = @"\General";
			idIsSDControlProp.DefaultValue = false;
			List<Attribute> idIsSDControlAttributeList = new System.Collections.Generic.List<Attribute>();
			idIsSDControlProp.Resolvers.SetResolvers("HTMLTBLRCELL", "idIsSDControl", m_parentResolver, m_factory, false);
			idIsSDControlProp.Attributes = idIsSDControlAttributeList.ToArray();
			properties.Add(idIsSDControlProp);
		
			// The resolver registered under this name also hides it, locks it and gives it the
			// default false.
			PropDefinition isAbstractLayoutControlProp = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
			isAbstractLayoutControlProp.DisplayName = "IsAbstractLayoutControl";
			isAbstractLayoutControlProp.Description = "IsAbstractLayoutControl";
			isAbstractLayoutControlProp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			isAbstractLayoutControlProp.Category = @"\General";
			isAbstractLayoutControlProp.DefaultValue = false;
			List<Attribute> isAbstractLayoutControlAttributeList = new System.Collections.Generic.List<Attribute>();
			isAbstractLayoutControlProp.AddFlag("Specificable","");
			isAbstractLayoutControlProp.Resolvers.SetResolvers("HTMLTBLRCELL", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);
			isAbstractLayoutControlProp.Attributes = isAbstractLayoutControlAttributeList.ToArray();
			properties.Add(isAbstractLayoutControlProp);
		
			// The default true matches HTMLTBLRCELLvisibleResolver, which makes the property
			// applicable only when UserMode compares equal to 0.
			PropDefinition visibleProp = new PropDefinition("visible", "System.Boolean");
			visibleProp.DisplayName = "visible";
			visibleProp.Description = "visible";
			visibleProp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			visibleProp.Category = @"\General";
			visibleProp.DefaultValue = true;
			List<Attribute> visibleAttributeList = new System.Collections.Generic.List<Attribute>();
			// This is the only definition in the file with a non-empty attribute list; the
			// attribute is built from its assembly-qualified name by CustomAttributeFactory.
			visibleAttributeList.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			// Unlike the other flags, this one has the value "Override" instead of an empty
			// string.
			visibleProp.AddFlag("WebLayoutProperty","Override");
			// The flag's display text is capitalized, while the DisplayName property stays
			// "visible".
			visibleProp.AddFlag("DisplayName","Visible");
			visibleProp.Resolvers.SetResolvers("HTMLTBLRCELL", "visible", m_parentResolver, m_factory, false);
			visibleProp.Attributes = visibleAttributeList.ToArray();
			properties.Add(visibleProp);
		
			#endregion
		}

		#endregion
	}
}
