/*
 * An element name made of an optional dynamic symbol followed by the name node. ToString joins the
 * two with the symbol first and treats either null part as empty. The copy constructor shares both
 * nodes with the source.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class ElementName : ObjectBase {
	private ObjectBase m_DynamicSymbol;
	private ObjectBase m_Name;
	
	void initialize() {}
	
	public ElementName() { initialize(); }
	
	public ElementName(ElementName elementname) : base(elementname) { 
		initialize();
		DynamicSymbol = elementname.DynamicSymbol;
		Name = elementname.Name;
	}
	
	public ObjectBase DynamicSymbol
	{
		get { return m_DynamicSymbol; }
		set { m_DynamicSymbol = value; }
	}

	public ObjectBase Name
	{
		get { return m_Name; }
		set { m_Name = value; }
	}

	public override string ToString()
	{
		return (DynamicSymbol==null ? String.Empty : DynamicSymbol.ToString()) + (Name==null ? String.Empty : Name.ToString());
	}
}
}
