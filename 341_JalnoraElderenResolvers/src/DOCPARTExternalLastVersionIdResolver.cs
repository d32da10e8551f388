/*
 * Sets how the ExternalLastVersionId property of a DOCPART object behaves: IsVisible returns false
 * for every property bag, and GetDependencies names DocPartRedundant as the one property its state
 * depends on.
 */
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver class.
	/// </summary>
	internal sealed class DOCPARTExternalLastVersionIdResolver : DOCPARTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "DocPartRedundant", false);
			return false;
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
