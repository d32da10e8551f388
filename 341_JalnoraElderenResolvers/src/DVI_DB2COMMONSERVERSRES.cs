/*
 * Sets up the DVI_DB2COMMONSERVERS property set: HelpKeyword, NAME, SCHEMA and EXTNAM, with no LOC
 * property. The loader creates each definition and links it by name through SetResolvers to the
 * resolver the factory constructor stored under that key, so a property added to one list must be
 * added to the other. The resolvers share a base whose ResourceManager is created on first request
 * and then reused. HelpKeyword is hidden with a constant integer default, and EXTNAM is restricted
 * to YES or NO, defaulting to YES.
 */
using System;
using Jalnora.Common.Properties;
using System.ComponentModel;
using System.Resources;
using Jalnora.Common.Diagnostics;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;

//Appended DVI_DB2COMMONSERVERSResourceResolverBase
namespace Jalnora.Elderen.Resolvers
{
	internal class DVI_DB2COMMONSERVERSResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static on the base, so every DB2COMMONSERVERS resolver uses the same manager.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// Created once from the assembly of the first caller's type; later calls reuse it.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
//End of DVI_DB2COMMONSERVERSResourceResolverBase
//Appended DVI_DB2COMMONSERVERSHelpKeywordResolver
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Supplies HelpKeyword's fixed default and keeps it hidden, ignoring the property bag.
	/// </summary>
	internal sealed class DVI_DB2COMMONSERVERSHelpKeywordResolver : DVI_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Boxed as int, matching the System.Int32 type declared for HelpKeyword.
			value = 43;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// False for every bag, so HelpKeyword is never visible.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_DB2COMMONSERVERSHelpKeywordResolver
//Appended DVI_DB2COMMONSERVERSNAMEResolver
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// No interfaces of its own, so NAME relies on the base alone apart from GetDependencies.
	/// </summary>
	internal sealed class DVI_DB2COMMONSERVERSNAMEResolver : DVI_DB2COMMONSERVERSResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_DB2COMMONSERVERSNAMEResolver
//Appended DVI_DB2COMMONSERVERSSCHEMAResolver
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SCHEMA works the same way as NAME: base behaviour only.
	/// </summary>
	internal sealed class DVI_DB2COMMONSERVERSSCHEMAResolver : DVI_DB2COMMONSERVERSResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_DB2COMMONSERVERSSCHEMAResolver
//Appended DVI_DB2COMMONSERVERSEXTNAMResolver
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DVI_DB2COMMONSERVERSEXTNAMResolver : DVI_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// One static YES/NO table; YES must equal the default string below and the loader's
		/// DefaultValue.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{  
			new ValuesItem("YES", "Yes")
			,new ValuesItem("NO", "No")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "YES";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Always returns this shared array, whatever the bag.
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Both lookups go through ResolverBase helpers on the same table that GetValues
			// returns.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// Reports that EXTNAM does not support non-exclusive values.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_DB2COMMONSERVERSEXTNAMResolver
//Appended DVI_DB2COMMONSERVERSPropertyResolverFactory
namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_DB2COMMONSERVERSPropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_DB2COMMONSERVERSPropertyResolverFactory()
		{
			// Keys must match the names the loader passes to SetResolvers; this kind registers
			// SCHEMA but not LOC.
			m_BasicResolvers.Add("HelpKeyword", new DVI_DB2COMMONSERVERSHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_DB2COMMONSERVERSNAMEResolver());
			m_BasicResolvers.Add("SCHEMA", new DVI_DB2COMMONSERVERSSCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_DB2COMMONSERVERSEXTNAMResolver());
			// The loader gets this through GetContextResolver and sets it on the collection.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
//End of DVI_DB2COMMONSERVERSPropertyResolverFactory
//Appended DVI_DB2COMMONSERVERSDefinitionLoader
namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_DB2COMMONSERVERSDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Built once for this loader type and shared by every Accept call, along with its four
		/// resolvers.
		/// </summary>
		static IResolverFactory_v2 m_factory = new DVI_DB2COMMONSERVERSPropertyResolverFactory();
		/// <summary>
		/// Always null, used as the parent resolver in each SetResolvers call.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			// Context resolver from the same factory that provides the property resolvers.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition p;

			p = new PropDefinition("HelpKeyword", "System.Int32");
			p.DisplayName = "HelpKeyword";
			p.Description = "HelpKeyword";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
 			p.Category = "\\Dataview index";
			List<Attribute> attrs;
			// New empty list for each property, giving an empty Attributes array.
			attrs = new List<Attribute>();
			// Links HelpKeyword to the factory resolver stored under that key for
			// DVI_DB2COMMONSERVERS.
			p.Resolvers.SetResolvers("DVI_DB2COMMONSERVERS", "HelpKeyword", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
			p = new PropDefinition("NAME", "System.String");
			p.DisplayName = "Name";
			p.Description = "Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
 			p.Category = "\\Dataview index";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("DVI_DB2COMMONSERVERS", "NAME", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
			p = new PropDefinition("SCHEMA", "System.String");
			p.DisplayName = "Schema name";
			p.Description = "Schema name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
 			p.Category = "\\Dataview index";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("DVI_DB2COMMONSERVERS", "SCHEMA", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
			p = new PropDefinition("EXTNAM", "System.String");
			p.DisplayName = "Use external name";
			p.Description = "Use external name";
			// StandardValuesConverter goes with the YES/NO list from the EXTNAM values resolver.
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
 			p.Category = "\\Dataview index";
			// Matches the YES returned by the EXTNAM resolver's GetDefaultValue; change both
			// together.
			p.DefaultValue = "YES";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("DVI_DB2COMMONSERVERS", "EXTNAM", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
		}
	}
}
//End of DVI_DB2COMMONSERVERSDefinitionLoader
