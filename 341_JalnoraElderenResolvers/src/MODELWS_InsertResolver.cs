/*
 * Defaults to true and shows the property only for Design models.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELWS_InsertResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
        public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
        {
            value = true;

            return true;
        }

        public bool IsVisible (IPropertyBag propertyBag)
		{
            // This test is the reverse of most siblings: any nonzero Compare result against
            // "Design" hides the property.
            if (Compare(propertyBag, "ModelType", "Design") != 0) return false;

            return true;
        }

		public string [] GetDependencies ()
		{
            return m_dependencies;
		}

		// Properties
		private static string [] m_dependencies = new string [] { "ModelType" };
	}
}
