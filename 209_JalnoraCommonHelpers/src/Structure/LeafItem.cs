using System;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Common.Helpers.Structure
{
	/// <summary>
	/// A structure node holding one content value and a link to its parent; it has no children.
	/// </summary>
	public class LeafItem<T> : IStructureItem
	{
		protected T m_Content;
		protected IStructureItem m_Parent;

		public LeafItem(T content)
		{
			m_Content = content;
		}

		public virtual string Name
		{
			get { return (m_Content != null) ? m_Content.ToString() : string.Empty; }
			set { }
		}

		object IStructureItem.Content
		{
			get { return m_Content; }
		}

		public T Content
		{
			get { return m_Content; }
		}

		public IStructureItem Parent
		{
			get { return m_Parent; }
			set { m_Parent = value; }
		}

		public virtual bool IsLeafItem
		{
			get { return true; }
		}

		/// <summary>
		/// The item itself when it is a TType, then the items below it, depth-first.
		/// </summary>
		public virtual IEnumerable<TType> GetAllItems<TType>() where TType : class, IStructureItem
		{
			TType self = this as TType;
			if (self != null)
				yield return self;
		}

		/// <summary>
		/// The element name is the class's KmwElement name, else the class name.
		/// </summary>
		public virtual string GetTagName()
		{
			foreach (KmwElementAttribute att in GetType().GetCustomAttributes(typeof(KmwElementAttribute), true))
			{
				if (!string.IsNullOrEmpty(att.Name))
					return att.Name;
			}
			return GetType().Name;
		}

		public virtual void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement(GetTagName());
			writer.WriteAttributeString("Name", Name);
			writer.WriteEndElement();
		}

		public virtual void Deserialize(XmlNode document)
		{
			XmlAttribute name = (document != null && document.Attributes != null) ? document.Attributes["Name"] : null;
			if (name != null)
				Name = name.Value;
		}
	}
}
