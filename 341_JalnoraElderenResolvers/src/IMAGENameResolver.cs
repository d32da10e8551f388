/*
 * Checks that a value for the IMAGE Name property is neither null nor an empty string.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class IMAGENameResolver :
		IMAGEResourceResolverBase, IValidResolver
	{
        #region IValidResolver Members

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Rejects a value equal to null by the inherited Compare, then a value equal to
            // string.Empty by TypedCompare; any other value passes.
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
