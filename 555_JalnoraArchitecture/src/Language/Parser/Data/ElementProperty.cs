/*
 * A property assignment inside an element: a name, an operator symbol and a value, each held as a
 * separate node. ToString joins them in that order, so a null operator or value simply drops out
 * of the text. The copy constructor copies the three references, so the nodes are shared.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class ElementProperty : ObjectBase {
	private ObjectBase m_Name;
	private ObjectBase m_OperatorSymbol;
	private ObjectBase m_Value;
	
	void initialize() {}
	
	public ElementProperty() { initialize(); }
	
	public ElementProperty(ElementProperty elementproperty) : base(elementproperty) { 
		initialize();
		Name = elementproperty.Name;
		OperatorSymbol = elementproperty.OperatorSymbol;
		Value = elementproperty.Value;
	}
	
	public ObjectBase Name
	{
		get { return m_Name; }
		set { m_Name = value; }
	}

	public ObjectBase OperatorSymbol
	{
		get { return m_OperatorSymbol; }
		set { m_OperatorSymbol = value; }
	}

	public ObjectBase Value
	{
		get { return m_Value; }
		set { m_Value = value; }
	}

	public override string ToString()
	{
		return (Name==null ? String.Empty : Name.ToString()) + (OperatorSymbol==null ? String.Empty : OperatorSymbol.ToString()) + (Value==null ? String.Empty : Value.ToString());
	}
}
}
