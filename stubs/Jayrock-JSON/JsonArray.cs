// Stand-in for Jayrock.Json.JsonArray of Jayrock-JSON.dll: the elements of a JSON array, in
// order. ToString gives its JSON text.
using System;
using System.Collections;
using System.IO;

namespace Jayrock.Json
{
	[Serializable]
	public class JsonArray : ArrayList
	{
		/// <summary>The number of elements (762's SD theme definitions size their lists by it).</summary>
		public int Length { get { return Count; } }

		public JsonArray() { }

		/// <summary>An array of the given values, in their order (287's LoginInfo stores its user list so).</summary>
		public JsonArray(ICollection values) : base(values) { }

		public override string ToString()
		{
			StringWriter text = new StringWriter();
			new JsonTextWriter(text).WriteValue(this);
			return text.ToString();
		}
	}
}
