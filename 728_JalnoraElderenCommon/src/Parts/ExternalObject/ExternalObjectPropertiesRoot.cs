/*
 * Acts as the top of a structure tree over a collection of external object properties. The
 * constructor makes itself the Parent of each property in the collection. Item queries flatten the
 * tree by asking each property, in collection order, for its matching items. As the root, it
 * reports no parent, no content and a fixed name.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Collections;
using System.Xml;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	public class ExternalObjectPropertiesRoot : IStructureItem
	{
		IBaseCollection<ExternalObjectProperty> m_Properties;

		public ExternalObjectPropertiesRoot(IBaseCollection<ExternalObjectProperty> properties)
		{
			m_Properties = properties;
			foreach (ExternalObjectProperty property in m_Properties)
				property.Parent = this;
		}

		#region IStructureItem Members

		public string Name
		{
			get { return "ExternalObjectPropertiesRoot"; }
		}

		public object Content
		{
			get { return null; }
		}

		public IStructureItem Parent
		{
			get { return null;}
			set { }
		}

		/// <summary>
		/// A lazy iterator: the properties are walked only when the result is enumerated, and the
		/// root itself is never yielded.
		/// </summary>
		public IEnumerable<TType> GetAllItems<TType>() where TType : class, IStructureItem
		{
			foreach (ExternalObjectProperty property in m_Properties)
			{
				foreach (TType item in property.GetAllItems<TType>())
					yield return item;
			}
		}

		public bool IsLeafItem
		{
			get { return false; }
		}

		public void Serialize(System.Xml.XmlWriter writer)
		{
			throw new NotImplementedException();
		}

		public void Deserialize(System.Xml.XmlNode document)
		{
			throw new NotImplementedException();
		}

		public string GetTagName()
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
