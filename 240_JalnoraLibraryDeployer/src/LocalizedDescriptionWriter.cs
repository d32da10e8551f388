/*
 * Adds a typed Write that emits a complete LocalizedDescription document through the base writer,
 * or a nil root element for null.
 */
namespace Jalnora.LibraryDeployer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    internal class LocalizedDescriptionWriter : LocalizedDescriptionSerializer.BaseWriter {
        
        internal void Write(LocalizedDescription value) {
            this.Write3_LocalizedDescription(value);
        }
    }
}
