using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Method call on an object, as in Target.Name(parameters).
/// </summary>
[Serializable]
public class Method : Function {
	
	void initialize() {}
	
	public Method() { initialize(); }
	
	public Method(Method method) : base(method) { 
		initialize();
	}
}
}
