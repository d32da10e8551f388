using System.Xml.Serialization;

namespace Jalnora.Architecture.Common.Templates.Definition
{
	/// <summary>
	/// A Environment entry of a knowledge-base template, read by the template XML serializer; nothing reads its content.
	/// </summary>
	[XmlType(AnonymousType = true)]
	public class Environment
	{
	}
}
