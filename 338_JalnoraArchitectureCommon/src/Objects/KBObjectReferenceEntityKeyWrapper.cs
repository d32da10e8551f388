/*
 * Exposes a stored KBObjectReference property as an EntityKey property, converting in both
 * directions and mapping null to null either way.
 */
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
    public class KBObjectReferenceEntityKeyWrapper : PropertyWrapper<KBObjectReference, EntityKey>
    {
        public KBObjectReferenceEntityKeyWrapper(string name, string referencePropName)
            : base(name, referencePropName)
        { }

        protected override EntityKey ConvertFromBase(IPropertyBag properties, KBObjectReference baseValue)
        {
            return baseValue?.EntityKey;
        }

        /// <summary>
        /// Writing wraps each non-null key in a new KBObjectReference; a null key stores null
        /// rather than an empty reference.
        /// </summary>
        protected override KBObjectReference ConvertToBase(IPropertyBag properties, EntityKey value)
        {
            if (value != null)
            {
                return new KBObjectReference(value);
            }

            return null;
        }
    }
}
