using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// String constant marked as not to be translated.
/// </summary>
[Serializable]
public class StringConstantNoTranslatable : StringConstant {
	
	void initialize() {}
	
	public StringConstantNoTranslatable() { initialize(); }
	
	public StringConstantNoTranslatable(StringConstantNoTranslatable stringconstantnotranslatable) : base(stringconstantnotranslatable) { 
		initialize();
	}
}
}
