/*
 * A Function node typed as an element group parameter; it adds no fields of its own.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class ElementGroupParm : Function {
	
	void initialize() {}
	
	public ElementGroupParm() { initialize(); }
	
	public ElementGroupParm(ElementGroupParm elementgroupparm) : base(elementgroupparm) { 
		initialize();
	}
}
}
