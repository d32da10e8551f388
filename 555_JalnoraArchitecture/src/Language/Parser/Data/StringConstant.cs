using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Quoted string constant.
/// </summary>
[Serializable]
[XmlInclude(typeof(Directive))]
[XmlInclude(typeof(StringConstantNoTranslatable))]
public class StringConstant : Constant {
	
	void initialize() {}
	
	public StringConstant() { initialize(); }
	
	public StringConstant(StringConstant stringconstant) : base(stringconstant) { 
		initialize();
	}
}
}
