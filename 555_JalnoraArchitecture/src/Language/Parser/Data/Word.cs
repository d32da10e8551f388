using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Leaf node holding the source text of one token.
/// </summary>
[Serializable]
[XmlInclude(typeof(Blank))]
[XmlInclude(typeof(WordWithBlanks))]
public class Word : ObjectBase {
	private string m_Text;
	
	void initialize() {}
	
	public Word() { initialize(); }
	
	public Word(Word word) : base(word) { 
		initialize();
		Text = word.Text;
	}
	
	public string Text
	{
		get { return m_Text; }
		set { m_Text = value; }
	}

	public override string ToString()
	{
		return (Text==null ? String.Empty : Text);
	}
}
}
