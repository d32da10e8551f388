using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace Jalnora.Architecture.Common.Templates.Definition
{
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true)]
	public enum KbTemplateValidTargets
	{
		Web,
		Win,
		WinAndWeb
	}

	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true)]
	public enum KbTemplateTarget
	{
		Web,
		Win,
		WinAndWeb,
		None
	}
}
