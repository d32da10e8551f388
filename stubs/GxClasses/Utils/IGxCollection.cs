// Stand-in for GeneXus.Utils.IGxCollection of GxClasses.dll, the runtime library of the generated
// programs: a collection of the generated code, numbered from 1, that sorts by its items'
// properties and reads and writes itself in XML and JSON.
using System;
using System.Collections;
using GeneXus.XML;

namespace GeneXus.Utils
{
	public interface IGxCollection : IEnumerable
	{
		int Count { get; }
		/// <summary>
		/// The type of the items.
		/// </summary>
		Type ItemType { get; }
		int Add(object item);
		/// <summary>
		/// Puts the item at the given position from 1; 0 adds it at the end.
		/// </summary>
		void Add(object item, int index);
		string GetString(int index);
		/// <summary>
		/// The items as the objects of the other module that they wrap.
		/// </summary>
		object ExternalInstance { get; set; }
		object Item(int index);
		void Clear();
		void RemoveItem(int index);
		int IndexOf(object item);
		void Sort(string order);
		short readxmlcollection(GXXMLReader oReader, string sName, string itemName);
		/// <summary>
		/// Reads the collection's element of the given name, its items named as the collection names them.
		/// </summary>
		short readxml(GXXMLReader oReader, string sName);
		/// <summary>
		/// Writes the collection as an element of the given name, its items named as the collection names them.
		/// </summary>
		void writexml(GXXMLWriter oWriter, string sName, string sNameSpace);
		void writexmlcollection(GXXMLWriter oWriter, string sName, string sNameSpace, string itemName, string itemNameSpace);
		string ToJSonString();
		string ToJSonString(bool includeState);
		bool FromJSonString(string json);
		bool FromJSonString(string json, GXBaseCollection<SdtMessages_Message> Messages);
		/// <summary>
		/// The items as a JSON array.
		/// </summary>
		Newtonsoft.Json.Linq.JArray GetJSONObject();
		void FromJSONObject(Newtonsoft.Json.Linq.JArray array);
		/// <summary>
		/// The number at the given position from 1.
		/// </summary>
		decimal GetNumeric(int index);
		/// <summary>
		/// The items as XML under an element of the given name.
		/// </summary>
		string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace);

		/// <summary>
		/// The date and time at the given position from 1.
		/// </summary>
		DateTime GetDatetime(int index);
		/// <summary>
		/// Replaces the items with those of the XML (an element of the given name); empty text
		/// leaves the collection as it is.
		/// </summary>
		void FromXml(string s, string name);
	}
}
