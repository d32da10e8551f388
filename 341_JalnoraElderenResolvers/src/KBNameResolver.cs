/*
 * Checks that a value for its property is neither null nor an empty string, using comparisons
 * inherited through KBResourceResolverBase.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBNameResolver :
		KBResourceResolverBase, IValidResolver
	{
        #region IValidResolver Members

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Null is checked first with Compare, then string.Empty with TypedCompare; only a
            // value that passes both is valid.
            if (Compare(propertyBag, value, null) == 0)
                return false;
            if (TypedCompare(propertyBag, value, string.Empty) == 0)
                return false;

            return true;
        }

        #endregion
        /// <summary>Gets the dependencies.</summary>
		public string[] GetDependencies()
        {
           return null;
        }
    }
}
