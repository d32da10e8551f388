/*
 * Sets up the DV_DBFCDX data view properties HelpKeyword, NAME, LOC and EXTNAM, with no SCHEMA
 * entry. DV_DBFCDXDefinitionLoader.Accept adds a PropDefinition for each name and links it, by
 * that name and through SetResolvers, to the static DV_DBFCDXPropertyResolverFactory. That factory
 * registers one resolver per name, and all of them extend DV_DBFCDXResourceResolverBase, which
 * lazily creates a single shared ResourceManager. The HelpKeyword resolver hides the property and
 * supplies a fixed integer default, the EXTNAM resolver lists YES and NO with YES as the default,
 * and NAME and LOC only report no dependencies.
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
	internal class DV_DBFCDXResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// One ResourceManager per process for every DV_DBFCDX resolver, because the field is
		/// static; it is null until first requested.
		/// </summary>
		static ResourceManager m_ResourceManager = null;

		public ResourceManager GetResourceManager()
		{
			// Built on the first call only, so later calls reuse the cached manager.
			if (m_ResourceManager == null)
			{
				// The base name is constant, and the assembly comes from the concrete type of the
				// first resolver that asks.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}

			return m_ResourceManager;
		}
	}

	internal sealed class DV_DBFCDXHelpKeywordResolver : DV_DBFCDXResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Hands back 36 as a boxed int with true, whatever the bag holds; the int type fits
			// the Int32 property.
			value = 36;
			return true;
		}
		/// <summary>
		/// Hidden in every case, since the bag is not consulted.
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

	internal sealed class DV_DBFCDXNAMEResolver : DV_DBFCDXResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_DBFCDXLOCResolver : DV_DBFCDXResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_DBFCDXEXTNAMResolver : DV_DBFCDXResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Static table that drives GetValues, both lookups and the default. Its first entry, YES,
		/// is what GetDefaultValue returns.
		/// </summary>
		private static ValuesItem[] m_values = { 
			new ValuesItem("YES", "Yes"),
			new ValuesItem("NO", "No")
			};

		/// <summary>
		/// Takes the Value of entry 0 and returns true. Reordering m_values would change this
		/// default, while the loader's DefaultValue stays "YES".
		/// </summary>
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
		/// Both conversions rely on the inherited GetValue and GetName helpers working over this
		/// one table.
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
		/// Reports false, so EXTNAM's YES and NO are not combined.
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
	/// DV_DBFCDXPropertyResolverFactory resolver factory for DataViewProperty.
	/// </summary>
	public sealed class DV_DBFCDXPropertyResolverFactory : ResolverFactoryBase
	{
		public DV_DBFCDXPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DV_DBFCDXHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DV_DBFCDXNAMEResolver());
			// LOC is registered here in place of SCHEMA. Each key is the same string the loader
			// passes to SetResolvers.
			m_BasicResolvers.Add("LOC", new DV_DBFCDXLOCResolver());
			m_BasicResolvers.Add("EXTNAM", new DV_DBFCDXEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
	#endregion Resolver Factory

	#region Definition Loader

	/// <summary>
	/// DV_DBFCDXDefinitionLoader definition loader for DataViewProperty.
	/// </summary>
	public sealed class DV_DBFCDXDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, so all loaders and all Accept calls share this factory and its four resolver
		/// instances.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DV_DBFCDXPropertyResolverFactory();
		private static IParentResolver m_parentResolver = null;
		public void Accept(PropDefinitionCollection properties)
		{
			// Replaces the collection's context resolver before any definitions are added.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition property = new PropDefinition("HelpKeyword", "System.Int32");
			property.DisplayName = "HelpKeyword";
			property.Description = "HelpKeyword";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\Dataviews";
			// Remains empty, giving each property a zero-length Attributes array rather than null.
			List<Attribute> attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DBFCDX", "HelpKeyword", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("NAME", "System.String");
			property.DisplayName = "Name";
			property.Description = "Name";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\Dataviews";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DBFCDX", "NAME", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("LOC", "System.String");
			property.DisplayName = "Location";
			property.Description = "Location";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\Dataviews";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DBFCDX", "LOC", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("EXTNAM", "System.String");
			property.DisplayName = "Use external name";
			property.Description = "Use external name";
			// Assembly-qualified name of the Jalnora StandardValuesConverter, used only for
			// EXTNAM.
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\Dataviews";
			// Set only on EXTNAM, and kept in agreement with the YES entry at position 0 of
			// DV_DBFCDXEXTNAMResolver's table.
			property.DefaultValue = "YES";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DBFCDX", "EXTNAM", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
		}
	}

	#endregion Definition Loader
}
