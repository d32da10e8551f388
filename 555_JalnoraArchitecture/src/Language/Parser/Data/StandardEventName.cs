/*
 * A ReservedWord typed as a standard event name, with no state of its own.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class StandardEventName : ReservedWord {
	
	void initialize() {}
	
	public StandardEventName() { initialize(); }
	
	public StandardEventName(StandardEventName standardeventname) : base(standardeventname) { 
		initialize();
	}
}
}
