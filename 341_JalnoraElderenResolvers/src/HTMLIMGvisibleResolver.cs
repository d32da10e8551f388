/*
 * Gives the visible property a default of true. It applies when UserMode is 0, or when UserMode is
 * 1 and idIsSDControl is true.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGvisibleResolver : HTMLIMGResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] {"idIsSDControl"};

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// For example, UserMode 1 with idIsSDControl false returns false. Any UserMode other
			// than 0 or 1 also returns false.
			if((TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) || ((TypedCompare(propertyBag, "idIsSDControl", true) == 0) && (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)))
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
