/*
 * Supplies the default web object shown when a user is not authorized. It uses the same steps as
 * the web login resolver. A root model converts the integrated-security not-authorized web key
 * into a reference through the web object converter. A non-root model takes
 * IntegratedSecurityNotAuthorizedWeb from its design model, but only when that design model is a
 * root. Anything else gives a null value and false.
 */
using System;
using System.Globalization;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SecurityWebNotAuthorizedObjDefaultResolver : IDefaultResolver, IResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            if (properties is Jalnora.Common.Properties.PropertyManager)
            {
                KBModel kbm = (properties as Jalnora.Common.Properties.PropertyManager).PropertiesObject as KBModel;
                if (kbm != null)
                {
                    if (kbm.Type == Jalnora.Udm.Framework.ModelType.Root)
                    {
                        // When integrated security is unavailable, a root model gets no default
                        // and falls through to the final null and false.
                        if (BLServices.IsIntegratedSecurityAvailable)
                        {
                            string value1 = BLServices.IntegratedSecurity.NotAuthorizedObjectReferenceForWeb;
                            if (value1 != null)
                            {
                                // The converter receives the root model as its context and uses
                                // the invariant culture, so the key is parsed the same way
                                // whatever the machine's culture settings are.
                                var context = new TypeDescriptorContext(null, kbm);
                                value = new SecurityWebObjectConverter().ConvertFrom(context, CultureInfo.InvariantCulture, new KMString(value1));
                                return true;
                            }
                        }
                    }
                    else
                    {
                        kbm = kbm.GetDesignModel();
                        if (kbm != null && kbm.Type == Jalnora.Udm.Framework.ModelType.Root)
                        {
                            value = kbm.GetPropertyValue<SecurityWebObjectReference>("IntegratedSecurityNotAuthorizedWeb");
                            return true;
                        }
                    }
                }
            }
            value = null;
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
