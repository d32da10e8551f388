/*
 * Supplies the default reader and writer for CreateDbInfoSerializer: a new BaseReader or
 * BaseWriter on each call. These are used whenever the serializer was built without its own reader
 * or writer.
 */
#pragma warning disable 1591

namespace Jalnora.LibraryDeployer {
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents the XmlSerializer base class for root elements
    ///</summary>
    internal abstract class CreateDbInfoSerializerBase : System.Xml.Serialization.XmlSerializer {
        
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new CreateDbInfoSerializer.BaseReader();
        }
        
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new CreateDbInfoSerializer.BaseWriter();
        }
    }
}

#pragma warning restore 1591
