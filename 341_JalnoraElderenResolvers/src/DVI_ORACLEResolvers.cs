/*
 * Holds the resolvers for the DVI_ORACLE properties, plus the base class they share for resource
 * lookup. The base lazily creates one ResourceManager over the
 * "Jalnora.Elderen.Resolvers.Resources" resources. HelpKeyword has a fixed integer default and is
 * hidden, and EXTNAM has a "YES" default and a YES/NO list. NAME, LOC and SCHEMA only declare null
 * dependencies.
 */
using System.Collections.Generic;
using System.Resources;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Gives every ORACLE resolver the IResourceManagerResolver behaviour on top of ResolverBase.
	/// </summary>
	internal class DVI_ORACLEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static in this non-generic base, so one instance is shared by all five derived resolver
		/// types.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// Created on the first call and reused afterwards. There is no lock around the check.
			if (m_ResourceManager == null)
			{
				// Uses the assembly of the calling object's runtime type, which is the derived
				// resolver's type.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	internal sealed class DVI_ORACLEHelpKeywordResolver : DVI_ORACLEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Constant for every bag; it is boxed as an int to fit the System.Int32 type the
			// loader declares.
			value = 39;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Always false, so HelpKeyword is never displayed.
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_ORACLENAMEResolver : DVI_ORACLEResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_ORACLELOCResolver : DVI_ORACLEResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_ORACLESCHEMAResolver : DVI_ORACLEResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_ORACLEEXTNAMResolver : DVI_ORACLEResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "YES";
			return true;
		}

		/// <summary>
		/// One static array for all instances. GetValues returns it directly, and the base class's
		/// GetValue and GetName search it to convert between names and values.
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
		/// Returns false, meaning values are not offered as combinable choices.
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
