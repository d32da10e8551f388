/*
 * Registers two string properties for the DASHBOARD object, the security level and the permission
 * prefix, in a property definition collection. Accept first copies the context resolver from a
 * static factory into the collection. It then builds each PropDefinition with display text,
 * converter and category, binds its resolvers under "DASHBOARD" and the property name, and adds
 * it. The factory and the null parent resolver are static, so every loader instance and every
 * Accept call shares them.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DASHBOARDDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once for the type and handed to every SetResolvers call below; its constructor
		/// registers resolvers under the same property names used here.
		/// </summary>
		static IResolverFactory_v2 m_factory = new DASHBOARDPropertyResolverFactory();
		/// <summary>
		/// Never assigned in this class, so both properties are bound with a null parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, from the same factory the properties are bound
			// to.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition def;

			def = new PropDefinition("IntegratedSecurityLevel", "System.String");
			def.DisplayName = "Integrated Security Level";
			def.Description = @"Establishes whether the object will have security enforced.
		Values:
		Authentication-> Security will be enforced. Object security checks will be done automatically when retrieving data or metadata from the server, and only Authentication will be checked. This is the default value at Version level.
		Authorization-> Security will be enforced. Object security checks will be done automatically when retrieving data or metadata from the server. Authentication and Authorization will be automatically checked. Permissions will be generated in the GAM Database.
		None-> Security will not be enforced.";
			// A standard-values converter names this property; the factory registers a values
			// resolver for IntegratedSecurityLevel that supplies its three choices.
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\DASHBOARD\Integrated Security";

			// Never filled, so Attributes becomes an empty array; add entries here before ToArray
			// to give the property attributes.
			List<Attribute> IntegratedSecurityLevel_attributes = new List<Attribute>();
			// The property name passed here must match the key the factory uses, or the definition
			// and its resolvers will not line up by name.
			def.Resolvers.SetResolvers("DASHBOARD", "IntegratedSecurityLevel", m_parentResolver, m_factory, false);
			def.Attributes = IntegratedSecurityLevel_attributes.ToArray();
			properties.Add(def);


			def = new PropDefinition("IntegratedSecurityPermissionPrefix", "System.String");
			def.DisplayName = "Permission Prefix";
			def.Description = "Generates permissions automatically for the Application where the object belongs.";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\DASHBOARD\Integrated Security";

			List<Attribute> IntegratedSecurityPermissionPrefix_attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("DASHBOARD", "IntegratedSecurityPermissionPrefix", m_parentResolver, m_factory, false);
			def.Attributes = IntegratedSecurityPermissionPrefix_attributes.ToArray();
			properties.Add(def);
		}
	}
}
