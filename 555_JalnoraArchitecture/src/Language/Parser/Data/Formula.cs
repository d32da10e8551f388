using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Formula expression with its optional condition.
/// </summary>
[Serializable]
public class Formula : ObjectBase {
	private ObjectBase m_Expression;
	private ObjectBase m_Condition;
	
	void initialize() {}
	
	public Formula() { initialize(); }
	
	public Formula(Formula formula) : base(formula) { 
		initialize();
		Expression = formula.Expression;
		Condition = formula.Condition;
	}
	
	public ObjectBase Expression
	{
		get { return m_Expression; }
		set { m_Expression = value; }
	}
	
	public ObjectBase Condition
	{
		get { return m_Condition; }
		set { m_Condition = value; }
	}

	public override string ToString()
	{
		return (Expression==null ? String.Empty : Expression.ToString())
			+ (Condition==null ? String.Empty : Condition.ToString());
	}
}
}
