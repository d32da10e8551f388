/*
 * A command line that also carries a collection of conditions. ToString yields the name, then the
 * parameters, then the conditions, skipping each part that is null. The copy constructor shares
 * the Conditions collection with the source.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class CommandLineConditional : CommandLine {
	private ObjectBaseCollection m_Conditions;
	
	void initialize() {}
	
	public CommandLineConditional() { initialize(); }
	
	public CommandLineConditional(CommandLineConditional commandlineconditional) : base(commandlineconditional) { 
		initialize();
		Conditions = commandlineconditional.Conditions;
	}
	
	public ObjectBaseCollection Conditions
	{
		get { return m_Conditions; }
		set { m_Conditions = value; }
	}

	public override string ToString()
	{
		return base.ToString() + (Conditions==null ? String.Empty : Conditions.ToString());
	}
}
}
