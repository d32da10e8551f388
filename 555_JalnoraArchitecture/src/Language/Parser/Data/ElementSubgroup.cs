/*
 * A subgroup block: a start token, the name, a parenthesised parameter list, the body and an end
 * token. ToString writes its own order instead of calling the base, placing Start before the name
 * and wrapping Parameters in the two parenthesis tokens, with null parts skipped. Copy
 * construction shares the inherited Body and Parameters and the three added token nodes.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class ElementSubgroup : CommandBlock {
	private ObjectBase m_Start;
	private ObjectBase m_OpenParenthesis;
	private ObjectBase m_CloseParenthesis;
	
	void initialize() {}
	
	public ElementSubgroup() { initialize(); }
	
	public ElementSubgroup(ElementSubgroup elementsubgroup) : base(elementsubgroup) { 
		initialize();
		Start = elementsubgroup.Start;
		OpenParenthesis = elementsubgroup.OpenParenthesis;
		CloseParenthesis = elementsubgroup.CloseParenthesis;
	}
	
	public ObjectBase Start
	{
		get { return m_Start; }
		set { m_Start = value; }
	}

	public ObjectBase OpenParenthesis
	{
		get { return m_OpenParenthesis; }
		set { m_OpenParenthesis = value; }
	}

	public ObjectBase CloseParenthesis
	{
		get { return m_CloseParenthesis; }
		set { m_CloseParenthesis = value; }
	}

	public override string ToString()
	{
		return (Start==null ? String.Empty : Start.ToString()) + 
			(Name==null ? String.Empty : Name.ToString()) + 
			(OpenParenthesis==null ? String.Empty : OpenParenthesis.ToString()) + 
			(Parameters==null ? String.Empty : Parameters.ToString()) + 
			(CloseParenthesis==null ? String.Empty : CloseParenthesis.ToString()) + 
			(Body==null ? String.Empty : Body.ToString()) +
			(End==null ? String.Empty : End.ToString());
	}
}
}
