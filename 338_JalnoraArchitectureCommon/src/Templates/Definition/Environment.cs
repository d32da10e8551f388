using System.Xml.Schema;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Common.Templates.Definition
{
	/// <summary>
	/// A Environment entry of a knowledge-base template, read by the template XML serializer: the
	/// generator category it is for and its property values (laid out as DataStore's).
	/// </summary>
	[XmlType(AnonymousType = true)]
	public class Environment
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string CategoryName { get; set; }

		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem("Property", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
		public PropertiesProperty[] Properties { get; set; }
	}
}
