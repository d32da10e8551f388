/*
 * A command block type with no fields of its own; the body, the end and the text rebuilding all
 * come from CommandBlock.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class CommandFor : CommandBlock {
	
	void initialize() {}
	
	public CommandFor() { initialize(); }
	
	public CommandFor(CommandFor commandfor) : base(commandfor) { 
		initialize();
	}
}
}
