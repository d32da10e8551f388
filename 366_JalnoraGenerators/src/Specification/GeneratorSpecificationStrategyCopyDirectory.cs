// Written from its callers (GeneratorInstance, GeneratorController, BasicTemplateRunner, ITemplateRunner of this part;
// 762 TemplateRunner, AndroidLibraryTemplateGenerator): a class of the generator implementation's model
// (GeneratorImplementation.xsd), which no part holds; read with XmlSerializer from a generator's SpecFile.
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalnora.Generators
{
    /// <summary>
    /// A folder copied from the templates folder; Force deletes the target first, Recursive takes the subfolders.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.toolkit.example/GeneratorImplementation.xsd")]
    public partial class GeneratorSpecificationStrategyCopyDirectory
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Output { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(false)]
        public bool Force { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(true)]
        public bool Recursive { get; set; } = true;
    }
}
