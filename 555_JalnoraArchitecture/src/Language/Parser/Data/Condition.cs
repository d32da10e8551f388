using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Condition expression with its closing punctuation.
/// </summary>
[Serializable]
public class Condition : ObjectBase {
	private ObjectBase m_Expression;
	private ObjectBase m_Punctuation;
	
	void initialize() {}
	
	public Condition() { initialize(); }
	
	public Condition(Condition condition) : base(condition) { 
		initialize();
		Expression = condition.Expression;
		Punctuation = condition.Punctuation;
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
		return (Expression==null ? String.Empty : Expression.ToString())
			+ (Punctuation==null ? String.Empty : Punctuation.ToString());
	}
}
}
