/*
 * Decides how the app location property behaves from IsMain and CALL_PROTOCOL. Read-only depends
 * on IsMain alone: it is true when IsMain compares equal to false. Visibility also hides the
 * location when CALL_PROTOCOL compares equal to "EJB". For example, with IsMain true and
 * CALL_PROTOCOL "EJB", the location is editable but hidden.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Summary description for PRCAppLocation_Resolver.
	/// </summary>
	internal sealed class PRCAppLocationResolver : PRCResourceResolverBase, 
	  IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return true;

			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;

			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;

			// This test only runs once IsMain has passed, so it adds a protocol-based reason to
			// hide.
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB") == 0)
				return false;

			return true;
		}

		/// <summary>
		/// Lists both properties that IsVisible reads, even though IsReadOnly uses only IsMain.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsMain","CALL_PROTOCOL" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
