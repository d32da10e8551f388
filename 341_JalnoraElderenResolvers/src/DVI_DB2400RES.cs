/*
 * Defines the DVI_DB2400 property set, which has four entries: HelpKeyword, NAME, LOC and EXTNAM.
 * The loader builds a definition for each and passes its name to SetResolvers, which selects the
 * resolver the factory constructor stored under that key. The resolvers inherit one lazily built,
 * statically shared ResourceManager. HelpKeyword is hidden and has a fixed integer default, and
 * EXTNAM is limited to YES or NO with YES as default.
 */
using System;
using Jalnora.Common.Properties;
using System.ComponentModel;
using System.Resources;
using Jalnora.Common.Diagnostics;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;

//Appended DVI_DB2400ResourceResolverBase
namespace Jalnora.Elderen.Resolvers
{
	internal class DVI_DB2400ResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Shared by every DB2400 resolver because the field is static on the base.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// First call creates it with the caller's assembly; after that the stored manager is
			// returned unchanged.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
//End of DVI_DB2400ResourceResolverBase
//Appended DVI_DB2400HelpKeywordResolver
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// HelpKeyword resolver: a constant default and a fixed hidden state, both independent of the
	/// bag.
	/// </summary>
	internal sealed class DVI_DB2400HelpKeywordResolver : DVI_DB2400ResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Boxed int, matching the System.Int32 property type the loader declares.
			value = 42;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Returns false for every object, so HelpKeyword is never reported as visible.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_DB2400HelpKeywordResolver
//Appended DVI_DB2400NAMEResolver
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Adds only GetDependencies to the base, so NAME has no default, visibility rule or value list
	/// from this class.
	/// </summary>
	internal sealed class DVI_DB2400NAMEResolver : DVI_DB2400ResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_DB2400NAMEResolver
//Appended DVI_DB2400LOCResolver
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DVI_DB2400LOCResolver : DVI_DB2400ResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
//End of DVI_DB2400LOCResolver
//Appended DVI_DB2400EXTNAMResolver
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DVI_DB2400EXTNAMResolver : DVI_DB2400ResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Static YES/NO table; YES must stay equal to the default returned below and the
		/// DefaultValue set in the loader.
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
			// The same shared array is returned for any bag.
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Lookups reuse ResolverBase helpers on the same table as GetValues, so the three stay
			// consistent.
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
//End of DVI_DB2400EXTNAMResolver
//Appended DVI_DB2400PropertyResolverFactory
namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_DB2400PropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_DB2400PropertyResolverFactory()
		{
			// Four resolvers only; each key matches a name the loader passes to SetResolvers.
			m_BasicResolvers.Add("HelpKeyword", new DVI_DB2400HelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_DB2400NAMEResolver());
			m_BasicResolvers.Add("LOC", new DVI_DB2400LOCResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_DB2400EXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
//End of DVI_DB2400PropertyResolverFactory
//Appended DVI_DB2400DefinitionLoader
namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_DB2400DefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static: created once for the loader type and shared by every Accept call.
		/// </summary>
		static IResolverFactory_v2 m_factory = new DVI_DB2400PropertyResolverFactory();
		/// <summary>
		/// Remains null and is passed as the parent resolver to every SetResolvers call.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			// Uses the context resolver of the same factory that supplies the per-property
			// resolvers.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition p;

			p = new PropDefinition("HelpKeyword", "System.Int32");
			p.DisplayName = "HelpKeyword";
			p.Description = "HelpKeyword";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
 			p.Category = "\\Dataview index";
			List<Attribute> attrs;
			// Fresh empty list per property, so each Attributes array is empty.
			attrs = new List<Attribute>();
			// HelpKeyword selects the factory entry registered under that name for the DVI_DB2400
			// key.
			p.Resolvers.SetResolvers("DVI_DB2400", "HelpKeyword", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
			p = new PropDefinition("NAME", "System.String");
			p.DisplayName = "Name";
			p.Description = "Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
 			p.Category = "\\Dataview index";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("DVI_DB2400", "NAME", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
			p = new PropDefinition("LOC", "System.String");
			p.DisplayName = "Location";
			p.Description = "Location";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
 			p.Category = "\\Dataview index";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("DVI_DB2400", "LOC", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
			p = new PropDefinition("EXTNAM", "System.String");
			p.DisplayName = "Use external name";
			p.Description = "Use external name";
			// StandardValuesConverter pairs with the YES/NO list the EXTNAM resolver offers.
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
 			p.Category = "\\Dataview index";
			// Must match the YES the EXTNAM resolver returns as its default.
			p.DefaultValue = "YES";
			attrs = new List<Attribute>();
			p.Resolvers.SetResolvers("DVI_DB2400", "EXTNAM", m_parentResolver, m_factory, false);
			p.Attributes = attrs.ToArray();
 			properties.Add(p);
 
		}
	}
}
//End of DVI_DB2400DefinitionLoader
