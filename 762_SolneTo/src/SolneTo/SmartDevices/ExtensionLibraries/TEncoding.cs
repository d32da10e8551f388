using System;
using System.Xml.Serialization;

namespace SolneTo.SmartDevices.ExtensionLibraries
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.genexus.com/ExtensionCopyFile.xsd")]
	public enum TEncoding {
		[System.Xml.Serialization.XmlEnumAttribute("Machine Default")]
		MachineDefault,		
		[System.Xml.Serialization.XmlEnumAttribute("UTF8 (no BOM)")]
		UTF8noBOM,		
		[System.Xml.Serialization.XmlEnumAttribute("UTF8 (including BOM)")]
		UTF8includingBOM,
	}
}
