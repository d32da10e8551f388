/*
 * Extends XML serialization for AttCustomType. The reader raises an event after each AttCustomType
 * it reads, and the writer exposes a typed Write entry point. The abstract serializer base creates
 * the plain base reader and writer rather than these subclasses.
 */
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.CustomTypes {
    internal class AttCustomTypeReader : AttCustomTypeSerializer.BaseReader {
        public event AttCustomTypeDeserializedHandler AttCustomTypeDeserialized;

        protected override AttCustomType Read2_AttCustomType(bool isNullable, bool checkType) {
            AttCustomType item = base.Read2_AttCustomType(isNullable, checkType);
            // Copying the delegate to a local before the null check means a handler removed
            // concurrently cannot cause a null invocation between the check and the call.
            AttCustomTypeDeserializedHandler AttCustomTypeDeserializedCopy = this.AttCustomTypeDeserialized;
            if (AttCustomTypeDeserializedCopy != null) {
                AttCustomTypeDeserializedCopy(item);
            }
            return item;
        }

        internal AttCustomType Read() {
            return (AttCustomType)Read3_AttCustomType();
        }
    }
    
    internal class AttCustomTypeWriter : AttCustomTypeSerializer.BaseWriter {
        
        internal void Write(AttCustomType value) {
            this.Write3_AttCustomType(value);
        }
    }
    
    internal abstract class AttCustomTypeSerializerBase : XmlSerializer {
        protected override XmlSerializationReader CreateReader() {
            return new AttCustomTypeSerializer.BaseReader();
        }

        protected override XmlSerializationWriter CreateWriter() {
            return new AttCustomTypeSerializer.BaseWriter();
        }
    }
}
