/*
 * Makes the animation duration applicable only when ThemeAnimated compares equal to true, and
 * declares ThemeAnimated, the property that check reads, as its dependency.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ButtonSDClassThemeStyleAnimationDurationResolver : ButtonSDClassThemeStyleResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// A result of 0 counts as a match with true; any other result makes the property not
			// applicable.
			if (TypedCompare(propertyBag, "ThemeAnimated", true) == 0)
				return true;
			else 
				return false;
		}
		#endregion

		#region IResolver Members
		private static string[] m_dependencies = { "ThemeAnimated" };
		public string[] GetDependencies()
		{

			return m_dependencies;
		}
		#endregion
	}
}
