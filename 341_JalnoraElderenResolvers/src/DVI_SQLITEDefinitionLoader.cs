/*
 * Builds the four property definitions of the DVI_SQLITE element (HelpKeyword, NAME, LOC and
 * EXTNAM; there is no SCHEMA) and adds them to the caller's collection. Each gets a type name,
 * display text, a converter, a category and a resolver binding into one shared factory, whose
 * constructor registers a resolver under each of these keys. The context resolver is set on the
 * collection first.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_SQLITEDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, so one factory and its resolver instances serve every loader and every Accept
		/// call.
		/// </summary>
		static IResolverFactory_v2 m_factory = new DVI_SQLITEPropertyResolverFactory();
		/// <summary>
		/// Never assigned here, so null is the parent resolver passed for every property.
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
			// A fresh empty list per property, so Attributes ends up a zero-length array rather
			// than null.
			var attributes = new List<Attribute>();
			// The second argument is the same key DVI_SQLITEPropertyResolverFactory registers a
			// resolver under.
			property.Resolvers.SetResolvers("DVI_SQLITE", "HelpKeyword", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("NAME", "System.String");
			property.DisplayName = "Name";
			property.Description = "Name";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\Dataview index";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DVI_SQLITE", "NAME", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("LOC", "System.String");
			property.DisplayName = "Location";
			property.Description = "Location";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = "\\Dataview index";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DVI_SQLITE", "LOC", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("EXTNAM", "System.String");
			property.DisplayName = "Use external name";
			property.Description = "Use external name";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = "\\Dataview index";
			// Agrees with the YES that DVI_SQLITEEXTNAMResolver.GetDefaultValue returns.
			property.DefaultValue = "YES";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DVI_SQLITE", "EXTNAM", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
		}	
		#endregion IDefinitionLoader methods
	}
}
