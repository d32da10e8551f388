/*
 * Wraps a single member of a structured data type, passing name, collection flag and description
 * through to the underlying item. Its property object is created lazily under the "SDTITEM" tag.
 */
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxSDTMember
	{
		private SDTItem m_item;
		private PrireNorObject m_properties;

		internal SDTItem InnerItem
		{
			get { return m_item; }
		}

		internal GxSDTMember(SDTItem item)
		{
			m_item = item;
		}

		public GxSDTMember()
		{
		}

		public string Name
		{
			get { return m_item.Name; }
		}

		public string FullName
		{
			get { return m_item.FullName; }
		}

		public PrireNorObject Properties
		{
			get
			{
				if (m_properties == null)
				{
					m_properties = new PrireNorObject(m_item, "SDTITEM");
				}
				return m_properties;
			}
		}

		public GxEntityKey Key
		{
			get { return new GxEntityKey(m_item.ItemEntity.Key); }
		}

		public bool IsCollection
		{
			get { return m_item.IsCollection; }
			set { m_item.IsCollection = value; }
		}

		public string Description
		{
			get { return m_item.Description; }
			set { m_item.Description = value; }
		}

		public string CollectionItemName
		{
			get { return m_item.CollectionItemName; }
		}

		public string DataTypeString
		{
			// Reads through Properties, so the property object is created on first use.
			get { return Properties.GetPropertyValueString("DataTypeString"); }
		}

		public bool TryParseType(GxKBModel model, string expression)
		{
			// Parses the expression as written first, then as a domain reference; "Amount" is
			// retried as "domain:Amount" only if the first parse fails.
			return DataType.ParseInto(model.InnerModel, expression, m_item)
				|| DataType.ParseInto(model.InnerModel, string.Format("domain:{0}", expression), m_item);
		}
	}
}
