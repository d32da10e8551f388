/*
 * Defines the resolvers that the AldanixInfo factory registers. All of them are built on one base
 * that lazily creates a ResourceManager for the Jalnora.Elderen.Resolvers.Resources resources.
 * Most resolvers only report null dependencies. IncludeBackoffice supplies a default of true and
 * is never visible. UpgradePlatformOption supplies a default of "1" and a fixed list of three
 * coded choices.
 */
#pragma warning disable CS0219 // variable is assigned but its value is never used
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Resource lookup shared by the AldanixInfo resolvers, created lazily on first request.
	/// </summary>
	internal class AldanixInfoResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static on this base, so all AldanixInfo resolvers share one instance; the Gateway and
		/// IntermediateEvent bases keep their own separate fields.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// GetType() is the derived resolver type, and that type's assembly supplies the
				// resources.
				m_ResourceManager = new System.Resources.ResourceManager(
					"Jalnora.Elderen.Resolvers.Resources",
					this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	internal sealed class AldanixInfoPWFAldanixVersionResolver : AldanixInfoResourceResolverBase
	{
		/// <summary>
		/// Returns null rather than an empty array, as do the other AldanixInfo resolvers.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class AldanixInfoPWFThemesXpzTimestampResolver : AldanixInfoResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class AldanixInfoPWFLangsXpzTimestampResolver : AldanixInfoResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class AldanixInfoPWFApiXpzTimestampResolver : AldanixInfoResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class AldanixInfoPWFIncludeBackofficeResolver : AldanixInfoResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Always false, whatever the property bag holds.
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class AldanixInfoPWFUpgradePlatformOptionResolver : AldanixInfoResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1";
			return true;
		}
/// <summary>
/// Code-to-display pairs in which the code is the stored value; GetValues returns this shared array
/// itself.
/// </summary>
static ValuesItem[] m_values = {
	new ValuesItem("1", "Install updates automatically"),
	new ValuesItem("2", "Prompt me to update"),
	new ValuesItem("3", "Never update")
};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			// Delegates the lookup in m_values to the inherited GetValue helper; GetNameFromValue
			// does the reverse lookup through GetName.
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
