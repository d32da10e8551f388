namespace Jalnora.Generators { // (the namespace of the generator implementation's model that uses it; Jalnora.Packages.Generators.GeneratorExtension is a class, 363)
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.toolkit.example/GeneratorImplementation.xsd")]
    public enum TEncoding {
        
        [System.Xml.Serialization.XmlEnumAttribute("Machine Default")]
        MachineDefault,
        
        [System.Xml.Serialization.XmlEnumAttribute("UTF8 (no BOM)")]
        UTF8noBOM,
        
        [System.Xml.Serialization.XmlEnumAttribute("UTF8 (including BOM)")]
        UTF8includingBOM,
    }
}
