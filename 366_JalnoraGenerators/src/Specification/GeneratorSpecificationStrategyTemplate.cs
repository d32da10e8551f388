// Written from its callers (GeneratorInstance, GeneratorController, BasicTemplateRunner, ITemplateRunner of this part;
// 762 TemplateRunner, AndroidLibraryTemplateGenerator): a class of the generator implementation's model
// (GeneratorImplementation.xsd), which no part holds; read with XmlSerializer from a generator's SpecFile.
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalnora.Generators
{
    /// <summary>
    /// A template rendered to Output. Id is the file under InputPath (or the templates folder when InputPath is
    /// empty); with a Pattern, every matching file of InputPath+Id is one template (Recursive: the subfolders too).
    /// Delimiter's first character opens and closes the template's expressions.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.toolkit.example/GeneratorImplementation.xsd")]
    public partial class GeneratorSpecificationStrategyTemplate
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Output { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string InputPath { get; set; } = "";

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Pattern { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(false)]
        public bool Recursive { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("$")]
        public string Delimiter { get; set; } = "$";

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TEncoding TemplateEncoding { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemplateEncodingSpecified { get; set; }
    }
}
