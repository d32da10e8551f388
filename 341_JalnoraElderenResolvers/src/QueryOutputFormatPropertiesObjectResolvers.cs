/*
 * Supplies resolvers for a query output-format object. A shared base gives every subclass one
 * lazily created ResourceManager. The title resolver keeps its property hidden with an empty
 * default and declares the output-type key as its dependency. The output-type resolver is also
 * hidden, defaults to "id_DEFAULT" and offers six fixed choices that map between identifiers and
 * labels.
 */
using System.Collections.Generic;
using System.Resources;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// This is the shared base class for the output-format resolvers. It hands out one
	/// ResourceManager for the resources named "Jalnora.Genexus.Resolvers.Resources".
	/// </summary>
	internal class QueryOutputFormatPropertiesObjectResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
		/// <summary>
		/// Static in a non-generic base, so every subclass shares one instance. The runtime type of
		/// whichever caller gets here first decides which assembly it reads.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public System.Resources.ResourceManager GetResourceManager()
		{
            if (m_ResourceManager == null)
            {
			    m_ResourceManager = new ResourceManager("Jalnora.Genexus.Resolvers.Resources", this.GetType().Assembly);
            }
			return m_ResourceManager;
		}
    }

	internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatTitleResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		/// <summary>
		/// The same array instance is returned on every call to GetDependencies.
		/// </summary>
		static string[] m_dependencies = new string[] {"QueryOutputFormatOutputType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatOutputTypeResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "id_DEFAULT";
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		/// <summary>
		/// Pairs each stored identifier with its label. GetValueFromName and GetNameFromValue both
		/// pass this one array to the base helpers, so a choice added here shows up in all three
		/// lookups.
		/// </summary>
		static ValuesItem[] m_values =
		{
			new ValuesItem("id_DEFAULT", "Default"),
			new ValuesItem("id_CARD", "Card"),
			new ValuesItem("id_CHART", "Chart"),
			new ValuesItem("id_MAP", "Map"),
			new ValuesItem("id_PIVOT", "Pivot Table"),
			new ValuesItem("id_TABLE", "Table")
		};
			
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		
		/// <summary>
		/// Returns null rather than an empty array, so callers must handle a null dependency list.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
