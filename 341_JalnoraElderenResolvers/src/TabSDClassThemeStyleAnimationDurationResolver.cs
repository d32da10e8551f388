/*
 * Makes AnimationDuration applicable only while ThemeAnimated compares equal to true, and lists
 * ThemeAnimated as its single dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: AnimationDuration
    internal sealed class TabSDClassThemeStyleAnimationDurationResolver : TabSDClassThemeStyleResourceResolverBase, IApplyResolver
    {
        public bool IsApplicable(IPropertyBag propertyBag)
        {
// A zero result means equal; any other result leaves the property not applicable.
if (TypedCompare(propertyBag, "ThemeAnimated",true) ==0)
{
return true;
}
return false;

        }

                public string[] GetDependencies()
	{
	    return m_dependencies;
	}
        static string[] m_dependencies = { "ThemeAnimated" };
    }
}
