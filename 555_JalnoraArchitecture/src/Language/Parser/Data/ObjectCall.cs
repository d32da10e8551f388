/*
 * A Function node typed as an object call, with no added fields.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class ObjectCall : Function {
	
	void initialize() {}
	
	public ObjectCall() { initialize(); }
	
	public ObjectCall(ObjectCall objectcall) : base(objectcall) { 
		initialize();
	}
}
}
