/*
 * Registers the four property definitions of the DV_SQLITE object kind (HelpKeyword, NAME, LOC,
 * EXTNAM) in a collection supplied by the caller. Each definition is bound to resolvers from one
 * shared DV_SQLITEPropertyResolverFactory. Accept first installs the factory's context resolver on
 * the collection. It then builds each definition in turn (type name, display text, converter,
 * category, resolver binding) and adds it, so the definitions are added in that order.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.ComponentModel;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DV_SQLITEDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// The field is static, so every loader instance and every Accept call share this one
		/// factory and the resolver objects its constructor created.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DV_SQLITEPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so every SetResolvers call below receives null for the parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		#region IDefinitionLoader Members

		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is set once on the whole collection and comes from the same
			// factory as the per-property resolvers.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition def = new PropDefinition("HelpKeyword", "System.Int32");
			def.DisplayName = "HelpKeyword";
			def.Description = "HelpKeyword";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Dataviews";
			List<Attribute> attrs1 = new List<Attribute>();
			// The second argument is the same key the factory uses to register this property's
			// resolver, so a rename must change both places.
			def.Resolvers.SetResolvers("DV_SQLITE", "HelpKeyword", m_parentResolver, m_factory, false);
			// The list is never filled, so Attributes becomes an empty array rather than null.
			def.Attributes = attrs1.ToArray();
			properties.Add(def);

			def = new PropDefinition("NAME", "System.String");
			def.DisplayName = "Name";
			def.Description = "Name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Dataviews";
			List<Attribute> attrs2 = new List<Attribute>();
			def.Resolvers.SetResolvers("DV_SQLITE", "NAME", m_parentResolver, m_factory, false);
			def.Attributes = attrs2.ToArray();
			properties.Add(def);

			def = new PropDefinition("LOC", "System.String");
			def.DisplayName = "Location";
			def.Description = "Location";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\Dataviews";
			List<Attribute> attrs3 = new List<Attribute>();
			def.Resolvers.SetResolvers("DV_SQLITE", "LOC", m_parentResolver, m_factory, false);
			def.Attributes = attrs3.ToArray();
			properties.Add(def);

			def = new PropDefinition("EXTNAM", "System.String");
			def.DisplayName = "Use external name";
			def.Description = "Use external name";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\Dataviews";
			// "YES" matches the value that DV_SQLITEEXTNAMResolver returns as its default, and it
			// is one of the two names in that resolver's values list.
			def.DefaultValue = "YES";
			List<Attribute> attrs4 = new List<Attribute>();
			def.Resolvers.SetResolvers("DV_SQLITE", "EXTNAM", m_parentResolver, m_factory, false);
			def.Attributes = attrs4.ToArray();
			properties.Add(def);
		}

		#endregion
	}
}
