/*
 * Describes a deployment item whose identity is its Kind and Name together; Name is serialized as
 * an XML attribute while Kind is not serialized.
 */
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.Deployment
{
	public class Item
	{
		[XmlIgnore]
		public virtual ItemKind Kind { get; set; }

		[XmlAttribute]
		public string Name { get; set; }

		public string ExcludeExpression { get; set; }

		public override int GetHashCode()
		{
			return string.Format("{0}:{1}", Kind, Name).GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// Items with the same Kind and Name compare equal here because both produce the same
			// "Kind:Name" hash.
			return obj != null && this.GetHashCode() == obj.GetHashCode();
		}		
	}
}
