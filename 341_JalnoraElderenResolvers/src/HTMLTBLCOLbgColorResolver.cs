/*
 * Decides whether the bgColor property of a table column applies, based on the UserMode context
 * value and IsAbstractLayoutControl.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Resolvers;

	internal sealed class HTMLTBLCOLbgColorResolver :
		HTMLTBLCOLResourceResolverBase,
		IApplyResolver
	{
		/// <summary>
		/// Names IsAbstractLayoutControl, the bag property read in IsApplicable.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// True if either test matches. Example: UserMode 0 gives true whatever the other value
			// is, while UserMode 1 with IsAbstractLayoutControl true gives false.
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
