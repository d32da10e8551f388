using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Expression guarded by a condition.
/// </summary>
[Serializable]
[XmlInclude(typeof(SelectCondition))]
public class ConditionalCondition : ObjectBase {
	private ObjectBase m_Condition;
	private ObjectBase m_Expression;
	private ObjectBase m_Punctuation;
	
	void initialize() {}
	
	public ConditionalCondition() { initialize(); }
	
	public ConditionalCondition(ConditionalCondition conditionalcondition) : base(conditionalcondition) { 
		initialize();
		Condition = conditionalcondition.Condition;
		Expression = conditionalcondition.Expression;
		Punctuation = conditionalcondition.Punctuation;
	}
	
	public ObjectBase Condition
	{
		get { return m_Condition; }
		set { m_Condition = value; }
	}
	
	public ObjectBase Expression
	{
		get { return m_Expression; }
		set { m_Expression = value; }
	}
	
	public ObjectBase Punctuation
	{
		get { return m_Punctuation; }
		set { m_Punctuation = value; }
	}

	public override string ToString()
	{
		return (Condition==null ? String.Empty : Condition.ToString())
			+ (Expression==null ? String.Empty : Expression.ToString())
			+ (Punctuation==null ? String.Empty : Punctuation.ToString());
	}
}
}
