using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Jalnora.Common.Collections;

namespace Jalnora.Common.Helpers.Structure
{
	/// <summary>
	/// A structure node that owns child items; a child added to Items gets this node as Parent.
	/// </summary>
	public class StructureItem<T> : LeafItem<T>, IInternalStructureItem
	{
		protected BaseCollection<IStructureItem> m_Items = new BaseCollection<IStructureItem>();

		public StructureItem(T content)
			: base(content)
		{
			m_Items.ItemAdded += delegate(object sender, CollectionItemEventArgs<IStructureItem> e)
			{
				if (e.Data != null)
					e.Data.Parent = this;
			};
		}

		public IList<IStructureItem> Items
		{
			get { return m_Items; }
		}

		public override bool IsLeafItem
		{
			get { return false; }
		}

		/// <summary>
		/// The direct children that are TType, in item order.
		/// </summary>
		public IEnumerable<TType> GetItems<TType>() where TType : class, IStructureItem
		{
			return m_Items.OfType<TType>();
		}

		public override IEnumerable<TType> GetAllItems<TType>()
		{
			foreach (TType self in base.GetAllItems<TType>())
				yield return self;
			foreach (IStructureItem item in m_Items)
			{
				foreach (TType child in item.GetAllItems<TType>())
					yield return child;
			}
		}

		public override void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement(GetTagName());
			writer.WriteAttributeString("Name", Name);
			foreach (IStructureItem item in m_Items)
				item.Serialize(writer);
			writer.WriteEndElement();
		}
	}
}
