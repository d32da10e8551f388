/*
 * A data-contract record for serializing an enum value's name, value and description.
 */
using System.Runtime.Serialization;

namespace Jalnora.Elderen.Common.OpenAPI
{
	[DataContract]
	public class RestEnumValue
	{
		[DataMember]
		public string Name { get; set; }
		[DataMember]
		public string Value { get; set; }
		[DataMember]
		public string Description { get; set; }
	}
}
