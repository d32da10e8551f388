// Written from its callers (182's API procedures, e.g. repositorysecuritypolicygetbyguid,
// gamcheckaccesstoken_internal, userroledeleteproperty): when tracing is on, a procedure sets its
// parameters and results in a dictionary by name and writes the dictionary's JSON text to the log
// (SdtLog.write) at the start and the end of its work.
using System;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Jalnora.Security.API
{
	public class SdtGAMDictionary
	{
		private readonly List<KeyValuePair<string, object>> entries = new List<KeyValuePair<string, object>>();

		public SdtGAMDictionary( IGxContext context )
		{
		}

		/// <summary>
		/// Sets the value of a name: a record, a collection or a simple value. A name set again
		/// keeps its place and takes the new value.
		/// </summary>
		public void set( string key ,
		                 object value )
		{
			int index = entries.FindIndex(entry => entry.Key == key);
			if (index < 0)
				entries.Add(new KeyValuePair<string, object>(key, value));
			else
				entries[index] = new KeyValuePair<string, object>(key, value);
		}

		/// <summary>
		/// The names and their values as one JSON object, in the order they were first set.
		/// </summary>
		public string tojsonstring( )
		{
			JObject json = new JObject();
			foreach (KeyValuePair<string, object> entry in entries)
				json[entry.Key] = ToJToken(entry.Value);
			return json.ToString(Formatting.None);
		}

		private static JToken ToJToken( object value )
		{
			if (value == null)
				return JValue.CreateNull();
			if (value is GxUserType)
				return ((GxUserType)value).GetJSONObject();
			if (value is IGxCollection)
				return ((IGxCollection)value).GetJSONObject();
			if (value is DateTime)
				return new JValue(((DateTime)value).ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture));
			return JToken.FromObject(value);
		}
	}
}
