/*
 * Supplies a fixed pattern string as the default. The property is hidden when the translation type
 * is "None" or the model type is Design.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELTranslationsExceptionsResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
        public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
        {
            value = "@a[0123456789ABCDEF]{6}#0.*javascript.*#0[ \\t\\-_=x\\*]+#0[^[:alpha:]]*#0&lt;.*&gt;#1";

            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
		{
            // This test runs first: a 0 from TypedCompare of TranslationType with "None" hides the
            // property before ModelType is read.
            if (TypedCompare (propertyBag, "TranslationType", "None") == 0)
                return false;

            // Even when translation is on, a Design model hides the property.
            if (Compare(propertyBag, "ModelType", "Design") == 0) return false;

            return true;
        }

		public string [] GetDependencies ()
		{
			return m_dependencies;
		}

		// Properties
		private static string [] m_dependencies = new string [] { "TranslationType", "ModelType" };
	}
}
