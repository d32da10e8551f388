// Written from its callers (GeneratorInstance, GeneratorController, BasicTemplateRunner, ITemplateRunner of this part;
// 762 TemplateRunner, AndroidLibraryTemplateGenerator): a class of the generator implementation's model
// (GeneratorImplementation.xsd), which no part holds; read with XmlSerializer from a generator's SpecFile.
using System.Xml.Serialization;

namespace Jalnora.Generators
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.toolkit.example/GeneratorImplementation.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.toolkit.example/GeneratorImplementation.xsd", IsNullable = false)]
    public partial class GeneratorSpecification
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Strategy")]
        public GeneratorSpecificationStrategy[] Strategies { get; set; } = new GeneratorSpecificationStrategy[0];
    }
}
