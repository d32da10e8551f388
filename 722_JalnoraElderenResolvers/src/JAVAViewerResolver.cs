/*
 * Supplies a fixed default path and applies only when UseBrowser compares equal to the boolean
 * false. With UseBrowser at its default of true, the property is inapplicable.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAViewerResolver : JAVAResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = @"c:\jdk1.3\bin\appletviewer.exe";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "UseBrowser", false) == 0)
				return true;
			return false;
		}

		public string[] GetDependencies() { return m_dependencies; }

		private static string[] m_dependencies = new string[] { "UseBrowser" };
	}
}
