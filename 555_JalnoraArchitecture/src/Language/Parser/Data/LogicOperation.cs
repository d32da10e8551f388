using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Logical or comparison operation.
/// </summary>
[Serializable]
public class LogicOperation : Operation {
	
	void initialize() {}
	
	public LogicOperation() { initialize(); }
	
	public LogicOperation(LogicOperation logicoperation) : base(logicoperation) { 
		initialize();
	}
}
}
