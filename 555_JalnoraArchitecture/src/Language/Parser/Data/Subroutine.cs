/*
 * A command block typed as a subroutine; its name, parameters, body and end all come from
 * CommandBlock.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class Subroutine : CommandBlock {
	
	void initialize() {}
	
	public Subroutine() { initialize(); }
	
	public Subroutine(Subroutine subroutine) : base(subroutine) { 
		initialize();
	}
}
}
