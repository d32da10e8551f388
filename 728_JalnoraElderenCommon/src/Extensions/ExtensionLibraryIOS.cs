namespace Jalnora.Elderen.Common.Extensions {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ExtensionLibraryIOS {
        
        private string podFileField;
        
        private ExtensionLibraryIOSSwiftPackagesSpec[] swiftPackagesSpecField;
        
        private string moduleClassField;
        
        private string xCProjExtensionFileField;
        
        private string deploymentTargetsFileField;
        
        private string copyListFileField;
        
        private string infoPlistFileField;
        
        private string entitlementsExtensionFileField;
        
        private string[] customURLSchemeField;
        
        private string[] mainBridgingHeaderImportsField;

        private bool disableBitcodeField;
        
        private ExtensionLibraryIOSDomain[] exceptionDomainsField;
        
        private string[] applicationQueriesSchemesField;
        
        private string platformsField;
        
        public string PodFile {
            get {
                return this.podFileField;
            }
            set {
                this.podFileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SwiftPackagesSpec")]
        public ExtensionLibraryIOSSwiftPackagesSpec[] SwiftPackagesSpec {
            get {
                return this.swiftPackagesSpecField;
            }
            set {
                this.swiftPackagesSpecField = value;
            }
        }
        
        public string ModuleClass {
            get {
                return this.moduleClassField;
            }
            set {
                this.moduleClassField = value;
            }
        }
        
        public string XCProjExtensionFile {
            get {
                return this.xCProjExtensionFileField;
            }
            set {
                this.xCProjExtensionFileField = value;
            }
        }
        
        public string DeploymentTargetsFile {
            get {
                return this.deploymentTargetsFileField;
            }
            set {
                this.deploymentTargetsFileField = value;
            }
        }
        
        public string CopyListFile {
            get {
                return this.copyListFileField;
            }
            set {
                this.copyListFileField = value;
            }
        }
        
        public string InfoPlistFile {
            get {
                return this.infoPlistFileField;
            }
            set {
                this.infoPlistFileField = value;
            }
        }
        
        public string EntitlementsExtensionFile {
            get {
                return this.entitlementsExtensionFileField;
            }
            set {
                this.entitlementsExtensionFileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CustomURLScheme")]
        public string[] CustomURLScheme {
            get {
                return this.customURLSchemeField;
            }
            set {
                this.customURLSchemeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MainBridgingHeaderImports")]
        public string[] MainBridgingHeaderImports {
            get {
                return this.mainBridgingHeaderImportsField;
            }
            set {
                this.mainBridgingHeaderImportsField = value;
            }
        }
        
        public bool DisableBitcode {
            get {
                return this.disableBitcodeField;
            }
            set {
                this.disableBitcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Domain", IsNullable=false)]
        public ExtensionLibraryIOSDomain[] ExceptionDomains {
            get {
                return this.exceptionDomainsField;
            }
            set {
                this.exceptionDomainsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ApplicationQueriesSchemes")]
        public string[] ApplicationQueriesSchemes {
            get {
                return this.applicationQueriesSchemesField;
            }
            set {
                this.applicationQueriesSchemesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string platforms {
            get {
                return this.platformsField;
            }
            set {
                this.platformsField = value;
            }
        }
    }
}
