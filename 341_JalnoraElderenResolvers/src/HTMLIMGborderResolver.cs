/*
 * Gives the border property a default of the string "0". It applies when UserMode is 0 or when
 * IsAbstractLayoutControl is false.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGborderResolver : HTMLIMGResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		/// <summary>
		/// Listed because IsApplicable reads IsAbstractLayoutControl from the bag.
		/// </summary>
		private static string[] m_dependencies = new string[] {"IsAbstractLayoutControl"};

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = "0";
			return true;
		}

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// When UserMode is not 0, the result depends only on IsAbstractLayoutControl being
			// false.
			if((TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) || (TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0))
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
