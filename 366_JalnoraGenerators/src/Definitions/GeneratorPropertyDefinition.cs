using System;
using System.Xml.Serialization;

namespace Jalnora.Generators.Definitions
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.codegen.example/Generator/Definition/v1.0")]
    public partial class GeneratorPropertyDefinition
    {
        private string objectClassField;

        private string definitionFileField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ObjectClass
        {
            get
            {
                return this.objectClassField;
            }
            set
            {
                this.objectClassField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefinitionFile
        {
            get
            {
                return this.definitionFileField;
            }
            set
            {
                this.definitionFileField = value;
            }
        }
    }
}
