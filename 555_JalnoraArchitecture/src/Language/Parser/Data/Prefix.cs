using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Command line written as a prefix, as in Y.Call(...).
/// </summary>
[Serializable]
public class Prefix : CommandLine {
	
	void initialize() {}
	
	public Prefix() { initialize(); }
	
	public Prefix(Prefix prefix) : base(prefix) { 
		initialize();
	}
}
}
