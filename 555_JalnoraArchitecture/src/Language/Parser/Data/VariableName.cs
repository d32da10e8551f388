using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Variable name, as in &Name.
/// </summary>
[Serializable]
[XmlInclude(typeof(ArrayName))]
public class VariableName : WordWithId {
	
	void initialize() {}
	
	public VariableName() { initialize(); }
	
	public VariableName(VariableName variablename) : base(variablename) { 
		initialize();
	}
}
}
