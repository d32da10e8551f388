/*
 * Groups QueryRange conditions under one logic operator, stored in the property bag with id_AND as
 * default, and keeps them in an ordered list bound to the same structure. Serialize writes the
 * properties, then each range in list order. Deserialize and KmwImport clear the list first and
 * rebuild one range per child of Ranges, so loading replaces the ranges rather than appending to
 * them.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.GXplorer.Common.Parts
{
   [ObjectPropertyDefinition("QueryFilterRangeCollectionObject", "Gxplorer_CommonDefinition.xml")]
	[Jalnora.Common.Helpers.Kmw.KmwElement(Name = "QueryRangeCollection")]
	public class QueryRangeCollection : PropertiesObject, IEnumerable
	{
		#region Attributes
		private IList<QueryRange> m_ranges;
		private readonly QueryStructurePart m_Structure;
		#endregion

		#region Constructors
		public QueryRangeCollection(QueryStructurePart structure)
		{
			m_Structure = structure;
			m_ranges = new List<QueryRange>();
			Operator = "id_AND";
		}

		#endregion

		#region Properties
      [Jalnora.Common.Helpers.Kmw.KmwElement(Type = Jalnora.Common.Helpers.Kmw.KmwElementType.Attribute)]
		public string Operator
		{
			get { return GetPropertyValue<string>("QueryFilterRangeCollectionLogicOperator"); }
			set { SetPropertyValue("QueryFilterRangeCollectionLogicOperator", value); }
		}


		/// <summary>
		/// List of conditions.
		/// </summary>
      [Jalnora.Common.Helpers.Kmw.KmwCollection]
		public IList<QueryRange> Ranges
		{
			get { return m_ranges; }
         // A null assignment is ignored; otherwise the caller's list itself becomes the backing
         // list, so later changes to it show here.
         set
         {
            if (value != null)
               m_ranges = value;
         }
		}
		#endregion

		#region Serielization
		internal void Serialize(XmlWriter xtw)
		{
			xtw.WriteStartElement("QueryRanges");

         // properties
         xtw.WriteStartElement("Properties");
         xtw.WriteRaw(this.SerializeToXml());
         xtw.WriteEndElement();   // properties

			xtw.WriteStartElement("Ranges");
			foreach (QueryRange fil in Ranges)
			{
				fil.Serialize(xtw);
			}
			xtw.WriteEndElement();
			xtw.WriteEndElement();
		}

		internal void Deserialize(XmlNode node)
		{
         // properties
			XmlNode child = node.SelectSingleNode("Properties");
			this.DeserializeFromXml(child.InnerXml);

         m_ranges.Clear();
			// A missing Ranges element leaves the collection empty.
			child = node.SelectSingleNode("Ranges");
         if (child != null)
            foreach (XmlNode subchild in child.ChildNodes)
            {
			      QueryRange filter = new QueryRange(m_Structure);
               filter.Deserialize(subchild);
               m_ranges.Add(filter);
            }
		}

		public IEnumerator GetEnumerator()
		{
			return m_ranges.GetEnumerator();
		}
		#endregion

		#region KMWImport
		private void KmwImportProperties(XmlNode element)
		{
			// Operator is read only when the node has attributes; without any, the current
			// operator, id_AND by default, is kept.
			if ((element.Attributes != null) && (element.Attributes.Count > 0))
			{
				Operator = element.Attributes["Operator"].Value.ToString();
			}
		}

		internal void KmwImport(XmlNode node, IReferenceResolver resolver)
		{
			KmwImportProperties(node);
			m_ranges.Clear();
			XmlNode child = node.SelectSingleNode("Ranges");
         if (child != null)
            foreach (XmlNode subchild in child.ChildNodes)
            {
               QueryRange r = new QueryRange(m_Structure);
               r.KmwImport(subchild, resolver);
               m_ranges.Add(r);
            }
		}
		#endregion
	}
}
