/*
 * A command word with no extra state; it only adds a distinct type on top of WordCommand.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class CommandExit : WordCommand {
	
	void initialize() {}
	
	public CommandExit() { initialize(); }
	
	public CommandExit(CommandExit commandexit) : base(commandexit) { 
		initialize();
	}
}
}
