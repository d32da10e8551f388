/*
 * Decides whether a table row's borderColor property applies, using the same two tests as the
 * row's bgColor resolver.
 */
namespace Jalnora.Elderen.Resolvers
{
	#region Using Directives


	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;
	#endregion

	internal sealed class HTMLTBLROWborderColorResolver :
		HTMLTBLROWResourceResolverBase,
		IApplyResolver
	{
		/// <summary>
		/// Names IsAbstractLayoutControl, the bag property read in IsApplicable.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// True if either test matches. Example: UserMode 1 with IsAbstractLayoutControl false
			// gives true.
			if ((TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) ||
				(TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0))
			{
				return true;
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
