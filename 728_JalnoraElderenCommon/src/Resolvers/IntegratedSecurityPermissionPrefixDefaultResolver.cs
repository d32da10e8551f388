/*
 * Defaults the permission prefix to the name of the owning object.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecurityPermissionPrefixDefaultResolver : IDefaultResolver
	{
        /// <summary>
        /// Virtual so the SD variant can apply its own rule first and then fall back here.
        /// </summary>
        virtual public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObject o = KBObjectHelper.GetFromObject(properties);

			// The helper lookup comes first; the PropertyManager owner is used only when it finds
			// nothing and the bag is a PropertyManager.
			if (o == null)
			{
				PropertyManager mngr = properties as PropertyManager;

				if(mngr != null)
				   o = mngr.Owner as KBObject;
			}
            if (o != null)
            {
                value = o.Name;
                return true;
            }

            // With no object at all there is no default.
            value = null;
            return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
