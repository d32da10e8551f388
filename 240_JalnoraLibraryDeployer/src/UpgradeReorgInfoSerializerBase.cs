/*
 * Supplies the default reader and writer for UpgradeReorgInfo serializers: each call creates a new
 * UpgradeReorgInfoSerializer.BaseReader or BaseWriter, which UpgradeReorgInfoSerializer uses when
 * nothing was injected.
 */
#pragma warning disable 1591

namespace Jalnora.LibraryDeployer {
    using System.Xml.Serialization;
    

    internal abstract class UpgradeReorgInfoSerializerBase : System.Xml.Serialization.XmlSerializer {
        
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new UpgradeReorgInfoSerializer.BaseReader();
        }
        
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new UpgradeReorgInfoSerializer.BaseWriter();
        }
    }
}
#pragma warning restore 1591
