using System;
using System.Xml.Serialization;

namespace Jalnora.Generators.Definitions
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.codegen.example/Generator/Definition/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.codegen.example/Generator/Definition/v1.0", IsNullable = false)]
    public partial class Generator
    {
        private GeneratorImplementation[] implementationsField;
        private GeneratorResource[] resourcesField;
        private GeneratorApply[] strategyField;
        private GeneratorPropertyDefinition[] propertyDefinitionsField;

        private string publisherField;

        private string idField;

        private string nameField;

        private string descriptionField;

        private string versionField;

        private string iconField;
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Implementation", IsNullable = false)]
        public GeneratorImplementation[] Implementations
        {
            get
            {
                return this.implementationsField;
            }
            set
            {
                this.implementationsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Resource", IsNullable = false)]
        public GeneratorResource[] Resources
        {
            get
            {
                return this.resourcesField;
            }
            set
            {
                this.resourcesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Apply", IsNullable = false)]
        public GeneratorApply[] Strategy
        {
            get
            {
                return this.strategyField;
            }
            set
            {
                this.strategyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PropertyDefinition", IsNullable = false)]
        public GeneratorPropertyDefinition[] PropertyDefinitions
        {
            get
            {
                return this.propertyDefinitionsField;
            }
            set
            {
                this.propertyDefinitionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Publisher
        {
            get
            {
                return this.publisherField;
            }
            set
            {
                this.publisherField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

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
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Icon
        {
            get
            {
                return this.iconField;
            }
            set
            {
                this.iconField = value;
            }
        }
    }
}
