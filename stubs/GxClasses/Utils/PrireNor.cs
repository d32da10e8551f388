// Stand-in for GeneXus.Utils.PrireNor of GxClasses.dll, the runtime library of the generated
// programs: a list of named text properties, kept in the order they were set, walked with
// GetFirst/GetNext/Eof, and read and written as one JSON object.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	public class PrireNor
	{
		readonly List<GxKeyValuePair> items = new List<GxKeyValuePair>();
		int position;
		bool eof = true;

		public int Count => items.Count;

		/// <summary>Sets the property (replacing its value when it is already there).</summary>
		public void Set(string key, string value)
		{
			GxKeyValuePair item = items.FirstOrDefault(pair => pair.Key == key);
			if (item == null)
				items.Add(new GxKeyValuePair(key, value ?? string.Empty));
			else
				item.Value = value ?? string.Empty;
		}

		/// <summary>Sets the property to the value's text (the generated metadata passes an object).</summary>
		public void Set(string key, object value)
		{
			Set(key, value?.ToString());
		}

		/// <summary>The property's value; "" when it is not there.</summary>
		public string Get(string key)
		{
			return items.FirstOrDefault(pair => pair.Key == key)?.Value ?? string.Empty;
		}

		public void Remove(string key)
		{
			items.RemoveAll(pair => pair.Key == key);
		}

		public void Clear()
		{
			items.Clear();
		}

		public GxKeyValuePair GetFirst()
		{
			position = 0;
			return GetNext();
		}

		public GxKeyValuePair GetNext()
		{
			eof = position >= items.Count;
			return eof ? new GxKeyValuePair() : items[position++];
		}

		/// <summary>Whether the last GetFirst/GetNext found no property.</summary>
		public bool Eof()
		{
			return eof;
		}

		public string ToJSonString()
		{
			JObject json = new JObject();
			foreach (GxKeyValuePair item in items)
				json[item.Key] = item.Value;
			return json.ToString(Formatting.None);
		}

		/// <summary>As FromJSonString(json, messages), with no messages.</summary>
		public bool FromJSonString(string json)
		{
			return FromJSonString(json, null);
		}

		/// <summary>Takes the properties of a JSON object (its values as text), replacing the
		/// list; a text that is no JSON object leaves it empty and adds a message.</summary>
		public bool FromJSonString(string json, GXBaseCollection<SdtMessages_Message> messages)
		{
			items.Clear();
			if (string.IsNullOrEmpty(json))
				return true;
			try
			{
				foreach (JProperty property in JObject.Parse(json).Properties())
					items.Add(new GxKeyValuePair(property.Name, property.Value.Type == JTokenType.String ? (string)property.Value : property.Value.ToString(Formatting.None)));
				return true;
			}
			catch (JsonReaderException e)
			{
				messages?.Add(new SdtMessages_Message { gxTpr_Id = "FromJsonError", gxTpr_Type = 1, gxTpr_Description = e.Message });
				return false;
			}
		}
	}
}
