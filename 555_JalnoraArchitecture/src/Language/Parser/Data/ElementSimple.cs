/*
 * A plain element: a name, an assignment operator, a value held as a collection of nodes, and
 * optional conditions. ToString rebuilds the text as name, operator, value and then conditions,
 * skipping null parts. Copying shares the Value and Conditions collections with the source.
 * Subclasses such as ElementGroup reuse Name and Conditions but render them in their own way.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
[XmlInclude(typeof(ElementGroup))]
public class ElementSimple : ObjectBase {
	private ObjectBase m_Name;
	private ObjectBase m_AssignOperator;
	private ObjectBaseCollection m_Value;
	private ObjectBaseCollection m_Conditions;
	
	void initialize() {}
	
	public ElementSimple() { initialize(); }
	
	public ElementSimple(ElementSimple elementsimple) : base(elementsimple) { 
		initialize();
		Name = elementsimple.Name;
		AssignOperator = elementsimple.AssignOperator;
		Value = elementsimple.Value;
		Conditions = elementsimple.Conditions;
	}
	
	public ObjectBase Name
	{
		get { return m_Name; }
		set { m_Name = value; }
	}

	public ObjectBase AssignOperator
	{
		get { return m_AssignOperator; }
		set { m_AssignOperator = value; }
	}

	public ObjectBaseCollection Value
	{
		get { return m_Value; }
		set { m_Value = value; }
	}

	public ObjectBaseCollection Conditions
	{
		get { return m_Conditions; }
		set { m_Conditions = value; }
	}

	public override string ToString()
	{
		return (Name==null ? String.Empty : Name.ToString()) + 
			(AssignOperator==null ? String.Empty : AssignOperator.ToString()) + 
			(Value==null ? String.Empty : Value.ToString()) +
			(Conditions==null ? String.Empty : Conditions.ToString());
	}
}
}
