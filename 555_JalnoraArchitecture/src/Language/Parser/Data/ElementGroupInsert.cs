/*
 * Wraps one ObjectPEM group call. ToString yields that call's text, or an empty string when none
 * is set, and copying shares the same call object.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class ElementGroupInsert : ObjectBase {
	private ObjectPEM m_GroupCall;
	
	void initialize() {}
	
	public ElementGroupInsert() { initialize(); }
	
	public ElementGroupInsert(ElementGroupInsert elementgroupinsert) : base(elementgroupinsert) { 
		initialize();
		GroupCall = elementgroupinsert.GroupCall;
	}
	
	public ObjectPEM GroupCall
	{
		get { return m_GroupCall; }
		set { m_GroupCall = value; }
	}

	public override string ToString()
	{
		if ( GroupCall!=null ) {
			return GroupCall.ToString();
		}
		return String.Empty;
	}
}
}
