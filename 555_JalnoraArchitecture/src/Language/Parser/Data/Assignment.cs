using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Target, assignment operator and value expression.
/// </summary>
[Serializable]
[XmlInclude(typeof(ConditionalAssignment))]
public class Assignment : ObjectBase {
	private ObjectBase m_Target;
	private ObjectBase m_OperatorSymbol;
	private ObjectBase m_Expression;
	
	void initialize() {}
	
	public Assignment() { initialize(); }
	
	public Assignment(Assignment assignment) : base(assignment) { 
		initialize();
		Target = assignment.Target;
		OperatorSymbol = assignment.OperatorSymbol;
		Expression = assignment.Expression;
	}
	
	public ObjectBase Target
	{
		get { return m_Target; }
		set { m_Target = value; }
	}
	
	public ObjectBase OperatorSymbol
	{
		get { return m_OperatorSymbol; }
		set { m_OperatorSymbol = value; }
	}
	
	public ObjectBase Expression
	{
		get { return m_Expression; }
		set { m_Expression = value; }
	}

	public override string ToString()
	{
		return (Target==null ? String.Empty : Target.ToString())
			+ (OperatorSymbol==null ? String.Empty : OperatorSymbol.ToString())
			+ (Expression==null ? String.Empty : Expression.ToString());
	}
}
}
