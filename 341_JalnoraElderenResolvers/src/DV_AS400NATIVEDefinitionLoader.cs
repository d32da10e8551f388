/*
 * Builds the five property definitions of the DV_AS400NATIVE element (HelpKeyword, NAME, LOC,
 * RECFMT and EXTNAM) and adds them to the caller's collection, all under the \Dataviews category.
 * Each definition gets a type name, display text, a converter and a resolver binding into one
 * shared factory, whose constructor registers a resolver under each of these keys. Accept installs
 * that factory's context resolver on the collection before it adds any property.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DV_AS400NATIVEDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialized and shared by all instances and all Accept
		/// calls, so the resolver objects it registers are reused across collections.
		/// </summary>
		static IResolverFactory_v2 m_factory = new DV_AS400NATIVEPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so every SetResolvers call in this class passes null as the parent
		/// resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		#region IDefinitionLoader methods
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
			PropDefinition property;
			
			property = new PropDefinition("HelpKeyword", "System.Int32");
			property.DisplayName = "HelpKeyword";
			property.Description = "HelpKeyword";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The literal is \Dataviews with one leading backslash; all five properties here share
			// it.
			property.Category = "\\Dataviews";
			// Each property gets a fresh empty list, so Attributes becomes a zero-length array,
			// not null.
			var attributes = new List<Attribute>();
			// The second argument is the same key that DV_AS400NATIVEPropertyResolverFactory
			// registers a resolver under.
			property.Resolvers.SetResolvers("DV_AS400NATIVE", "HelpKeyword", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("NAME", "System.String");
			property.DisplayName = "Name";
			property.Description = "Name";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\Dataviews";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_AS400NATIVE", "NAME", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("LOC", "System.String");
			property.DisplayName = "Location";
			property.Description = "Location";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\Dataviews";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_AS400NATIVE", "LOC", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// RECFMT takes the place that SCHEMA holds in the other loaders and binds to
			// DV_AS400NATIVERECFMTResolver.
			property = new PropDefinition("RECFMT", "System.String");
			property.DisplayName = "Record format";
			property.Description = "Record format";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\Dataviews";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_AS400NATIVE", "RECFMT", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("EXTNAM", "System.String");
			property.DisplayName = "Use external name";
			property.Description = "Use external name";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\Dataviews";
			// The same value that DV_AS400NATIVEEXTNAMResolver.GetDefaultValue returns.
			property.DefaultValue = "YES";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_AS400NATIVE", "EXTNAM", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
		}	
		#endregion IDefinitionLoader methods
	}
}
