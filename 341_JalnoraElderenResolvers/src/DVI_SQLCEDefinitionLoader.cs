/*
 * Builds the five property definitions of the DVI_SQLCE element (HelpKeyword, NAME, LOC, SCHEMA
 * and EXTNAM) and adds them to the caller's collection. Each definition gets a CLR type name,
 * display text, a converter, a category and a resolver binding that points at one shared factory.
 * The factory's constructor registers a resolver under each of these same keys. Accept installs
 * that factory's context resolver on the collection before it adds any property.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_SQLCEDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialized and shared by all instances and all Accept
		/// calls, so the resolver objects it registers are reused across collections.
		/// </summary>
		static IResolverFactory_v2 m_factory = new DVI_SQLCEPropertyResolverFactory();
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
			property.Category = "\\Dataview index";
			// Each property gets a fresh empty list, so Attributes becomes a zero-length array,
			// not null.
			var attributes = new List<Attribute>();
			// Arguments are the element name, then the property key that
			// DVI_SQLCEPropertyResolverFactory registers, then false, which every property in this
			// method uses.
			property.Resolvers.SetResolvers("DVI_SQLCE", "HelpKeyword", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("NAME", "System.String");
			property.DisplayName = "Name";
			property.Description = "Name";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\Dataview index";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DVI_SQLCE", "NAME", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("LOC", "System.String");
			property.DisplayName = "Location";
			property.Description = "Location";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\Dataview index";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DVI_SQLCE", "LOC", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("SCHEMA", "System.String");
			property.DisplayName = "Schema name";
			property.Description = "Schema name";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\Dataview index";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DVI_SQLCE", "SCHEMA", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("EXTNAM", "System.String");
			property.DisplayName = "Use external name";
			property.Description = "Use external name";
			// Only EXTNAM uses StandardValuesConverter; its resolver supplies the fixed YES/NO
			// list.
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\Dataview index";
			// The same value that DVI_SQLCEEXTNAMResolver.GetDefaultValue returns.
			property.DefaultValue = "YES";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DVI_SQLCE", "EXTNAM", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
		}	
		#endregion IDefinitionLoader methods
	}
}
