/*
 * Declares an object reference whose dependency is reported with ReferenceType.Weak. It reports at
 * most one reference, to the standard part of its key, and none when the key is null or empty. Its
 * converter lets the base reference converter do the parsing and rewraps the result, so text
 * converts to the weak type, and a null base result stays null.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using System.ComponentModel;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [TypeConverter(typeof(WeakKBObjectReferenceConverter))]
	public class WeakKBObjectReference : KBObjectReference
    {
        public WeakKBObjectReference(EntityKey key)
            : base(key)
        {
        }
        public WeakKBObjectReference(KBObject kbObject)
            : base(kbObject)
        {
        }

        /// <summary>
        /// Only the entity key of the given reference is passed to the base constructor.
        /// </summary>
        public WeakKBObjectReference(KBObjectReference obj)
            : base(obj.EntityKey)
        {
        }

        public override IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
        {
            if (this.EntityKey != null && this.EntityKey != EntityKey.Empty)
            {
                yield return new EntityReferenceTo(this.EntityKey, (int)ObjectPartTypes.Standard, ReferenceType.Weak);
            }
        }


    }

	public class WeakKBObjectReferenceConverter : KBObjectReferenceConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			KBObjectReference reference = base.ConvertFrom(context, culture, value) as KBObjectReference;
			if (reference == null) return null;

			return new WeakKBObjectReference(reference);
		}
	}
}
