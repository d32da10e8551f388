/*
 * Represents one filter condition made of an operator id kept in the property bag, left and right
 * operands held in fields, and an IsNotCondition flag. That flag turns like and is-null into their
 * negated forms. Operator ids convert to display text and back. Serialize and Deserialize write
 * and read the properties plus a Values list tagged by position. KmwImport reads the operator
 * attributes and the LeftValue and RightValue elements, using both operands for interval operators
 * and only the left operand otherwise.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.CustomTypes;
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.GXplorer.Common.Parts
{
   [ObjectPropertyDefinition("QueryFilterRangeObject", "Gxplorer_CommonDefinition.xml")]
	[Jalnora.Common.Helpers.Kmw.KmwElement(Name = "QueryRange")]
	public class QueryRange : PropertiesObject
	{
		#region Attributes
		/// <summary>
		/// Operands live in fields rather than property keys and are saved separately under the
		/// Values element.
		/// </summary>
		private Object m_leftvalue;
		private Object m_rightvalue;
		private bool m_isnotcondition;
		private readonly QueryStructurePart m_Structure;
		#endregion

		#region Constructors
		/// <summary>
		/// Starts as an equality test with no operands and the not-flag cleared.
		/// </summary>
		public QueryRange(QueryStructurePart structure)
		{
			m_Structure = structure;
			m_leftvalue = null;
			m_rightvalue = null;
			Operator = "id_EQ";
			m_isnotcondition = false;
		}

		#endregion

		#region Properties

		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public Object LeftValue
		{
			get { return m_leftvalue; }
			set { m_leftvalue = value; }
		}

		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public Object RightValue
		{
			get { return m_rightvalue; }
			set { m_rightvalue = value; }
		}

		[Jalnora.Common.Helpers.Kmw.KmwElement(Type = Jalnora.Common.Helpers.Kmw.KmwElementType.Attribute)]
		public string Operator
		{
			get { return GetPropertyValue<string>("QueryFilterRangeOperator"); }
			set { SetPropertyValue("QueryFilterRangeOperator", value); }
		}

		/// <summary>
		/// True for the four interval operators, the only ones that save and import RightValue; the
		/// comparison is case-sensitive.
		/// </summary>
		public bool IsRange()
		{
			return (Operator == "id_INTERVAL1")
				|| (Operator == "id_INTERVAL2")
				|| (Operator == "id_INTERVAL3")
				|| (Operator == "id_INTERVAL4");
		}

		/// <summary>
		/// Matches the id case-insensitively, and like and isnull read IsNotCondition. For example,
		/// id_Like with the flag set gives not like, and an unknown id shows as =.
		/// </summary>
		private string ConvertOperatorNametoDsc(string operatorname)
		{
			switch (operatorname.ToLower())
			{
				case "id_eq": return "=";
				case "id_ne": return "<>";
				case "id_gt": return ">";
				case "id_lt": return "<";
				case "id_ge": return ">=";
				case "id_le": return "<=";
				case "id_interval1": return "C1< x <C2";
				case "id_interval2": return "C1< x <=C2";
				case "id_interval3": return "C1<= x <C2";
				case "id_interval4": return "C1<= x <=C2";
				case "id_like":
						if (IsNotCondition)
						return "not like";
						else return "like";
				case "id_isnull":
						if (IsNotCondition)
							return "is not null";
						else return "is null";
				default: return "=";
			}
		}

		/// <summary>
		/// Trims and lowercases the text, and the like and null forms also set IsNotCondition, e.g.
		/// " IS NOT NULL " gives id_isnull with the flag true. Other operators leave the flag
		/// untouched, and unknown text becomes id_EQ.
		/// </summary>
		private string ConvertOperatorDsctoName(string operatorDsc)
		{
			string opdsc = operatorDsc.ToLower().Trim();
			switch (opdsc)
			{
				case "like": IsNotCondition = false; return "id_Like";
				case "not like": IsNotCondition = true; return "id_Like";
				case "is null": IsNotCondition = false; return "id_isnull";
				case "is not null": IsNotCondition = true; return "id_isnull";
				case "=": return "id_EQ";
				case "<>": return "id_NE";
				case ">": return "id_GT";
				case "<": return "id_LT";
				case ">=": return "id_GE";
				case "<=": return "id_LE";
				case "c1< x <c2": return "id_INTERVAL1";
				case "c1< x <=c2": return "id_INTERVAL2";
				case "c1<= x <c2": return "id_INTERVAL3";
				case "c1<= x <=c2": return "id_INTERVAL4";
				default: return "id_EQ";
			}
		}

		public string OperatorDescription
		{
			get { return ConvertOperatorNametoDsc(Operator); }
			set { if (value != null) Operator = ConvertOperatorDsctoName(value); }
		}

		[Jalnora.Common.Helpers.Kmw.KmwElement(Type = Jalnora.Common.Helpers.Kmw.KmwElementType.Attribute)]
		public bool IsNotCondition
		{
			get { return m_isnotcondition; }
			set { m_isnotcondition = value; }
		}
		#endregion

		#region Serielization
		/// <summary>
		/// Writes nothing for a null operand. A QueryValue is tagged queryvalue and anything else
		/// is written as a QueryElement tagged queryelement, which is the tag DeserielizeValue uses
		/// to choose what to rebuild.
		/// </summary>
		private void SerielizeValue(string position, Object value, XmlWriter xtw)
		{
			if (value != null)
			{
				xtw.WriteStartElement("Value");
				xtw.WriteAttributeString("position", position);
				if (value is QueryValue)
				{
					xtw.WriteAttributeString("type", "queryvalue");
					(value as QueryValue).Serialize(xtw);
				}
				else
				{
					xtw.WriteAttributeString("type", "queryelement");
					(value as QueryElement).Serialize(xtw);
				}
				xtw.WriteEndElement();
			}
		}

		/// <summary>
		/// A null node yields a null position and value. Otherwise the type attribute picks which
		/// object to build, bound to the same structure, from the matching child element.
		/// </summary>
		private void DeserielizeValue(XmlNode childnode, out string position, out Object value)
		{
			position = null;
			value = null;
			if (childnode != null)
			{
				position = childnode.Attributes["position"].Value.ToString();
				if (childnode.Attributes["type"].Value.ToString() == "queryvalue")
				{
					childnode = childnode.SelectSingleNode("QueryValue");
					QueryValue queryValue = new QueryValue(m_Structure);
					queryValue.Deserialize(childnode);
					value = queryValue;
				}
				else
				{
					childnode = childnode.SelectSingleNode("QueryElement");
					QueryElement queryElement = new QueryElement(m_Structure);
					queryElement.Deserialize(childnode);
					value = queryElement;
				}
			}
		}

		internal void Serialize(XmlWriter xtw)
		{
			xtw.WriteStartElement("QueryRange");

			// Written as lowercase true or false, the exact text Deserialize compares against.
			xtw.WriteAttributeString("IsNotCondition", IsNotCondition.ToString().Trim().ToLower());

			xtw.WriteStartElement("Properties"); 
			xtw.WriteRaw(this.SerializeToXml());
			xtw.WriteEndElement();   // properties

			// Only interval operators write RightValue, so a right operand set on any other
			// operator is not saved.
			if ((Operator == "id_INTERVAL1")
				|| (Operator == "id_INTERVAL2")
				|| (Operator == "id_INTERVAL3")
				|| (Operator == "id_INTERVAL4"))
			{

				xtw.WriteStartElement("Values");
				SerielizeValue("left", LeftValue, xtw);
				SerielizeValue("right", RightValue, xtw);
				xtw.WriteEndElement();   // values
			}
			else
			{
				xtw.WriteStartElement("Values");
				SerielizeValue("left", LeftValue, xtw);
				xtw.WriteEndElement();   // values
			}

			xtw.WriteEndElement();   // QueryRange
		}

		internal void Deserialize(XmlNode node)
		{
			try
			{
				// A missing attribute throws and falls back to IsIN, whose meaning is inverted:
				// IsIN true gives IsNotCondition false. If both attributes are missing, the flag
				// keeps its value.
				IsNotCondition = (node.Attributes["IsNotCondition"].Value.ToString().Trim() == "true") ? true : false;
			}
			catch (Exception)
			{
				try
				{
					IsNotCondition = (node.Attributes["IsIN"].Value.ToString().Trim() == "true") ? false : true;
				}
				catch (Exception)
				{
				}
			}
			XmlNode child = node.SelectSingleNode("Properties");
			this.DeserializeFromXml(child.InnerXml);
			child = node.SelectSingleNode("Values");
			string position;
			object value;
			foreach (XmlNode subchild in child.ChildNodes)
			{
				DeserielizeValue(subchild, out position, out value);
				// Every entry whose position is not left, a null position included, goes to
				// RightValue.
				if (position == "left")
				{
					this.LeftValue = value;
				}
				else
				{
					this.RightValue = value;
				}
			}
		}
		#endregion

		#region KMWImport
		private void KmwImportProperties(XmlNode element)
		{
			this.Operator = element.Attributes["Operator"].Value.ToString();

			try
			{
				// Same fallback as Deserialize, here using the inverted IsRangeIN attribute and
				// comparing case-insensitively.
				this.IsNotCondition = (element.Attributes["IsNotCondition"].Value.ToString().ToLower().Trim() == "true") ? true : false;
			}
			catch (Exception)
			{
				try
				{
					this.IsNotCondition = (element.Attributes["IsRangeIN"].Value.ToString().ToLower().Trim() == "true") ? false : true;
				}
				catch (Exception)
				{
				}
			}
		}

		internal void KmwImport(XmlNode node, IReferenceResolver resolver)
		{
			KmwImportProperties(node);
			if ((Operator == "id_INTERVAL1")
				|| (Operator == "id_INTERVAL2")
				|| (Operator == "id_INTERVAL3")
				|| (Operator == "id_INTERVAL4"))
			{
				
				// A missing LeftValue or RightValue element leaves that operand as it was.
				XmlNode child = node.SelectSingleNode("LeftValue");
                                if (child != null)
				   LeftValue = QueryElement.KmwImportValue(child, m_Structure, resolver);
				child = node.SelectSingleNode("RightValue");
                                if (child != null)
				   RightValue = QueryElement.KmwImportValue(child, m_Structure, resolver);
			}
			else
			{
				XmlNode child = node.SelectSingleNode("LeftValue");
                                if (child != null)
				   LeftValue = QueryElement.KmwImportValue(child, m_Structure, resolver);
			}
		}
		#endregion
	}
}
