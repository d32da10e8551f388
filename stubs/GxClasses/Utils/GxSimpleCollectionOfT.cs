// Stand-in for GeneXus.Utils.GxSimpleCollection<T> of GxClasses.dll, the runtime library of the
// generated programs: a list numbered from 1 that sorts by its items' properties and reads and
// writes itself in XML and JSON.
using System;
using System.Collections.Generic;
using System.Linq;
using GeneXus.XML;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	public class GxSimpleCollection<T> : GXBaseList<T>, IGxCollection
	{
		public virtual Type ItemType
		{
			get { return typeof(T); }
		}

		/// <summary>
		/// Adds the item at the end; its index from 0.
		/// </summary>
		public virtual int Add(object item)
		{
			base.Add((T)item);
			return Count - 1;
		}

		/// <summary>
		/// Removes the item at the given index from 0.
		/// </summary>
		/// <summary>
		/// Puts the item at the given position from 1; 0 (or past the end) adds it at the end.
		/// </summary>
		public void Add(object item, int index)
		{
			if (index < 1 || index > Count)
				base.Add((T)item);
			else
				Insert(index - 1, (T)item);
		}

		/// <summary>
		/// The item at the given position from 1, as a string.
		/// </summary>
		public string GetString(int index)
		{
			return Convert.ToString(Item(index), System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The number at the given position from 1.
		/// </summary>
		public T GetNumeric(int index)
		{
			return (T)Item(index);
		}

		/// <summary>
		/// The date and time at the given position from 1.
		/// </summary>
		public DateTime GetDatetime(int index)
		{
			return Convert.ToDateTime(Item(index), System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A new collection holding the same items.
		/// </summary>
		public GxSimpleCollection<T> Clone()
		{
			GxSimpleCollection<T> copy = (GxSimpleCollection<T>)Activator.CreateInstance(GetType());
			copy.AddRange(this);
			return copy;
		}

		/// <summary>
		/// The items as the objects of the other module that they wrap (an item that wraps none is
		/// given as it is); setting it replaces the items with wrappers of the given objects.
		/// </summary>
		public object ExternalInstance
		{
			get
			{
				System.Collections.ArrayList list = new System.Collections.ArrayList();
				foreach (T item in this)
					list.Add(item is IGxExternalObject ? ((IGxExternalObject)(object)item).ExternalInstance : item);
				return list;
			}
			set
			{
				Clear();
				if (value == null)
					return;
				foreach (object external in (System.Collections.IEnumerable)value)
				{
					if (typeof(IGxExternalObject).IsAssignableFrom(ItemType))
					{
						IGxExternalObject item = (IGxExternalObject)Activator.CreateInstance(ItemType);
						item.ExternalInstance = external;
						Add(item);
					}
					else
						Add(external);
				}
			}
		}

		public new virtual void RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		public new virtual void Clear()
		{
			base.Clear();
		}

		/// <summary>
		/// The item at the given position; the generated programs number the items from 1.
		/// </summary>
		public T Item(int index)
		{
			return this[index - 1];
		}

		object IGxCollection.Item(int index) => Item(index);

		public void RemoveItem(int index)
		{
			// A position outside the collection (callers pass 0 when nothing matched) removes nothing.
			if (index >= 1 && index <= Count)
				RemoveAt(index - 1);
		}

		/// <summary>
		/// The position of the item, from 1; 0 when it isn't there.
		/// </summary>
		public int IndexOf(object item)
		{
			return item is T ? base.IndexOf((T)item) + 1 : 0;
		}

		/// <summary>
		/// Sorts by the comma-separated item properties that the order names, a name in brackets
		/// descending; an empty order sorts simple items by their value.
		/// </summary>
		public void Sort(string order)
		{
			List<T> items = this.ToList();
			IOrderedEnumerable<T> sorted = null;
			foreach (string part in (order ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string name = part.Trim();
				bool descending = name.StartsWith("[") && name.EndsWith("]");
				if (descending)
					name = name.Substring(1, name.Length - 2).Trim();
				Func<T, object> key = KeyOf(name);
				sorted = sorted == null
					? (descending ? items.OrderByDescending(key) : items.OrderBy(key))
					: (descending ? sorted.ThenByDescending(key) : sorted.ThenBy(key));
			}
			if (sorted == null)
				sorted = items.OrderBy(item => (object)item);
			List<T> result = sorted.ToList();
			base.Clear();
			AddRange(result);
		}

		private static Func<T, object> KeyOf(string name)
		{
			System.Reflection.PropertyInfo property = typeof(T).GetProperty("gxTpr_" + name,
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
			if (property == null)
				return item => (object)item;
			return item => property.GetValue(item, null);
		}

		/// <summary>
		/// Reads the item elements inside the current element: 1 or more on success, or minus the
		/// number of items read when one fails.
		/// </summary>
		public short readxmlcollection(GXXMLReader oReader, string sName, string itemName)
		{
			short count = 1;
			string tagName = oReader.Name;
			if (oReader.IsSimple != 0)
				return count;
			count = oReader.Read();
			short items = 0;
			while ((oReader.Name != tagName || oReader.NodeType == GXXMLReader.ElementType) && count > 0)
			{
				items++;
				object item;
				if (typeof(GxUserType).IsAssignableFrom(ItemType))
				{
					GxUserType sdt = (GxUserType)Activator.CreateInstance(ItemType);
					if (sdt.readxml(oReader, oReader.Name) <= 0)
						return (short)-items;
					item = sdt;
				}
				else
					item = GxUserType.FromJToken(new JValue(oReader.Value), ItemType);
				Add(item);
				count = oReader.Read();
			}
			return count;
		}

		/// <summary>
		/// Writes an element of the given name holding one item element a item.
		/// </summary>
		public void writexmlcollection(GXXMLWriter oWriter, string sName, string sNameSpace, string itemName, string itemNameSpace)
		{
			oWriter.WriteStartElement(sName);
			if (!string.IsNullOrEmpty(sNameSpace) && !sNameSpace.StartsWith("[*:nosend]", StringComparison.Ordinal))
				oWriter.WriteAttribute("xmlns", sNameSpace);
			string name = string.IsNullOrEmpty(itemName) ? DefaultItemName : itemName;
			foreach (T item in this)
			{
				GxUserType sdt = item as GxUserType;
				if (sdt != null)
					sdt.writexml(oWriter, name, itemNameSpace);
				else
					oWriter.WriteElement(name, GxUserType.ToJToken(item).ToString());
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Reads the collection's element of the given name, its items named as the collection
		/// names them (its item XML name).
		/// </summary>
		public short readxml(GXXMLReader oReader, string sName)
		{
			return readxmlcollection(oReader, sName, DefaultItemName);
		}

		/// <summary>
		/// Writes the collection as an element of the given name, its items named as the
		/// collection names them, in the same namespace.
		/// </summary>
		public void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexmlcollection(oWriter, sName, sNameSpace, DefaultItemName, sNameSpace);
		}

		/// <summary>
		/// The item element name when the caller names none: the item type's name without "Sdt".
		/// </summary>
		protected virtual string DefaultItemName
		{
			get { return ItemType.Name.StartsWith("Sdt", StringComparison.Ordinal) ? ItemType.Name.Substring(3) : "item"; }
		}

		public JArray GetJSONObject()
		{
			JArray array = new JArray();
			foreach (T item in this)
				array.Add(GxUserType.ToJToken(item));
			return array;
		}

		public void FromJSONObject(JArray array)
		{
			foreach (JToken token in array)
				Add(GxUserType.FromJToken(token, ItemType));
		}

		/// <summary>
		/// The numbers as texts of the given length and decimals (as Str gives them, trimmed), the
		/// way REST sends numeric lists.
		/// </summary>
		public GxSimpleCollection<string> ToStringCollection(int length, int decimals)
		{
			GxSimpleCollection<string> texts = new GxSimpleCollection<string>();
			foreach (T item in this)
				texts.Add(StringUtil.Str(Convert.ToDecimal(item, System.Globalization.CultureInfo.InvariantCulture), length, decimals).Trim());
			return texts;
		}

		/// <summary>
		/// Replaces the items with the numbers that the texts hold.
		/// </summary>
		public void FromStringCollection(GxSimpleCollection<string> texts)
		{
			Clear();
			if (texts == null)
				return;
			foreach (string text in texts)
				base.Add((T)Convert.ChangeType(NumberUtil.Val(text), typeof(T), System.Globalization.CultureInfo.InvariantCulture));
		}

		public string ToJSonString()
		{
			return GetJSONObject().ToString(Formatting.None);
		}

		public string ToJSonString(bool includeState)
		{
			return ToJSonString();
		}

		/// <summary>
		/// As FromJSonString(json), telling why in the messages (when given) when the text can't be read.
		/// </summary>
		public bool FromJSonString(string json, GXBaseCollection<SdtMessages_Message> Messages)
		{
			bool ok = FromJSonString(json);
			if (!ok && Messages != null)
				Messages.Add(SdtMessages_Message.Error("FromJsonError", "The text is no JSON array"));
			return ok;
		}

		/// <summary>
		/// Replaces the items with those of the JSON array; false when the text is no JSON array.
		/// </summary>
		public bool FromJSonString(string json)
		{
			JArray array;
			try
			{
				array = JArray.Parse(json);
			}
			catch (JsonException)
			{
				return false;
			}
			Clear();
			FromJSONObject(array);
			return true;
		}

		decimal IGxCollection.GetNumeric(int index)
		{
			return Convert.ToDecimal(Item(index), System.Globalization.CultureInfo.InvariantCulture);
		}

		public string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			GXXMLWriter writer = new GXXMLWriter();
			writexmlcollection(writer, name, sNameSpace, null, sNameSpace);
			string xml = writer.ResultingString;
			return includeHeader ? "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + xml : xml;
		}

		/// <summary>
		/// As FromXml(s, name), telling whether the text was read; when not, why in the messages
		/// (when given).
		/// </summary>
		public bool FromXml(string s, GXBaseCollection<SdtMessages_Message> messages, string name, string sNameSpace)
		{
			GXXMLReader reader = new GXXMLReader();
			reader.OpenFromString(s ?? string.Empty);
			if (reader.ErrCode == 0 && reader.Read() > 0)
			{
				Clear();
				if (readxmlcollection(reader, name, null) > 0)
					return true;
			}
			messages?.Add(SdtMessages_Message.Error("FromXmlError", reader.ErrCode != 0 ? reader.ErrDescription : "Error reading " + name));
			return false;
		}

		public void FromXml(string s, string name)
		{
			if (s == null || s.Trim().Length == 0)
				return;
			GXXMLReader reader = new GXXMLReader();
			reader.OpenFromString(s);
			reader.Read();
			Clear();
			readxmlcollection(reader, name, null);
		}
	}
}
