using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Condition attached to a rule, as in on or if clauses.
/// </summary>
[Serializable]
public class RuleCondition : ObjectBase {
	private ObjectBase m_Command;
	private ObjectBase m_Expression;
	private ExpressionType m_ExpressionType;
	
	void initialize() {}
	
	public RuleCondition() { initialize(); }
	
	public RuleCondition(RuleCondition rulecondition) : base(rulecondition) { 
		initialize();
		Command = rulecondition.Command;
		Expression = rulecondition.Expression;
		ExpressionType = rulecondition.ExpressionType;
	}
	
	public ObjectBase Command
	{
		get { return m_Command; }
		set { m_Command = value; }
	}
	
	public ObjectBase Expression
	{
		get { return m_Expression; }
		set { m_Expression = value; }
	}
	
	public ExpressionType ExpressionType
	{
		get { return m_ExpressionType; }
		set { m_ExpressionType = value; }
	}

	public override string ToString()
	{
		return (Command==null ? String.Empty : Command.ToString())
			+ (Expression==null ? String.Empty : Expression.ToString());
	}
}
}
