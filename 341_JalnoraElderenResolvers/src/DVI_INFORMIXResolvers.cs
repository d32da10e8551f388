/*
 * Defines the properties of an INFORMIX dataview index entry and the resolvers that supply their
 * defaults, visibility and allowed values. DVI_INFORMIXPropertyResolverFactory registers one
 * resolver under each property name. DVI_INFORMIXDefinitionLoader.Accept creates a PropDefinition
 * for each of HelpKeyword, NAME, LOC, SCHEMA and EXTNAM and binds it through SetResolvers with the
 * key "DVI_INFORMIX" and that same name. HelpKeyword gets a hidden integer default and EXTNAM a
 * YES/NO list defaulting to YES; the other three are plain strings handled by the base resolver.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Collections.Generic;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Gives all INFORMIX resolvers one ResourceManager over the
	/// Jalnora.Elderen.Resolvers.Resources resources of this assembly.
	/// </summary>
	internal class DVI_INFORMIXResourceResolverBase : ResolverBase, IResourceManagerResolver 
	{
		private static ResourceManager m_ResourceManager; 
		public ResourceManager GetResourceManager()
		{ 
			if (m_ResourceManager == null)
			{ 
				// Built on the first call; later calls from any INFORMIX resolver get the same
				// instance through the static field.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly); 
			} 
			return m_ResourceManager;
		} 
	}


	internal sealed class DVI_INFORMIXHelpKeywordResolver : DVI_INFORMIXResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A boxed int, matching the System.Int32 type the loader gives HelpKeyword, which
			// IsVisible keeps hidden.
			value = (0x29);
			return true;

		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_INFORMIXNAMEResolver : DVI_INFORMIXResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// The LOC and SCHEMA resolvers rely on the base class alone, so neither property has a default
	/// or a value list.
	/// </summary>
	internal sealed class DVI_INFORMIXLOCResolver : DVI_INFORMIXResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_INFORMIXSCHEMAResolver : DVI_INFORMIXResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DVI_INFORMIXEXTNAMResolver : DVI_INFORMIXResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Shared by all instances. The YES and NO entries are the values that the base GetValue
		/// and GetName helpers search, and YES must match the loader's DefaultValue.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("YES", "Yes"), new ValuesItem("NO", "No") };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "YES";
			return true;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}



	/// <summary>
	/// Each registration key must equal the property name the loader passes to SetResolvers, or the
	/// two sides no longer line up.
	/// </summary>
	public sealed class DVI_INFORMIXPropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_INFORMIXPropertyResolverFactory()
		{
			// basic resolvers
			m_BasicResolvers.Add("HelpKeyword", new DVI_INFORMIXHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_INFORMIXNAMEResolver());
			m_BasicResolvers.Add("LOC", new DVI_INFORMIXLOCResolver());
			m_BasicResolvers.Add("SCHEMA", new DVI_INFORMIXSCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_INFORMIXEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
	public sealed class DVI_INFORMIXDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once and reused by every Accept call; the parent resolver handed to SetResolvers
		/// alongside it is null.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DVI_INFORMIXPropertyResolverFactory();
		private static IParentResolver m_parentResolver = null;
		public void Accept(PropDefinitionCollection properties)
		{
			// Assigns the context resolver first, then adds HelpKeyword, NAME, LOC, SCHEMA and
			// EXTNAM in that order, each in the \Dataview index category with an empty attribute
			// array.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition prop = new PropDefinition("HelpKeyword", "System.Int32");
			prop.DisplayName = "HelpKeyword";
			prop.Description = "HelpKeyword";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Dataview index";
			List<Attribute> attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_INFORMIX", "HelpKeyword", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("NAME", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Dataview index";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_INFORMIX", "NAME", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("LOC", "System.String");
			prop.DisplayName = "Location";
			prop.Description = "Location";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Dataview index";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_INFORMIX", "LOC", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			// Declared like LOC: a plain string with StringConverter, shown as Schema name.
			prop = new PropDefinition("SCHEMA", "System.String");
			prop.DisplayName = "Schema name";
			prop.Description = "Schema name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Dataview index";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_INFORMIX", "SCHEMA", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("EXTNAM", "System.String");
			prop.DisplayName = "Use external name";
			prop.Description = "Use external name";
			// StandardValuesConverter is used only here, for the one property whose resolver
			// supplies a list of values.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Dataview index";
			prop.DefaultValue = "YES";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_INFORMIX", "EXTNAM", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
		}
	}
}
