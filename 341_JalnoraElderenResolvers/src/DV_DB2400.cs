/*
 * Declares the DV_DB2400 data view properties HelpKeyword, NAME, LOC and EXTNAM; this set has no
 * SCHEMA entry. DV_DB2400DefinitionLoader.Accept creates each PropDefinition and ties it, through
 * SetResolvers, to one static DV_DB2400PropertyResolverFactory, which maps those four names to
 * resolver objects. Every resolver derives from DV_DB2400ResourceResolverBase, which lazily
 * creates a single ResourceManager shared by all of them. HelpKeyword is hidden and has a fixed
 * integer default, EXTNAM offers a YES/NO list with YES as its default, and NAME and LOC only
 * report that they have no dependencies.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	#region Resource Resolver Classes
	internal class DV_DB2400ResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one ResourceManager is shared by every DV_DB2400 resolver instance; it is
		/// null until GetResourceManager is first called.
		/// </summary>
		static ResourceManager m_ResourceManager = null;

		public ResourceManager GetResourceManager()
		{
			// The manager is built only on the first request, and later calls return the cached
			// instance.
			if (m_ResourceManager == null)
			{
				// The resource base name is fixed. The assembly is taken from the runtime type of
				// whichever resolver makes the first call.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}

			return m_ResourceManager;
		}
	}

	internal sealed class DV_DB2400HelpKeywordResolver : DV_DB2400ResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This set's HelpKeyword default is 32, boxed as an int to fit the Int32 property
			// type. The bag is ignored and true is returned.
			value = 32;
			return true;
		}
		/// <summary>
		/// Reports the property as not visible, whatever the bag contains.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_DB2400NAMEResolver : DV_DB2400ResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_DB2400LOCResolver : DV_DB2400ResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_DB2400EXTNAMResolver : DV_DB2400ResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Entry 0, the YES pair, is the default reported below, so its position matters. The
		/// loader separately sets DefaultValue to "YES".
		/// </summary>
		private static ValuesItem[] m_values = { 
			new ValuesItem( "YES", "Yes" ),
			new ValuesItem( "NO", "No" )
			};		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = m_values[0].Value;
			return true;
		}
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Name-to-value and value-to-name conversion both go through the inherited helpers, using
		/// this same table.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// Returns false, so EXTNAM values are not offered in combination.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion Resource Resolver Classes

	#region Resolver Factory

	/// <summary>
	/// DV_DB2400PropertyResolverFactory resolver factory for DataViewProperty.
	/// </summary>
	public sealed class DV_DB2400PropertyResolverFactory : ResolverFactoryBase
	{
		public DV_DB2400PropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DV_DB2400HelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DV_DB2400NAMEResolver());
			m_BasicResolvers.Add("LOC", new DV_DB2400LOCResolver());
			// Four keys, which are the same strings the loader passes to SetResolvers. DV_DB2400
			// has no SCHEMA entry in either place.
			m_BasicResolvers.Add("EXTNAM", new DV_DB2400EXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}

	#endregion Resolver Factory

	#region Definition Loader

	/// <summary>
	/// DV_DB2400DefinitionLoader definition loader for DataViewProperty.
	/// </summary>
	public sealed class DV_DB2400DefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the loader type is initialised, and shared by every instance and
		/// every Accept call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DV_DB2400PropertyResolverFactory();
		private static IParentResolver m_parentResolver = null;
		public void Accept(PropDefinitionCollection properties)
		{
			// The collection's context resolver is replaced before any property is appended.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition property = new PropDefinition("HelpKeyword", "System.Int32");
			property.DisplayName = "HelpKeyword";
			property.Description = "HelpKeyword";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\Dataviews";
			// The list is left empty, so Attributes receives a zero-length array instead of null.
			List<Attribute> attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DB2400", "HelpKeyword", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("NAME", "System.String");
			property.DisplayName = "Name";
			property.Description = "Name";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\Dataviews";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DB2400", "NAME", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("LOC", "System.String");
			property.DisplayName = "Location";
			property.Description = "Location";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\Dataviews";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DB2400", "LOC", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("EXTNAM", "System.String");
			property.DisplayName = "Use external name";
			property.Description = "Use external name";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\Dataviews";
			// Only EXTNAM gets an explicit DefaultValue, which agrees with the first entry of
			// DV_DB2400EXTNAMResolver's value table.
			property.DefaultValue = "YES";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DB2400", "EXTNAM", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
		}
	}

	#endregion Definition Loader
}
