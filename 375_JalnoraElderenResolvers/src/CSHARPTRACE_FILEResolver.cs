/*
 * Supplies "client.log" as the default trace file name, and shows the property only when the
 * threshold is not "OFF" and LOG_OUTPUT is "RollingFile".
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
    sealed class CSHARPTRACE_FILEResolver : CSHARPResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
		private static string[] m_dependencies = { "threshold", "LOG_OUTPUT" };

        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The property bag is not read, so this default does not change with threshold or
            // LOG_OUTPUT.
            value = @"client.log";
            return true;
        }
        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
			// A threshold of "OFF" hides the field even when LOG_OUTPUT is "RollingFile".
			if (TypedCompare(propertyBag, "threshold", "OFF") == 0)
            {
                return false;
            }

			if (TypedCompare(propertyBag, "LOG_OUTPUT", "RollingFile") != 0)
            {
                return false;
            }

            return true;
        }
        #endregion
        public new string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
