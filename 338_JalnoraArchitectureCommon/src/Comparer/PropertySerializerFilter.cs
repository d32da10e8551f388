using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Comparer
{
    /// <summary>
    /// Serialization filter for serializing modeling properties
    /// </summary>
    public class PropertySerializerFilter : ISerializerFilter
    {
        /// <summary>
        /// See <see cref="Jalnora.Common.Properties.ISerializerFilter"/>.
        /// </summary>
        public virtual bool ShouldSerialize (PropertyDescriptor pd, IPropertyBag bag)
        {
            // Every property descriptor is serialized; subclasses override to filter.
            return true;
        }

        /// <summary>
        /// See <see cref="Jalnora.Common.Properties.ISerializerFilter"/>.
        /// </summary>
        public virtual bool ShouldSerialize (Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor desc, bool filterIfDefault)
        {
            // Also true regardless of filterIfDefault, so default values are serialized unless a
            // subclass says otherwise.
            return true;
        }
    }
}
