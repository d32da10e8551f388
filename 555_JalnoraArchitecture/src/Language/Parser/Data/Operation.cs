using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Binary operation: first operand, operator symbol and second operand.
/// </summary>
[Serializable]
[XmlInclude(typeof(ArithmeticOperation))]
[XmlInclude(typeof(LogicOperation))]
public class Operation : ObjectBase {
	private ObjectBase m_FirstOper;
	private ObjectBase m_SymOper;
	private ObjectBase m_SecondOper;
	
	void initialize() {}
	
	public Operation() { initialize(); }
	
	public Operation(Operation operation) : base(operation) { 
		initialize();
		FirstOper = operation.FirstOper;
		SymOper = operation.SymOper;
		SecondOper = operation.SecondOper;
	}
	
	public ObjectBase FirstOper
	{
		get { return m_FirstOper; }
		set { m_FirstOper = value; }
	}
	
	public ObjectBase SymOper
	{
		get { return m_SymOper; }
		set { m_SymOper = value; }
	}
	
	public ObjectBase SecondOper
	{
		get { return m_SecondOper; }
		set { m_SecondOper = value; }
	}

	public override string ToString()
	{
		return (FirstOper==null ? String.Empty : FirstOper.ToString())
			+ (SymOper==null ? String.Empty : SymOper.ToString())
			+ (SecondOper==null ? String.Empty : SecondOper.ToString());
	}
}
}
