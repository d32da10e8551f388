/*
 * Decides whether the Android version code setting is shown and whether its value is accepted. It
 * is hidden when IsMain compares equal to false, and a null value is rejected.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
	internal sealed class PATTERNidAPPAndroidVersionCodeBinaryResolver : ResolverBase, IValidResolver, IVisibleResolver
	{
		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver
		/// <summary>
		/// Any value that does not compare equal to null counts as valid. A null value, which is
		/// also the default, makes this return false.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			//The default value is null
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IResolver



		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Returned by GetDependencies. It names IsMain, the only property that IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsMain" };


		#endregion
	}
}
