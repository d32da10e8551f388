/*
 * A command line type with no extra state; its name, parameters and text all come from
 * CommandLine.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class CommandUsing : CommandLine {
	
	void initialize() {}
	
	public CommandUsing() { initialize(); }
	
	public CommandUsing(CommandUsing commandusing) : base(commandusing) { 
		initialize();
	}
}
}
