using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Name of a rule before its parameter list.
/// </summary>
[Serializable]
public class RuleName : WordWithBlanks {
	
	void initialize() {}
	
	public RuleName() { initialize(); }
	
	public RuleName(RuleName rulename) : base(rulename) { 
		initialize();
	}
}
}
