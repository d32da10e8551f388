using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Assignment that holds only under its conditions.
/// </summary>
[Serializable]
public class ConditionalAssignment : Assignment {
	private ObjectBaseCollection m_Condition;
	
	void initialize() {}
	
	public ConditionalAssignment() { initialize(); }
	
	public ConditionalAssignment(ConditionalAssignment conditionalassignment) : base(conditionalassignment) { 
		initialize();
		Condition = conditionalassignment.Condition;
	}
	
	public ObjectBaseCollection Condition
	{
		get { return m_Condition; }
		set { m_Condition = value; }
	}

	public override string ToString()
	{
		return base.ToString()
			+ (Condition==null ? String.Empty : Condition.ToString());
	}
}
}
