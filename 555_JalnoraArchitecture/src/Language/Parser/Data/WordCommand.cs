/*
 * A word with trailing blanks, typed as a command word. XmlInclude registers CommandExit for XML
 * serialization.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
[XmlInclude(typeof(CommandExit))]
public class WordCommand : WordWithBlanks {
	
	void initialize() {}
	
	public WordCommand() { initialize(); }
	
	public WordCommand(WordCommand wordcommand) : base(wordcommand) { initialize(); }
	
	
}
}
