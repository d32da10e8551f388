using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Arithmetic operation such as a sum or a product.
/// </summary>
[Serializable]
public class ArithmeticOperation : Operation {
	
	void initialize() {}
	
	public ArithmeticOperation() { initialize(); }
	
	public ArithmeticOperation(ArithmeticOperation arithmeticoperation) : base(arithmeticoperation) { 
		initialize();
	}
}
}
