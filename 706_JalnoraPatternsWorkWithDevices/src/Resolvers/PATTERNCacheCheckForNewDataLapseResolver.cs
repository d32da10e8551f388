/*
 * Supplies a default of 5 and shows the setting only when CacheEnabled matches true and
 * CacheCheckForNewData matches CacheCheckForNewDataAfterLapse, one of the two choices the
 * CacheCheckForNewData resolver offers.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNCacheCheckForNewDataLapseResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "CacheEnabled", "CacheCheckForNewData" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 5;
			return true;
		}
		/// <summary>
		/// Both checks must pass: with CacheEnabled true but CacheCheckForNewData set to
		/// CacheCheckForNewDataEveryTime, the second compare is nonzero and the method returns
		/// false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "CacheEnabled", true) != 0)
				return false;
			if (this.TypedCompare(propertyBag, "CacheCheckForNewData", "CacheCheckForNewDataAfterLapse") != 0)
				return false;
			
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
