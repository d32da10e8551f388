using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Root of every parsed node: its source row, character position and token id. The copy
/// constructor of each subclass carries these three along.
/// </summary>
[Serializable]
[XmlInclude(typeof(Assignment))]
[XmlInclude(typeof(Commands))]
[XmlInclude(typeof(Condition))]
[XmlInclude(typeof(ConditionalCondition))]
[XmlInclude(typeof(DirectiveBlock))]
[XmlInclude(typeof(ElementGroupInsert))]
[XmlInclude(typeof(ElementName))]
[XmlInclude(typeof(ElementProperty))]
[XmlInclude(typeof(ElementSimple))]
[XmlInclude(typeof(Formula))]
[XmlInclude(typeof(Function))]
[XmlInclude(typeof(ListItem))]
[XmlInclude(typeof(ListObject))]
[XmlInclude(typeof(ObjectPEM))]
[XmlInclude(typeof(Operation))]
[XmlInclude(typeof(Parenthesis))]
[XmlInclude(typeof(PunctuatedSentence))]
[XmlInclude(typeof(RuleCondition))]
[XmlInclude(typeof(Word))]
public class ObjectBase {
	private int m_Row;
	private int m_CharPosition;
	private int m_Token;
	
	void initialize() {}
	
	public ObjectBase() { initialize(); }
	
	public ObjectBase(ObjectBase objectbase) { 
		initialize();
		Row = objectbase.Row;
		CharPosition = objectbase.CharPosition;
		Token = objectbase.Token;
	}
	
	public int Row
	{
		get { return m_Row; }
		set { m_Row = value; }
	}
	
	public int CharPosition
	{
		get { return m_CharPosition; }
		set { m_CharPosition = value; }
	}
	
	public int Token
	{
		get { return m_Token; }
		set { m_Token = value; }
	}

	/// <summary>
	/// A bare node has no text of its own; subclasses print their parts.
	/// </summary>
	public override string ToString()
	{
		return String.Empty;
	}
}
}
