/*
 * An AttributeName typed as an element property name, with no added fields or behaviour.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class ElementPropertyName : AttributeName {
	
	void initialize() {}
	
	public ElementPropertyName() { initialize(); }
	
	public ElementPropertyName(ElementPropertyName elementpropertyname) : base(elementpropertyname) { 
		initialize();
	}
}
}
