namespace Jalnora.Elderen.Common.Extensions {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ExtensionLibraryProperties {
        
        private string definitionField;
        
        private string objClassField;
        
        private string resolverFactoryField;
        
        private string compatibilityField;
        
        public string Definition {
            get {
                return this.definitionField;
            }
            set {
                this.definitionField = value;
            }
        }
        
        public string ObjClass {
            get {
                return this.objClassField;
            }
            set {
                this.objClassField = value;
            }
        }
        
        public string ResolverFactory {
            get {
                return this.resolverFactoryField;
            }
            set {
                this.resolverFactoryField = value;
            }
        }
        
        public string Compatibility {
            get {
                return this.compatibilityField;
            }
            set {
                this.compatibilityField = value;
            }
        }
    }
}
