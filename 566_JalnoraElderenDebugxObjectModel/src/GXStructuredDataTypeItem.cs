/*
 * A settable record for one member of a structured data type: name, number, real name, data type
 * and a collection flag. Name is virtual so subclasses can change how it is read or stored. The
 * parameterless constructor leaves every field at its default.
 */
using Jalnora.Elderen.Debugx;
using Jalnora.Elderen.Debugx.SpcParser;
namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public class GXStructuredDataTypeItem
	{
		private string m_name;
		private int m_number;
		private string m_realName;
		private bool m_collection;
		private GXDataType m_datatype;
		public virtual string Name
		{
			get
			{
				return this.m_name;
			}
			set
			{
				this.m_name = value;
			}
		}
		public int Number
		{
			get
			{
				return this.m_number;
			}
			set
			{
				this.m_number = value;
			}
		}
		public string RealName
		{
			get
			{
				return this.m_realName;
			}
			set
			{
				this.m_realName = value;
			}
		}
		public bool Collection
		{
			get
			{
				return this.m_collection;
			}
			set
			{
				this.m_collection = value;
			}
		}
		public GXDataType Datatype
		{
			get
			{
				return this.m_datatype;
			}
			set
			{
				this.m_datatype = value;
			}
		}
		public GXStructuredDataTypeItem()
		{
		}
	}
}
