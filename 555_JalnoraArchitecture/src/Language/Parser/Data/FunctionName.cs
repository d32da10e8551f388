using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Name of a function before its parameter list.
/// </summary>
[Serializable]
public class FunctionName : WordWithBlanks {
	
	void initialize() {}
	
	public FunctionName() { initialize(); }
	
	public FunctionName(FunctionName functionname) : base(functionname) { 
		initialize();
	}
}
}
