/*
 * A string constant node typed as a directive; it adds no fields beyond StringConstant.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class Directive : StringConstant {
	
	void initialize() {}
	
	public Directive() { initialize(); }
	
	public Directive(Directive directive) : base(directive) { 
		initialize();
	}
}
}
