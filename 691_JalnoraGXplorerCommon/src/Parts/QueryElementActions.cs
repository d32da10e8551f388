/*
 * Holds one action flag of a query element in the parent QueryElement's property store and writes
 * it out as the RaiseItemClick attribute of an Actions XML element.
 */
using System;
using System.Xml;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.GXplorer.Common.Parts
{
	[KmwElement(Name = "Actions")]
	public class QueryElementActions
	{
		public QueryElementActions(QueryElement parent)
		{
			Parent = parent;
		}

		public QueryElement Parent { get; }

		[KmwElement(Type = KmwElementType.Property)]
		public bool RaiseItemClick
		{
			get => Parent.GetPropertyValue<bool>("QueryElementActionsRaiseItemClick");
			set => Parent.SetPropertyValue("QueryElementActionsRaiseItemClick", value);
		}

		internal void Serialize(XmlWriter xtw)
		{
			xtw.WriteStartElement("Actions");
			// bool.ToString() gives "True" or "False", so lowercasing writes "true" or "false".
			xtw.WriteAttributeString("RaiseItemClick", RaiseItemClick.ToString().ToLower());
			xtw.WriteEndElement();
		}
	}
}
