/*
 * A plain list of data mappings whose converter stores it as "name,relevantData[,event];" text.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[TypeConverter(typeof(DataMappingListConverter))]
	public class DataMappingList : List<DataMapping>
	{
		public DataMappingList()
		{
		}

		public DataMappingList(IEnumerable<DataMapping> collection) : base(collection)
		{
		}
	}
}
