namespace Jalnora.Elderen.Common.Extensions {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ExtensionLibraryIOSDomain {
        
        private string nameField;
        
        private bool requiresForwardSecrecyField;
        
        private bool thirdPartyField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public bool RequiresForwardSecrecy {
            get {
                return this.requiresForwardSecrecyField;
            }
            set {
                this.requiresForwardSecrecyField = value;
            }
        }
        
        public bool ThirdParty {
            get {
                return this.thirdPartyField;
            }
            set {
                this.thirdPartyField = value;
            }
        }
    }
}
