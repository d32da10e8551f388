using System.Xml.Serialization;

namespace SolneTo.SmartDevices.ExtensionLibraries
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.genexus.com/ExtensionCopyFile.xsd")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.genexus.com/ExtensionCopyFile.xsd", IsNullable = false)]
	public class CopyList
	{

		private object[] itemsField;

		[System.Xml.Serialization.XmlElementAttribute("CopyFile", typeof(CopyListCopyFile))]
		[System.Xml.Serialization.XmlElementAttribute("Variable", typeof(CopyListVariable))]
		[System.Xml.Serialization.XmlElementAttribute("CopyDirectory", typeof(CopyListCopyDirectory))]
		[System.Xml.Serialization.XmlElementAttribute("Template", typeof(CopyListTemplate))]
		public object[] Items
		{
			get
			{
				return this.itemsField;
			}
			set
			{
				this.itemsField = value;
			}
		}
	}
}
