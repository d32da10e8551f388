/*
 * Represents a command with a body of nested statements and a closing end token, adding Body and
 * End to a single command line. ToString appends the body text and the end text after the base's
 * name and parameters, skipping null parts. The XmlInclude attributes let XML serialization
 * recognise the listed block subclasses.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
[XmlInclude(typeof(CommandEvent))]
[XmlInclude(typeof(CommandFor))]
[XmlInclude(typeof(ElementSubgroup))]
[XmlInclude(typeof(Subroutine))]
public class CommandBlock : CommandLine {
	private ObjectBaseCollection m_Body;
	private ObjectBase m_End;
	
	void initialize() {}
	
	public CommandBlock() { initialize(); }
	
	public CommandBlock(CommandBlock commandblock) : base(commandblock) { 
		initialize();
		Body = commandblock.Body;
		End = commandblock.End;
	}
	
	public ObjectBaseCollection Body
	{
		get { return m_Body; }
		set { m_Body = value; }
	}

	public ObjectBase End
	{
		get { return m_End; }
		set { m_End = value; }
	}

	public override string ToString()
	{
		return base.ToString() + (Body==null ? String.Empty : Body.ToString()) +
			(End==null ? String.Empty : End.ToString());
	}
}
}
