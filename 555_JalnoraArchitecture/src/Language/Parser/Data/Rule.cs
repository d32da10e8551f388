using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Rule call with the conditions that guard it.
/// </summary>
[Serializable]
[XmlInclude(typeof(ReferenceRule))]
public class Rule : Function {
	private ObjectBaseCollection m_Conditions;
	
	void initialize() {}
	
	public Rule() { initialize(); }
	
	public Rule(Rule rule) : base(rule) { 
		initialize();
		Conditions = rule.Conditions;
	}
	
	public ObjectBaseCollection Conditions
	{
		get { return m_Conditions; }
		set { m_Conditions = value; }
	}

	public override string ToString()
	{
		return base.ToString()
			+ (Conditions==null ? String.Empty : Conditions.ToString());
	}
}
}
