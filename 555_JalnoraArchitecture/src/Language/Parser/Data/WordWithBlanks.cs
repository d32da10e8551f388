/*
 * A word followed by a blanks node. ToString appends the blanks' text to the base word's text, so
 * the spacing is kept when the source is rebuilt. The copy constructor shares the Blanks node, and
 * XmlInclude registers the listed subclasses.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
[XmlInclude(typeof(Constant))]
[XmlInclude(typeof(FunctionName))]
[XmlInclude(typeof(RuleName))]
[XmlInclude(typeof(Symbol))]
[XmlInclude(typeof(WordCommand))]
[XmlInclude(typeof(WordWithId))]
public class WordWithBlanks : Word {
	private ObjectBase m_Blanks;
	
	void initialize() {}
	
	public WordWithBlanks() { initialize(); }
	
	public WordWithBlanks(WordWithBlanks wordwithblanks) : base(wordwithblanks) { 
		initialize();
		Blanks = wordwithblanks.Blanks;
	}
	
	public ObjectBase Blanks
	{
		get { return m_Blanks; }
		set { m_Blanks = value; }
	}

	public override string ToString()
	{
		return base.ToString() + (Blanks==null ? String.Empty : Blanks.ToString());
	}
}
}
