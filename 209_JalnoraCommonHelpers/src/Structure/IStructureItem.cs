/*
 * A named structure node with content and a settable parent that can list its items of a given
 * type, tell whether it is a leaf, and write or read itself as XML.
 */
using System.Collections.Generic;
using System.Xml;

namespace Jalnora.Common.Helpers.Structure
{
	public interface IStructureItem
	{
		string Name
		{
			get;
		}
		object Content
		{
			get;
		}
		IStructureItem Parent
		{
			get;
			set;
		}

		IEnumerable<TType> GetAllItems<TType>() where TType : class, IStructureItem;

		bool IsLeafItem
		{
			get;
		}

		void Serialize(XmlWriter writer);
		void Deserialize(XmlNode document);
		string GetTagName();
	}
}
