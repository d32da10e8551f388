/*
 * A word with blanks that also carries an integer Id, which defaults to zero. The Id never appears
 * in ToString, which returns the base text unchanged, and the copy constructor copies the Id by
 * value.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
[XmlInclude(typeof(AttributeName))]
[XmlInclude(typeof(Property))]
[XmlInclude(typeof(Punctuation))]
[XmlInclude(typeof(TypeReference))]
[XmlInclude(typeof(VariableName))]
public class WordWithId : WordWithBlanks {
	private int m_Id;
	
	void initialize() {}
	
	public WordWithId() { initialize(); }
	
	public WordWithId(WordWithId wordwithid) : base(wordwithid) { 
		initialize();
		Id = wordwithid.Id;
	}
	
	public int Id
	{
		get { return m_Id; }
		set { m_Id = value; }
	}

	public override string ToString()
	{
		return base.ToString();
	}
}
}
