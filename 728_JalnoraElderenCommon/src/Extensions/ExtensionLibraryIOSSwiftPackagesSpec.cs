namespace Jalnora.Elderen.Common.Extensions {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ExtensionLibraryIOSSwiftPackagesSpec {
        
        private bool includeInBridgingHeaderField;
        
        private bool includeInBridgingHeaderFieldSpecified;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeInBridgingHeader {
            get {
                return this.includeInBridgingHeaderField;
            }
            set {
                this.includeInBridgingHeaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeInBridgingHeaderSpecified {
            get {
                return this.includeInBridgingHeaderFieldSpecified;
            }
            set {
                this.includeInBridgingHeaderFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
