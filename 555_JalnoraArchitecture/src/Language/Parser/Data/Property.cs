/*
 * A WordWithId typed as a property; it inherits the Id, the blanks and the text.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class Property : WordWithId {
	
	void initialize() {}
	
	public Property() { initialize(); }
	
	public Property(Property property) : base(property) { 
		initialize();
	}
}
}
