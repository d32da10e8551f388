// Written from its callers (GeneratorInstance, GeneratorController, BasicTemplateRunner, ITemplateRunner of this part;
// 762 TemplateRunner, AndroidLibraryTemplateGenerator): a class of the generator implementation's model
// (GeneratorImplementation.xsd), which no part holds; read with XmlSerializer from a generator's SpecFile.
using System.Xml.Serialization;

namespace Jalnora.Generators
{
    /// <summary>
    /// One named strategy: its steps, run in order (variables, copies, templates, groups and extensions).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.toolkit.example/GeneratorImplementation.xsd")]
    public partial class GeneratorSpecificationStrategy
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Variable", typeof(GeneratorSpecificationStrategyVariable))]
        [System.Xml.Serialization.XmlElementAttribute("CopyFile", typeof(GeneratorSpecificationStrategyCopyFile))]
        [System.Xml.Serialization.XmlElementAttribute("CopyDirectory", typeof(GeneratorSpecificationStrategyCopyDirectory))]
        [System.Xml.Serialization.XmlElementAttribute("Template", typeof(GeneratorSpecificationStrategyTemplate))]
        [System.Xml.Serialization.XmlElementAttribute("Group", typeof(GeneratorSpecificationStrategyGroup))]
        [System.Xml.Serialization.XmlElementAttribute("Extension", typeof(GeneratorSpecificationStrategyExtension))]
        public object[] Items { get; set; } = new object[0];

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }
    }
}
