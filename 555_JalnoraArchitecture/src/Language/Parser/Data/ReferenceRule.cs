/*
 * A Rule node typed as a reference rule; it adds no state of its own.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class ReferenceRule : Rule {
	
	void initialize() {}
	
	public ReferenceRule() { initialize(); }
	
	public ReferenceRule(ReferenceRule referencerule) : base(referencerule) { 
		initialize();
	}
}
}
