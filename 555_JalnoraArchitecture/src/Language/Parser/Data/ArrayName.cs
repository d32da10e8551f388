/*
 * Holds a parsed array reference: the variable name from the base class, then the open
 * parenthesis, the index parameters and the close parenthesis. ToString rebuilds the source text
 * by appending each part after the base text in that order and skipping null parts. The copy
 * constructor copies references, so the copy shares the same Parameters collection.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class ArrayName : VariableName {
	private ObjectBase m_OpenParenthesis;
	private ObjectBaseCollection m_Parameters;
	private ObjectBase m_CloseParenthesis;
	
	void initialize() {}
	
	public ArrayName() { initialize(); }
	
	public ArrayName(ArrayName arrayname) : base(arrayname) { 
		initialize();
		OpenParenthesis = arrayname.OpenParenthesis;
		Parameters = arrayname.Parameters;
		CloseParenthesis = arrayname.CloseParenthesis;
	}
	
	public ObjectBase OpenParenthesis
	{
		get { return m_OpenParenthesis; }
		set { m_OpenParenthesis = value; }
	}

	public ObjectBaseCollection Parameters
	{
		get { return m_Parameters; }
		set { m_Parameters = value; }
	}

	public ObjectBase CloseParenthesis
	{
		get { return m_CloseParenthesis; }
		set { m_CloseParenthesis = value; }
	}

	public override string ToString()
	{
		return base.ToString() + (OpenParenthesis==null ? String.Empty : OpenParenthesis.ToString())
			+ (Parameters==null ? String.Empty : Parameters.ToString())
			+ (CloseParenthesis==null ? String.Empty : CloseParenthesis.ToString());
	}
}
}
