/*
 * Base class for resolvers whose default is a reference to an integrated-security object;
 * subclasses supply only a property name and an object key. On a root model, the key is converted
 * into a reference when integrated security is available and the key is non-null. The conversion
 * uses the root model as its context. On any other model, the value is read from the same-named
 * property of its design model, provided that design model is a root. Every other case reports no
 * default with a null value.
 */
using System;
using System.Globalization;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
    public abstract class SecurityObjectReferenceDefaultResolver : IDefaultResolver, IResolver
    {
        /// <summary>
        /// Property read on the root design model when the bag belongs to a non-root model.
        /// </summary>
        internal abstract string PropertyName { get; }
        /// <summary>
        /// Key converted into a reference on a root model; a null key means no default.
        /// </summary>
        internal abstract string ObjectKey { get; }
        
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            if (properties is Jalnora.Common.Properties.PropertyManager)
            {
                KBModel kbm = (properties as Jalnora.Common.Properties.PropertyManager).PropertiesObject as KBModel;
                if (kbm != null)
                {
                    if (kbm.Type == ModelType.Root)
                    {
                        if (BLServices.IsIntegratedSecurityAvailable)
                        {
                            string value1 = ObjectKey;
                            if (value1 != null)
                            {
                                var context = new TypeDescriptorContext(null, kbm);
                                value = new SecurityLoginSDObjectConverter().ConvertFrom(context, CultureInfo.InvariantCulture, new KMString(value1));
                                return true;
                            }
                        }
                    }
                    else
                    {
                        kbm = kbm.GetDesignModel();
                        if (kbm != null && kbm.Type == ModelType.Root)
                        {
                            value = kbm.GetPropertyValue<SecurityLoginSDObjectReference>(PropertyName);
                            return true;
                        }
                    }
                }
            }
            value = null;
            return false;
        }
        
        public virtual string[] GetDependencies()
        {
            return null;
        }
    }
}
