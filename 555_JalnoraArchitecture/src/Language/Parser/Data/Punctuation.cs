using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Punctuation token such as a comma or a semicolon.
/// </summary>
[Serializable]
public class Punctuation : WordWithId {
	
	void initialize() {}
	
	public Punctuation() { initialize(); }
	
	public Punctuation(Punctuation punctuation) : base(punctuation) { 
		initialize();
	}
}
}
