/*
 * Supplies the reader and writer that an XmlSerializer uses for reorg descriptors: these overrides
 * return a new ReorgsDescriptorSerializer.BaseReader or BaseWriter on every call, so no parse or
 * write state carries over between calls.
 */
#pragma warning disable 1591

namespace Jalnora.LibraryDeployer {
    using System.Xml.Serialization;
    

    internal abstract class ReorgsDescriptorSerializerBase : System.Xml.Serialization.XmlSerializer {
        
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new ReorgsDescriptorSerializer.BaseReader();
        }
        
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new ReorgsDescriptorSerializer.BaseWriter();
        }
    }
}
#pragma warning restore 1591
