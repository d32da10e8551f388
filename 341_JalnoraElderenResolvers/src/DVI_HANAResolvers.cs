/*
 * Defines the properties of a HANA dataview index entry and the resolvers that supply their
 * defaults, visibility and allowed values. DVI_HANAPropertyResolverFactory registers one resolver
 * per property name. DVI_HANADefinitionLoader.Accept creates a PropDefinition for each of
 * HelpKeyword, NAME, LOC, SCHEMA and EXTNAM and binds it through SetResolvers with the key
 * "DVI_HANA" and the same property name. Only HelpKeyword and EXTNAM carry defaults; NAME, LOC and
 * SCHEMA are plain strings left to the base resolver.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Collections.Generic;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Shares one ResourceManager over the Jalnora.Elderen.Resolvers.Resources resources among all
	/// HANA resolvers.
	/// </summary>
	internal class DVI_HANAResourceResolverBase : ResolverBase, IResourceManagerResolver 
	{
		private static ResourceManager m_ResourceManager; 
		public ResourceManager GetResourceManager()
		{ 
			// The manager is built on the first call, and the static field keeps it for every
			// later call from any derived resolver.
			if (m_ResourceManager == null)
			{ 
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly); 
			} 
			return m_ResourceManager;
		} 
	}


	internal sealed class DVI_HANAHelpKeywordResolver : DVI_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A boxed int default for HelpKeyword, which IsVisible keeps hidden in every property
			// bag.
			value = (0x65);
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
	internal sealed class DVI_HANANAMEResolver : DVI_HANAResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_HANALOCResolver : DVI_HANAResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Like NAME and LOC, SCHEMA adds nothing beyond the base resolver and a null dependency list.
	/// </summary>
	internal sealed class DVI_HANASCHEMAResolver : DVI_HANAResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DVI_HANAEXTNAMResolver : DVI_HANAResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// This value list is shared by all instances. GetValueFromName and GetNameFromValue both
		/// search it through the base helpers, and YES is the default on both the resolver side and
		/// the loader side.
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
	/// Makes five registrations, one for each property the loader defines; each key has to equal
	/// the name used in SetResolvers.
	/// </summary>
	public sealed class DVI_HANAPropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_HANAPropertyResolverFactory()
		{
			// basic resolvers
			m_BasicResolvers.Add("HelpKeyword", new DVI_HANAHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_HANANAMEResolver());
			m_BasicResolvers.Add("LOC", new DVI_HANALOCResolver());
			m_BasicResolvers.Add("SCHEMA", new DVI_HANASCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_HANAEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
	public sealed class DVI_HANADefinitionLoader : IDefinitionLoader
	{
		private static IResolverFactory_v2 m_factory = new DVI_HANAPropertyResolverFactory();
		private static IParentResolver m_parentResolver = null;
		/// <summary>
		/// The context resolver is assigned before any property is added. Each property then gets a
		/// fresh empty attribute list, the \Dataview index category and its resolvers before it is
		/// added.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition prop = new PropDefinition("HelpKeyword", "System.Int32");
			prop.DisplayName = "HelpKeyword";
			prop.Description = "HelpKeyword";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Dataview index";
			List<Attribute> attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_HANA", "HelpKeyword", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("NAME", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Dataview index";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_HANA", "NAME", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("LOC", "System.String");
			prop.DisplayName = "Location";
			prop.Description = "Location";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Dataview index";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_HANA", "LOC", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			// SCHEMA is declared the same way as LOC: a string edited through StringConverter,
			// with the label Schema name.
			prop = new PropDefinition("SCHEMA", "System.String");
			prop.DisplayName = "Schema name";
			prop.Description = "Schema name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Dataview index";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_HANA", "SCHEMA", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("EXTNAM", "System.String");
			prop.DisplayName = "Use external name";
			prop.Description = "Use external name";
			// StandardValuesConverter is used only for EXTNAM, the one property here whose
			// resolver supplies a value list.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Dataview index";
			prop.DefaultValue = "YES";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_HANA", "EXTNAM", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
		}
	}
}
