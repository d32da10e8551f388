/*
 * A ConditionalCondition typed as a select condition, adding no fields or behaviour.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class SelectCondition : ConditionalCondition {
	
	void initialize() {}
	
	public SelectCondition() { initialize(); }
	
	public SelectCondition(SelectCondition selectcondition) : base(selectcondition) { 
		initialize();
	}
}
}
