/*
 * Data contract that GenerateOpenAPIForSDServices writes as JSON; DataContractJsonSerializer uses
 * member names as keys, so isOpenAPI keeps its lowercase first letter.
 */
using System.Runtime.Serialization;

namespace EldeRen.AWS.Tasks.Common
{
	[DataContract]
	public class RestEntry
	{
		[DataMember]
		public string Name { get; set; }
		[DataMember]
		public string FullName { get; set; }
		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public bool IsDP { get; set; }
		[DataMember]
		public bool IsBC { get; set; }
		[DataMember]
		public bool IsSDT { get; set; }
		[DataMember]
		public bool isOpenAPI { get; set; }

	}
}
