using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// List of items.
/// </summary>
[Serializable]
public class ListObject : ObjectBase {
	private ObjectBaseCollection m_Items;
	
	void initialize() {}
	
	public ListObject() { initialize(); }
	
	public ListObject(ListObject listobject) : base(listobject) { 
		initialize();
		Items = listobject.Items;
	}
	
	public ObjectBaseCollection Items
	{
		get { return m_Items; }
		set { m_Items = value; }
	}

	public override string ToString()
	{
		return (Items==null ? String.Empty : Items.ToString());
	}
}
}
