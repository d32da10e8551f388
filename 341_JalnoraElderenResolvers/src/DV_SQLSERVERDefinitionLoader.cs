/*
 * Registers the five property definitions of the DV_SQLSERVER object kind (HelpKeyword, NAME, LOC,
 * SCHEMA, EXTNAM) in a collection supplied by the caller. Each is bound to resolvers from one
 * shared DV_SQLSERVERPropertyResolverFactory. Accept first sets the factory's context resolver on
 * the collection. It then builds each definition with its type, display text, converter, category
 * and resolver binding, and adds them in that order.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.ComponentModel;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DV_SQLSERVERDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// The field is static, so every loader instance and every Accept call share this factory
		/// and the resolver objects it registered.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DV_SQLSERVERPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so every SetResolvers call receives null for the parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		#region IDefinitionLoader Members

		public void Accept(PropDefinitionCollection properties)
		{
			// Set once for the whole collection, from the same factory that supplies the
			// per-property resolvers.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition def = new PropDefinition("HelpKeyword", "System.Int32");
			def.DisplayName = "HelpKeyword";
			def.Description = "HelpKeyword";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Dataviews";
			List<Attribute> attrs1 = new List<Attribute>();
			// "HelpKeyword" is also the key under which the factory registers this property's
			// resolver, so both places must stay in step.
			def.Resolvers.SetResolvers("DV_SQLSERVER", "HelpKeyword", m_parentResolver, m_factory, false);
			// The attribute list is never filled, so every definition here gets an empty array
			// rather than null.
			def.Attributes = attrs1.ToArray();
			properties.Add(def);

			def = new PropDefinition("NAME", "System.String");
			def.DisplayName = "Name";
			def.Description = "Name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Dataviews";
			List<Attribute> attrs2 = new List<Attribute>();
			def.Resolvers.SetResolvers("DV_SQLSERVER", "NAME", m_parentResolver, m_factory, false);
			def.Attributes = attrs2.ToArray();
			properties.Add(def);

			def = new PropDefinition("LOC", "System.String");
			def.DisplayName = "Location";
			def.Description = "Location";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Dataviews";
			List<Attribute> attrs3 = new List<Attribute>();
			def.Resolvers.SetResolvers("DV_SQLSERVER", "LOC", m_parentResolver, m_factory, false);
			def.Attributes = attrs3.ToArray();
			properties.Add(def);

			// SCHEMA is the only definition this loader has beyond the DV_SQLITE set. It is a
			// plain string property with no DefaultValue assigned.
			def = new PropDefinition("SCHEMA", "System.String");
			def.DisplayName = "Schema name";
			def.Description = "Schema name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Dataviews";
			List<Attribute> attrs4 = new List<Attribute>();
			// The "SCHEMA" key matches the entry registered in DV_SQLSERVERPropertyResolverFactory
			// for DV_SQLSERVERSCHEMAResolver.
			def.Resolvers.SetResolvers("DV_SQLSERVER", "SCHEMA", m_parentResolver, m_factory, false);
			def.Attributes = attrs4.ToArray();
			properties.Add(def);

			def = new PropDefinition("EXTNAM", "System.String");
			def.DisplayName = "Use external name";
			def.Description = "Use external name";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\Dataviews";
			// "YES" matches the default returned by DV_SQLSERVEREXTNAMResolver and is one of the
			// names in its values list.
			def.DefaultValue = "YES";
			List<Attribute> attrs5 = new List<Attribute>();
			def.Resolvers.SetResolvers("DV_SQLSERVER", "EXTNAM", m_parentResolver, m_factory, false);
			def.Attributes = attrs5.ToArray();
			properties.Add(def);
		}

		#endregion
	}
}
