/*
 * Gives the enabled property a default of true. It applies when idIsSDControl is true or when the
 * context's UserMode is 0.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGenabledResolver : HTMLIMGResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		/// <summary>
		/// Declared because IsApplicable reads idIsSDControl from the bag.
		/// </summary>
		private static string[] m_dependencies = new string[] {"idIsSDControl"};

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if((TypedCompare(propertyBag, "idIsSDControl", true) == 0) || (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0))
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
