/*
 * Decides how the app icon property behaves from the IsMain flag. When IsMain compares equal to
 * false, the icon is read-only and hidden; otherwise it is editable and shown. GetDependencies
 * returns the shared static list, which names only IsMain.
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
	/// Summary description for PRCAppIcon_Resolver.
	/// </summary>
	internal sealed class PRCAppIconResolver : PRCResourceResolverBase, 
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

			return true;
		}

		/// <summary>
		/// The same array instance is returned on every GetDependencies call and is shared across
		/// instances.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsMain" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
