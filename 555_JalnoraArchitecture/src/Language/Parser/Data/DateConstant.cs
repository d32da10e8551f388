/*
 * A constant node typed as a date; it adds no state to Constant and only passes copies through.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class DateConstant : Constant {
	
	void initialize() {}
	
	public DateConstant() { initialize(); }
	
	public DateConstant(DateConstant dateconstant) : base(dateconstant) { 
		initialize();
	}
}
}
