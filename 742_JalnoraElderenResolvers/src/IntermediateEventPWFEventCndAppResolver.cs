/*
 * Shows the procedure property only while PWFEventCndType compares equal to "P", and declares that
 * type property as its single dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class IntermediateEventPWFEventCndAppResolver : IntermediateEventResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
			// Any result other than 0 hides it, including the "R" rule choice.
			if (TypedCompare(propertyBag, "PWFEventCndType", "P") != 0)
			    return false;

			return true;
		}

        static string[] m_dependencies = new string[] { "PWFEventCndType" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
