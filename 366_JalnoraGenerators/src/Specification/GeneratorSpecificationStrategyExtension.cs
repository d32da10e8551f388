// Written from its callers (GeneratorInstance, GeneratorController, BasicTemplateRunner, ITemplateRunner of this part;
// 762 TemplateRunner, AndroidLibraryTemplateGenerator): a class of the generator implementation's model
// (GeneratorImplementation.xsd), which no part holds; read with XmlSerializer from a generator's SpecFile.
using System.Xml.Serialization;

namespace Jalnora.Generators
{
    /// <summary>
    /// An extension step: Generator names the IExtensionGenerator class; Assembly, when given, says it is found
    /// beside the specification file.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.toolkit.example/GeneratorImplementation.xsd")]
    public partial class GeneratorSpecificationStrategyExtension
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Generator { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Assembly { get; set; }
    }
}
