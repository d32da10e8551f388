using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Run of blanks (spaces, tabs, line ends, comments) between tokens.
/// </summary>
[Serializable]
public class Blank : Word {
	
	void initialize() {}
	
	public Blank() { initialize(); }
	
	public Blank(Blank blank) : base(blank) { 
		initialize();
	}
}
}
