using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Attribute name; Id holds the resolved attribute reference.
/// </summary>
[Serializable]
[XmlInclude(typeof(ElementPropertyName))]
[XmlInclude(typeof(ReservedWord))]
public class AttributeName : WordWithId {
	
	void initialize() {}
	
	public AttributeName() { initialize(); }
	
	public AttributeName(AttributeName attributename) : base(attributename) { 
		initialize();
	}
}
}
