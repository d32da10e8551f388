/*
 * Describes the DV_DB2COMMONSERVERS data view properties HelpKeyword, NAME, SCHEMA and EXTNAM;
 * this set has SCHEMA but no LOC. The definition loader's Accept appends one PropDefinition per
 * name and binds each one, through SetResolvers, to a static
 * DV_DB2COMMONSERVERSPropertyResolverFactory that holds a resolver under the same key. All four
 * resolvers inherit a base class whose GetResourceManager lazily builds one ResourceManager and
 * shares it among them. HelpKeyword supplies a hidden fixed integer default, EXTNAM supplies a
 * YES/NO list whose first entry is the default, and NAME and SCHEMA only return null dependencies.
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
	internal class DV_DB2COMMONSERVERSResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static field shared by all DV_DB2COMMONSERVERS resolvers; it stays null until the first
		/// GetResourceManager call fills it.
		/// </summary>
		static ResourceManager m_ResourceManager = null;

		public ResourceManager GetResourceManager()
		{
			// Creation is lazy: the manager is built on the first call only, and every later call
			// returns the same object.
			if (m_ResourceManager == null)
			{
				// Loads the fixed resource base name from the assembly that contains the calling
				// resolver's concrete type.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}

			return m_ResourceManager;
		}
	}

	internal sealed class DV_DB2COMMONSERVERSHelpKeywordResolver : DV_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returns 33, boxed as an int, together with true, without reading the bag; the int
			// type matches the property's System.Int32 declaration.
			value = 33;
			return true;
		}
		/// <summary>
		/// HelpKeyword is kept out of view for any bag.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		/// <summary>
		/// A null result means no other property is listed as a dependency.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_DB2COMMONSERVERSNAMEResolver : DV_DB2COMMONSERVERSResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_DB2COMMONSERVERSSCHEMAResolver : DV_DB2COMMONSERVERSResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_DB2COMMONSERVERSEXTNAMResolver : DV_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Static YES/NO table used for listing, lookups and the default. Position 0 (YES) becomes
		/// the default, so inserting an entry ahead of it changes what GetDefaultValue reports.
		/// </summary>
		private static ValuesItem[] m_values = { 
			new ValuesItem("YES", "Yes"),
			new ValuesItem("NO", "No")
			};		
		/// <summary>
		/// Reads the Value of the first table entry, the YES pair, and returns true; the bag plays
		/// no part.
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
		/// Delegates to the inherited GetValue helper with this resolver's table; GetNameFromValue
		/// does the reverse with GetName.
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
		/// False tells callers that EXTNAM values are not combined.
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
	/// DV_DB2COMMONSERVERSPropertyResolverFactory resolver factory for DataViewProperty.
	/// </summary>
	public sealed class DV_DB2COMMONSERVERSPropertyResolverFactory : ResolverFactoryBase
	{
		public DV_DB2COMMONSERVERSPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DV_DB2COMMONSERVERSHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DV_DB2COMMONSERVERSNAMEResolver());
			// Registers SCHEMA where other data view sets register LOC. The four keys must match
			// the names Accept passes to SetResolvers.
			m_BasicResolvers.Add("SCHEMA", new DV_DB2COMMONSERVERSSCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM", new DV_DB2COMMONSERVERSEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}

	#endregion Resolver Factory

	#region Definition Loader

	/// <summary>
	/// DV_DB2COMMONSERVERSDefinitionLoader definition loader for DataViewProperty.
	/// </summary>
	public sealed class DV_DB2COMMONSERVERSDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// One static factory instance, created at type initialisation and reused by every Accept
		/// call, so its resolvers are shared as well.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DV_DB2COMMONSERVERSPropertyResolverFactory();
		/// <summary>
		/// Always null; it is forwarded unchanged as the parent-resolver argument to SetResolvers.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		public void Accept(PropDefinitionCollection properties)
		{
			// Installs the factory's context resolver on the collection first, overwriting any
			// earlier one.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition property = new PropDefinition("HelpKeyword", "System.Int32");
			property.DisplayName = "HelpKeyword";
			property.Description = "HelpKeyword";
			property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\Dataviews";
			// Never filled, so HelpKeyword and each property after it end up with an empty
			// Attributes array.
			List<Attribute> attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DB2COMMONSERVERS", "HelpKeyword", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("NAME", "System.String");
			property.DisplayName = "Name";
			property.Description = "Name";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\Dataviews";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DB2COMMONSERVERS", "NAME", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("SCHEMA", "System.String");
			property.DisplayName = "Schema name";
			property.Description = "Schema name";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\Dataviews";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DB2COMMONSERVERS", "SCHEMA", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("EXTNAM", "System.String");
			property.DisplayName = "Use external name";
			property.Description = "Use external name";
			// EXTNAM uses the Jalnora StandardValuesConverter, named by its assembly-qualified
			// string, while the other three use Int32Converter or StringConverter.
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\Dataviews";
			// An explicit default appears on EXTNAM only, and it agrees with the YES pair at the
			// head of DV_DB2COMMONSERVERSEXTNAMResolver's table.
			property.DefaultValue = "YES";
			attributes = new List<Attribute>();
			property.Resolvers.SetResolvers("DV_DB2COMMONSERVERS", "EXTNAM", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
		}
	}

	#endregion Definition Loader
}
