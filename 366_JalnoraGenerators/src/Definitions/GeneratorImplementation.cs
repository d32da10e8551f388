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
    public partial class GeneratorImplementation
    {

        private string nameField;

        private string templatesDirField;

        private string outputDirField;

        private string specFileField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TemplatesDir
        {
            get
            {
                return this.templatesDirField;
            }
            set
            {
                this.templatesDirField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OutputDir
        {
            get
            {
                return this.outputDirField;
            }
            set
            {
                this.outputDirField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SpecFile
        {
            get
            {
                return this.specFileField;
            }
            set
            {
                this.specFileField = value;
            }
        }
    }
}
