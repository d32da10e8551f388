/*
 * Describes the OBJ_IS_INTERFACE flag, which is always hidden and defaults to false. The
 * generate-object resolver reads this flag to choose its own default and to refuse values.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVOBJ_IS_INTERFACEResolver : DPRVResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A false default means the generate-object resolver falls back to its non-interface
			// branch.
			value = false;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// Don't visible
		/// </summary>
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            return false;
        }

		#endregion

		#region IPropertyDependencies Members

		/// <summary>
		/// No other property is listed as affecting this one.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
