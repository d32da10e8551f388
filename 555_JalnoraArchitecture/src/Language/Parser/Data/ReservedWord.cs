/*
 * An AttributeName typed as a reserved word. XmlInclude lets XML serialization handle its
 * StandardEventName subclass.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
[XmlInclude(typeof(StandardEventName))]
public class ReservedWord : AttributeName {
	
	void initialize() {}
	
	public ReservedWord() { initialize(); }
	
	public ReservedWord(ReservedWord reservedword) : base(reservedword) { 
		initialize();
	}
}
}
