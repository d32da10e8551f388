using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Parenthesized sub-expression.
/// </summary>
[Serializable]
public class Parenthesis : ObjectBase {
	private ObjectBase m_OpenParenthesis;
	private ObjectBaseCollection m_Content;
	private ObjectBase m_CloseParenthesis;
	
	void initialize() {}
	
	public Parenthesis() { initialize(); }
	
	public Parenthesis(Parenthesis parenthesis) : base(parenthesis) { 
		initialize();
		OpenParenthesis = parenthesis.OpenParenthesis;
		Content = parenthesis.Content;
		CloseParenthesis = parenthesis.CloseParenthesis;
	}
	
	public ObjectBase OpenParenthesis
	{
		get { return m_OpenParenthesis; }
		set { m_OpenParenthesis = value; }
	}
	
	public ObjectBaseCollection Content
	{
		get { return m_Content; }
		set { m_Content = value; }
	}
	
	public ObjectBase CloseParenthesis
	{
		get { return m_CloseParenthesis; }
		set { m_CloseParenthesis = value; }
	}

	public override string ToString()
	{
		return (OpenParenthesis==null ? String.Empty : OpenParenthesis.ToString())
			+ (Content==null ? String.Empty : Content.ToString())
			+ (CloseParenthesis==null ? String.Empty : CloseParenthesis.ToString());
	}
}
}
