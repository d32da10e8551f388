/*
 * A WordWithId typed as a type reference; it inherits the id, the blanks and the text.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class TypeReference : WordWithId {
	
	void initialize() {}
	
	public TypeReference() { initialize(); }
	
	public TypeReference(TypeReference typereference) : base(typereference) { 
		initialize();
	}
}
}
