using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// One item of a list with its separator.
/// </summary>
[Serializable]
public class ListItem : ObjectBase {
	private ObjectBase m_Content;
	private ObjectBase m_Punctuation;
	
	void initialize() {}
	
	public ListItem() { initialize(); }
	
	public ListItem(ListItem listitem) : base(listitem) { 
		initialize();
		Content = listitem.Content;
		Punctuation = listitem.Punctuation;
	}
	
	public ObjectBase Content
	{
		get { return m_Content; }
		set { m_Content = value; }
	}
	
	public ObjectBase Punctuation
	{
		get { return m_Punctuation; }
		set { m_Punctuation = value; }
	}

	public override string ToString()
	{
		return (Content==null ? String.Empty : Content.ToString())
			+ (Punctuation==null ? String.Empty : Punctuation.ToString());
	}
}
}
