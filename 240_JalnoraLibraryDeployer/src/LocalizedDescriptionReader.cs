/*
 * Reads a LocalizedDescription document with the base reader. Each description object, including
 * null for a nil element, is passed to LocalizedDescriptionDeserialized after it is read and
 * before it is returned.
 */
namespace Jalnora.LibraryDeployer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    internal class LocalizedDescriptionReader : LocalizedDescriptionSerializer.BaseReader {
        
        public event LocalizedDescriptionDeserializedHandler LocalizedDescriptionDeserialized;

        protected override LocalizedDescription Read2_LocalizedDescription(bool isNullable, bool checkType) {
            LocalizedDescription result = base.Read2_LocalizedDescription(isNullable, checkType);
            // The handler is copied to a local once, so the null check and the call use the same
            // delegate even if subscribers change in between.
            LocalizedDescriptionDeserializedHandler check0 = this.LocalizedDescriptionDeserialized;
            if ((check0 != null)) {
                check0(result);
            }
            return result;
        }
        
        /// <summary>
        /// Reads from the root and expects a LocalizedDescription element. It throws on a different
        /// root element.
        /// </summary>
        internal LocalizedDescription Read() {
            return ((LocalizedDescription)(this.Read3_LocalizedDescription()));
        }
    }
}
