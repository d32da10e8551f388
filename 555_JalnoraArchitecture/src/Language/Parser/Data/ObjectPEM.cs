using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Property, event or method access: target, dot and member expression.
/// </summary>
[Serializable]
[XmlInclude(typeof(EventDefinition))]
public class ObjectPEM : ObjectBase {
	private ObjectBase m_Target;
	private ObjectBase m_Punctuation;
	private ObjectBase m_PEMExpression;
	
	void initialize() {}
	
	public ObjectPEM() { initialize(); }
	
	public ObjectPEM(ObjectPEM objectpem) : base(objectpem) { 
		initialize();
		Target = objectpem.Target;
		Punctuation = objectpem.Punctuation;
		PEMExpression = objectpem.PEMExpression;
	}
	
	public ObjectBase Target
	{
		get { return m_Target; }
		set { m_Target = value; }
	}
	
	public ObjectBase Punctuation
	{
		get { return m_Punctuation; }
		set { m_Punctuation = value; }
	}
	
	public ObjectBase PEMExpression
	{
		get { return m_PEMExpression; }
		set { m_PEMExpression = value; }
	}

	public override string ToString()
	{
		return (Target==null ? String.Empty : Target.ToString())
			+ (Punctuation==null ? String.Empty : Punctuation.ToString())
			+ (PEMExpression==null ? String.Empty : PEMExpression.ToString());
	}
}
}
