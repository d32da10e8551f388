/*
 * Decides whether the backgroundGX property of a table column applies. It compares the UserMode
 * context value and the IsAbstractLayoutControl property, and resource lookup comes from the base
 * class.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Architecture.Common.Collections;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Resolvers;

	internal sealed class HTMLTBLCOLbackgroundGXResolver :
		HTMLTBLCOLResourceResolverBase,
		IApplyResolver
	{
		/// <summary>
		/// Names IsAbstractLayoutControl, the only bag property that IsApplicable reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Returns false unless UserMode compares equal to 1.
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				// Example: with UserMode 1 and IsAbstractLayoutControl false, the second test
				// matches and the method returns true.
				if ((TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) ||
					(TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0))
				{
					return true;
				}
			}
			return false;
		}
		#endregion
		#region IResolver Members
		#region IBasicResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
		#endregion
	}
}
