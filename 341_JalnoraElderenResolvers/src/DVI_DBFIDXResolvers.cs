/*
 * Defines the properties of a DBFIDX dataview index entry (HelpKeyword, NAME, LOC and EXTNAM) and
 * the resolvers behind them. The resolvers share a resource-backed base class. The factory
 * registers one resolver per property name, and DVI_DBFIDXDefinitionLoader.Accept builds matching
 * PropDefinitions, binding each through SetResolvers with the key "DVI_DBFIDX" and the property
 * name. Unlike the DBFCDX set, the location here is a free-text LOC string with no value list.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Collections.Generic;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Gives every resolver derived from it one ResourceManager over the
	/// Jalnora.Elderen.Resolvers.Resources resources of this assembly.
	/// </summary>
	internal class DVI_DBFIDXResourceResolverBase : ResolverBase, IResourceManagerResolver 
	{
		private static ResourceManager m_ResourceManager; 
		public ResourceManager GetResourceManager()
		{ 
			// The manager is created on the first call and then reused; because the field is
			// static, all derived resolvers share the one instance.
			if (m_ResourceManager == null)
			{ 
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly); 
			} 
			return m_ResourceManager;
		} 
	}


	internal sealed class DVI_DBFIDXHelpKeywordResolver : DVI_DBFIDXResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A boxed int default for the hidden HelpKeyword property, matching its System.Int32
			// type.
			value = (0x2f);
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
	internal sealed class DVI_DBFIDXNAMEResolver : DVI_DBFIDXResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Only the base behaviour applies, so LOC has no default and no value list and is edited as a
	/// plain string.
	/// </summary>
	internal sealed class DVI_DBFIDXLOCResolver : DVI_DBFIDXResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DVI_DBFIDXEXTNAMResolver : DVI_DBFIDXResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The stored values are YES and NO. The default YES here and the loader's DefaultValue
		/// must agree.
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
	/// The registration keys must be the same strings the loader passes to SetResolvers:
	/// HelpKeyword, NAME, LOC and EXTNAM.
	/// </summary>
	public sealed class DVI_DBFIDXPropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_DBFIDXPropertyResolverFactory()
		{
			// basic resolvers
			m_BasicResolvers.Add("HelpKeyword", new DVI_DBFIDXHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_DBFIDXNAMEResolver());
			m_BasicResolvers.Add("LOC", new DVI_DBFIDXLOCResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_DBFIDXEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
	public sealed class DVI_DBFIDXDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Built once and shared by every Accept call; the parent resolver passed alongside it is
		/// null.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DVI_DBFIDXPropertyResolverFactory();
		private static IParentResolver m_parentResolver = null;
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition prop = new PropDefinition("HelpKeyword", "System.Int32");
			prop.DisplayName = "HelpKeyword";
			prop.Description = "HelpKeyword";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Dataview index";
			List<Attribute> attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_DBFIDX", "HelpKeyword", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("NAME", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Dataview index";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_DBFIDX", "NAME", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("LOC", "System.String");
			prop.DisplayName = "Location";
			prop.Description = "Location";
			// Uses StringConverter rather than StandardValuesConverter, because the LOC resolver
			// offers no list of values.
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Dataview index";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_DBFIDX", "LOC", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("EXTNAM", "System.String");
			prop.DisplayName = "Use external name";
			prop.Description = "Use external name";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Dataview index";
			prop.DefaultValue = "YES";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("DVI_DBFIDX", "EXTNAM", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);
		}
	}
}
