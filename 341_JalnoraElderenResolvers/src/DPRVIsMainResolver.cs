/*
 * Controls an IsMain flag with a default of false, using values read from the context rather than
 * from sibling properties. When ObjIsStyle equals "-1", the flag is both read-only and hidden.
 * When WEB_COMP equals Master, it is hidden and true is refused as a value. GetDependencies
 * returns null, because none of these checks name another property in the bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVIsMainResolver : DPRVResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
    {

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a boolean, not a string.
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// server-side->not support or style dataprovider
			if (CompareFromContext(propertyBag, "ObjIsStyle", "-1") == 0)
			{
				// Style objects cannot edit the flag.
				return true;
			}
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			//Not for style
			if (CompareFromContext(propertyBag, "ObjIsStyle", "-1") == 0)
			{
				// The style check runs first, so a style object is hidden whatever WEB_COMP holds.
				return false;
			}

			// server-side->not support or style dataprovider
			if (CompareFromContext(propertyBag, "WEB_COMP", "Master") == 0)
			{
				// Master hides the flag even though the flag stays editable there.
				return false;
			}
			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// server-side-> not support as MAIN (only Master for asp.net to allow mainprogram)
			if (TypedCompare(propertyBag, value, true) == 0
                && CompareFromContext(propertyBag, "WEB_COMP", "Master") == 0)
			{
				// A value is refused only when it matches true and WEB_COMP matches Master. Every
				// other case is accepted.
				return false;
			}

			return true;
		}

		#endregion

        #region IPropertyDependencies Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
