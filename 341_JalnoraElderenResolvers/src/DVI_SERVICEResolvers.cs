/*
 * Holds the DVI_SERVICE property resolvers and their shared resource base class, which builds one
 * ResourceManager on first request. HelpKeyword has a fixed integer default and is hidden, and
 * EXTNAM has a "YES" default with a YES/NO list. NAME and LOC only return null from
 * GetDependencies.
 */
using System.Collections.Generic;
using System.Resources;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Puts GetResourceManager on top of ResolverBase for each SERVICE resolver below.
	/// </summary>
	internal class DVI_SERVICEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so the four derived resolver types share a single field.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// Built on the first call and returned unchanged after that, with no lock around the
			// test.
			if (m_ResourceManager == null)
			{
				// Uses the assembly of the caller's runtime type, which is the derived resolver's
				// type.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	internal sealed class DVI_SERVICEHelpKeywordResolver : DVI_SERVICEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Same value for every bag, boxed as an int for the System.Int32 property.
			value = 98;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Always false, so HelpKeyword is not shown.
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_SERVICENAMEResolver : DVI_SERVICEResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_SERVICELOCResolver : DVI_SERVICEResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_SERVICEEXTNAMResolver : DVI_SERVICEResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "YES";
			return true;
		}

		/// <summary>
		/// One static array serves every instance. GetValues exposes it directly, and the base
		/// class's GetValue and GetName search it to map names to values and back.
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
		/// Returns false, so only one listed value applies at a time.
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
