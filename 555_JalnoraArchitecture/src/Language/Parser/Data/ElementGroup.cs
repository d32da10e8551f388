/*
 * An element that opens a group: the inherited name and conditions, then the open token, the
 * nested body and the close token. ToString writes name, conditions, open token, body and close
 * token, skipping nulls. It leaves out the inherited AssignOperator and Value, so those never
 * appear in a group's text. Copying shares the Body collection with the source.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class ElementGroup : ElementSimple {
	private ObjectBase m_OpenGroup;
	private ObjectBaseCollection m_Body;
	private ObjectBase m_CloseGroup;
	
	void initialize() {}
	
	public ElementGroup() { initialize(); }
	
	public ElementGroup(ElementGroup elementgroup) : base(elementgroup) { 
		initialize();
		OpenGroup = elementgroup.OpenGroup;
		Body = elementgroup.Body;
		CloseGroup = elementgroup.CloseGroup;
	}
	
	public ObjectBase OpenGroup
	{
		get { return m_OpenGroup; }
		set { m_OpenGroup = value; }
	}

	public ObjectBaseCollection Body
	{
		get { return m_Body; }
		set { m_Body = value; }
	}

	public ObjectBase CloseGroup
	{
		get { return m_CloseGroup; }
		set { m_CloseGroup = value; }
	}

	public override string ToString()
	{
		return (Name==null ? String.Empty : Name.ToString()) +
			(Conditions==null ? String.Empty : Conditions.ToString()) +
			(OpenGroup==null ? String.Empty : OpenGroup.ToString()) +
			(Body==null ? String.Empty : Body.ToString()) +
			(CloseGroup==null ? String.Empty : CloseGroup.ToString());
	}
}
}
