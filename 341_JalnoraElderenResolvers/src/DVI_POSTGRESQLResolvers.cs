/*
 * Defines the DVI_POSTGRESQL property resolvers and the base class they share for resource lookup.
 * That base builds a single ResourceManager, on first request, over the
 * "Jalnora.Elderen.Resolvers.Resources" resources. HelpKeyword gets a fixed integer default and
 * stays hidden, and EXTNAM gets a "YES" default with a YES/NO list. NAME, LOC and SCHEMA just
 * return null from GetDependencies.
 */
using System.Collections.Generic;
using System.Resources;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Adds GetResourceManager to ResolverBase for every POSTGRESQL resolver below.
	/// </summary>
	internal class DVI_POSTGRESQLResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Declared static in a non-generic class, so all five derived resolvers share this one
		/// field.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// Null until the first call; later calls return the stored instance. Nothing
			// serialises this check.
			if (m_ResourceManager == null)
			{
				// Loads from the assembly containing the runtime type of whichever resolver called
				// first.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	internal sealed class DVI_POSTGRESQLHelpKeywordResolver : DVI_POSTGRESQLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returned for every bag, as a boxed int that matches the System.Int32 property type
			// set by the loader.
			value = 48;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Returns false for any bag, keeping HelpKeyword hidden.
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_POSTGRESQLNAMEResolver : DVI_POSTGRESQLResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_POSTGRESQLLOCResolver : DVI_POSTGRESQLResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_POSTGRESQLSCHEMAResolver : DVI_POSTGRESQLResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_POSTGRESQLEXTNAMResolver : DVI_POSTGRESQLResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "YES";
			return true;
		}

		/// <summary>
		/// Static, shared by all instances. GetValues returns this exact array, and the GetValue
		/// and GetName helpers of the base class search it in both directions.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("YES", "Yes"),
				new ValuesItem("NO", "No"),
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

		/// <summary>
		/// Returns false, so the values are not offered in combination.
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
}
