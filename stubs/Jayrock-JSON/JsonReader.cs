// Stand-in for Jayrock.Json.JsonReader of Jayrock-JSON.dll: reads JSON values one after another.
using System;

namespace Jayrock.Json
{
	public abstract class JsonReader : IDisposable
	{
		/// <summary>
		/// Reads the next whole value (JsonObject, JsonArray, string, JsonNumber, bool or null);
		/// false when no value is left.
		/// </summary>
		internal abstract bool TryReadValue(out object value);

		public virtual void Close()
		{
		}

		void IDisposable.Dispose()
		{
			Close();
		}
	}
}
