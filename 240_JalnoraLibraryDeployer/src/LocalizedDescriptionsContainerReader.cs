/*
 * Extends the LocalizedDescriptionsContainer reader so callers can subscribe to events raised
 * while reading. One event fires after each container and one after each LocalizedDescription.
 * Each override calls the base read first, passes its result to the handler if any is attached,
 * and returns the result unchanged. Read starts deserialization at the root and casts the result
 * to LocalizedDescriptionsContainer.
 */
#pragma warning disable 1591

namespace Jalnora.LibraryDeployer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    internal class LocalizedDescriptionsContainerReader : LocalizedDescriptionsContainerSerializer.BaseReader {
        
        public event LocalizedDescriptionsContainerDeserializedHandler LocalizedDescriptionsContainerDeserialized;
        
        public event LocalizedDescriptionDeserializedHandler LocalizedDescriptionDeserialized;

        protected override LocalizedDescriptionsContainer Read3_LocalizedDescriptionsContainer(bool isNullable, bool checkType) {
            LocalizedDescriptionsContainer result = base.Read3_LocalizedDescriptionsContainer(isNullable, checkType);
            // The handler is copied to a local once, so the null check and the call see the same
            // delegate.
            LocalizedDescriptionsContainerDeserializedHandler check0 = this.LocalizedDescriptionsContainerDeserialized;
            if ((check0 != null)) {
                check0(result);
            }
            return result;
        }
        
        protected override LocalizedDescription Read2_LocalizedDescription(bool isNullable, bool checkType) {
            LocalizedDescription result = base.Read2_LocalizedDescription(isNullable, checkType);
            LocalizedDescriptionDeserializedHandler check0 = this.LocalizedDescriptionDeserialized;
            if ((check0 != null)) {
                check0(result);
            }
            return result;
        }
        
        /// <summary>
        /// The base root-reading method returns object, so the cast gives callers a typed result.
        /// </summary>
        internal LocalizedDescriptionsContainer Read() {
            return ((LocalizedDescriptionsContainer)(this.Read4_LocalizedDescriptionsContainer()));
        }
    }
}

#pragma warning restore 1591
