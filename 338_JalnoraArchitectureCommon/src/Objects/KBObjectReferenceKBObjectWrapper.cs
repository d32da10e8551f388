/*
 * Exposes a stored KBObjectReference property as a KBObject property, resolving the reference on
 * read and wrapping the object on write; null maps to null both ways.
 */
using System;

using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
    public class KBObjectReferenceKBObjectWrapper : PropertyWrapper<KBObjectReference, KBObject>
    {
        public KBObjectReferenceKBObjectWrapper(string name, string referencePropName)
            : base(name, referencePropName)
        { }

        protected override KBObject ConvertFromBase(IPropertyBag properties, KBObjectReference baseValue)
        {
            if (baseValue != null)
            {
                // A non-null reference needs a model in the property context; without one this
                // throws, even when the reference already holds its object.
                var model = Helpers.PropertyContextHelper.GetModel(properties) ?? throw new InvalidOperationException(Resources.Messages.ModelPropertyNotAvailable);
                var kbObject = baseValue.KBObject;

                // Falls back in order: the held object, a lookup by non-empty key, then the
                // missing-object key; otherwise null.
                if (kbObject != null)
                    return kbObject;

                if (!EntityKey.IsNullOrEmpty(baseValue.EntityKey))
                    return KBObject.Get(model, baseValue.EntityKey);

                if (baseValue.MissingObjectKey != null)
                    return baseValue.GetKBObject(model);
            }

            return null;
        }

        protected override KBObjectReference ConvertToBase(IPropertyBag properties, KBObject value)
        {
            if (value != null)
            {
                return new KBObjectReference(value);
            }

            return null;
        }
    }
}
