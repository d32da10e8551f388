/*
 * Default resolver for ThemeTransformationReference, with no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class BaseSDTextClassThemeStyleThemeTransformationReferenceResolver : BaseSDTextClassThemeStyleResourceResolverBase, IDefaultResolver
    {
		#region IDefaultResolver implementation

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the literal string "(none)" rather than null, and the true return
			// reports that a default is provided.
			value = "(none)";
			return true;
		}
		#endregion

		#region IResolver Members

		public override string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
