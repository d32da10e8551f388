/*
 * A single command: the name from the base Commands, followed by a parameter collection. ToString
 * appends the parameters' text after the name. Copying shares the same Parameters collection, and
 * XmlInclude registers the listed subclasses for XML serialization.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
[XmlInclude(typeof(CommandBlock))]
[XmlInclude(typeof(CommandLineConditional))]
[XmlInclude(typeof(CommandUsing))]
[XmlInclude(typeof(Prefix))]
public class CommandLine : Commands {
	private ObjectBaseCollection m_Parameters;
	
	void initialize() {}
	
	public CommandLine() { initialize(); }
	
	public CommandLine(CommandLine commandline) : base(commandline) { 
		initialize();
		Parameters = commandline.Parameters;
	}
	
	public ObjectBaseCollection Parameters
	{
		get { return m_Parameters; }
		set { m_Parameters = value; }
	}

	public override string ToString()
	{
		return base.ToString() + (Parameters==null ? String.Empty : Parameters.ToString());
	}
}
}
