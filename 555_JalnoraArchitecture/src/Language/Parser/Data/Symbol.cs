using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Operator or punctuation symbol with its trailing blanks.
/// </summary>
[Serializable]
public class Symbol : WordWithBlanks {
	
	void initialize() {}
	
	public Symbol() { initialize(); }
	
	public Symbol(Symbol symbol) : base(symbol) { 
		initialize();
	}
}
}
