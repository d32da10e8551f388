/*
 * The root of the command nodes, holding the command's name node. ToString returns that name's
 * text, or an empty string when no name is set. XmlInclude lets XML serialization handle
 * CommandLine instances.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
[XmlInclude(typeof(CommandLine))]
public class Commands : ObjectBase {
	private ObjectBase m_Name;
	
	void initialize() {}
	
	public Commands() { initialize(); }
	
	public Commands(Commands commands) : base(commands) { 
		initialize();
		Name = commands.Name;
	}
	
	public ObjectBase Name
	{
		get { return m_Name; }
		set { m_Name = value; }
	}

	public override string ToString()
	{
		if ( Name!=null )
		{
			return Name.ToString();
		}
		else
		{
			return String.Empty;
		}
	}
}
}
