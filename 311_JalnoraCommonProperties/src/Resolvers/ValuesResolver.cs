/*
 * Holds a fixed list of name/value choices loaded from XML nodes and answers lookups against that
 * list. LoadValues converts each node's id attribute to a value of PropType, which must be string
 * or int, turns its desc attribute into the name, and collects child Meta elements into a
 * dictionary. GetValues ignores the bag. The two lookups scan the list in order, take the first
 * match, and return an empty string when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Common.Properties.Resources;
namespace Jalnora.Common.Properties.Resolvers
{
	public class ValuesResolver : IValuesResolver, IResolver
	{
		public Type PropType
		{
			get;
		}
		public ValuesResolver()
			: this(typeof(string))
		{
		}
		/// <summary>
		/// LoadValues appends to this list, so a second call adds items after the ones already
		/// loaded.
		/// </summary>
		private List<ValuesItem> m_Values = new List<ValuesItem>();
		public ValuesResolver(Type propType)
		{
			this.PropType = (propType ?? throw new ArgumentNullException("propType"));
		}
		private ValuesItem NewItem(XmlNode stdValue, Func<string, object> getValue)
		{
			// The id text passes through getValue, so for int PropType an id of "12" becomes the
			// boxed integer 12.
			ValuesItem valuesItem = new ValuesItem(getValue(stdValue.Attributes["id"].Value), string.Intern(stdValue.Attributes["desc"].Value));
			XmlNodeList xmlNodeList = stdValue.SelectNodes("Meta");
			// Meta stays null on items that have no Meta children.
			if (xmlNodeList.Count > 0)
			{
				valuesItem.Meta = new Dictionary<string, string>();
				foreach (XmlNode xmlNode in xmlNodeList)
				{
					((Dictionary<string, string>)valuesItem.Meta)[string.Intern(xmlNode.Attributes["name"].Value)] = string.Intern(xmlNode.InnerText);
				}
			}
			return valuesItem;
		}
		public void LoadValues(XmlNodeList stdValues)
		{
			if (PropType == typeof(string))
			{
				foreach (XmlNode xmlNode in stdValues)
				{
					this.m_Values.Add(NewItem(xmlNode, (string x) => string.Intern(x)));
				}
				return;
			}
			if (PropType == typeof(int))
			{
				foreach (XmlNode xmlNode2 in stdValues)
				{
					this.m_Values.Add(NewItem(xmlNode2, (string x) => int.Parse(x)));
				}
				return;
			}
			// Any PropType other than string or int is rejected before any item is added.
			throw new InvalidOperationException("'" + typeof(ValuesResolver).Name + "' doesn't support properties of type '" + PropType.FullName + "'.");
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag properties)
		{
			return this.m_Values.AsReadOnly();
		}
		public object GetValueFromName(string name)
		{
			foreach (ValuesItem current in this.m_Values)
			{
				if (current.Name == name)
				{
					return current.Value;
				}
			}
			return "";
		}
		public string GetNameFromValue(object value)
		{
			if (value == null)
			{
				return "";
			}
			// Values are matched by their string forms, so an int item holding 12 matches both 12
			// and "12".
			string a = value.ToString();
			foreach (ValuesItem current in this.m_Values)
			{
				if (current.Value.ToString() == a)
				{
					return current.Name;
				}
			}
			return "";
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Returns the live list, so changes made through it show up in GetValues and in both
		/// lookups.
		/// </summary>
		public List<ValuesItem> Values
		{
			get
			{
				return this.m_Values;
			}
		}
	}
}
