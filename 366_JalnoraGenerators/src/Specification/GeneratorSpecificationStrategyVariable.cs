// Written from its callers (GeneratorInstance, GeneratorController, BasicTemplateRunner, ITemplateRunner of this part;
// 762 TemplateRunner, AndroidLibraryTemplateGenerator): a class of the generator implementation's model
// (GeneratorImplementation.xsd), which no part holds; read with XmlSerializer from a generator's SpecFile.
using System.Xml.Serialization;

namespace Jalnora.Generators
{
    /// <summary>
    /// A template variable: Class names the type built with the context and set under Name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.toolkit.example/GeneratorImplementation.xsd")]
    public partial class GeneratorSpecificationStrategyVariable
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Class { get; set; }
    }
}
