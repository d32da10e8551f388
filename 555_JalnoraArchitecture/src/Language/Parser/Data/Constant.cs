using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Literal constant with its trailing blanks.
/// </summary>
[Serializable]
[XmlInclude(typeof(DateConstant))]
[XmlInclude(typeof(Number))]
[XmlInclude(typeof(StringConstant))]
public class Constant : WordWithBlanks {
	
	void initialize() {}
	
	public Constant() { initialize(); }
	
	public Constant(Constant constant) : base(constant) { 
		initialize();
	}
}
}
