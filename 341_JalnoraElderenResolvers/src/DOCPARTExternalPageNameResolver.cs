/*
 * Resolver for the ExternalPageName property of a DOCPART object. IsReadOnly returns true for
 * every bag. IsVisible shows the property only when DocPartRedundant does not compare equal to
 * false, which is why that property is its sole dependency.
 */
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver class.
	/// </summary>
	internal sealed class DOCPARTExternalPageNameResolver : DOCPARTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// For example, DocPartRedundant false compares equal here and hides the property,
			// while true shows it.
			if (TypedCompare(propertyBag, "DocPartRedundant", false) == 0)
				return false;
			return true;
		}


		#endregion
		#region Dependencies

		private static string[] m_dependencies = new string[] {
			"DocPartRedundant"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
