/*
 * Resolver for the timer lapse rule text. It defaults to an empty string and is visible only when
 * PWFEventTimerLapseExprType compares equal to "R", which is that property's default.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFEventTimerLapseExprRuleTxtResolver : EndEventResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "";
            return true;
        }

        #endregion IDefaultResolver Members
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // A nonzero TypedCompare result, meaning any type other than "R" such as "P", hides
            // the text; the procedure property is shown in that case instead.
            if(TypedCompare(propertyBag, "PWFEventTimerLapseExprType", "R") != 0)
                return false;

            return true;
        }

        #endregion IVisibleResolver Members

        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion IResolver Members

        #region Private

        /// <summary>
        /// Both the rule and the type are listed, although IsVisible reads only the type.
        /// </summary>
        static string[] m_dependencies = new string[] { "PWFEventTimerLapseExprRule", "PWFEventTimerLapseExprType" };

        #endregion Private
	}
}
