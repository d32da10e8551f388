/*
 * A Function node typed as a command call; it adds no state beyond Function.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class FunctionCommand : Function {
	
	void initialize() {}
	
	public FunctionCommand() { initialize(); }
	
	public FunctionCommand(FunctionCommand functioncommand) : base(functioncommand) { 
		initialize();
	}
}
}
