// Stand-in for Jayrock.Json.JsonWriter of Jayrock-JSON.dll: writes JSON values one after another,
// objects and arrays opened and closed by the caller, members named before their values.
using System;

namespace Jayrock.Json
{
	public abstract class JsonWriter : IDisposable
	{
		public abstract void WriteStartObject();
		public abstract void WriteEndObject();
		public abstract void WriteStartArray();
		public abstract void WriteEndArray();
		public abstract void WriteMember(string name);
		public abstract void WriteString(string value);
		public abstract void WriteNumber(string value);
		public abstract void WriteBoolean(bool value);
		public abstract void WriteNull();

		public void WriteNumber(long value)
		{
			WriteNumber(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}

		public void WriteNumber(double value)
		{
			WriteNumber(value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Copies every value left in the reader, in order.
		/// </summary>
		public void WriteFromReader(JsonReader reader)
		{
			object value;
			while (reader.TryReadValue(out value))
				WriteValue(value);
		}

		internal void WriteValue(object value)
		{
			if (value == null)
				WriteNull();
			else if (value is string)
				WriteString((string)value);
			else if (value is bool)
				WriteBoolean((bool)value);
			else if (value is JsonNumber)
				WriteNumber(value.ToString());
			else if (value is Enum)
				WriteString(value.ToString());
			else if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint || value is long)
				WriteNumber(Convert.ToInt64(value));
			else if (value is ulong || value is float || value is double || value is decimal)
				WriteNumber(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
			else if (value is System.Collections.IDictionary)
			{
				WriteStartObject();
				foreach (System.Collections.DictionaryEntry entry in (System.Collections.IDictionary)value)
				{
					WriteMember(Convert.ToString(entry.Key));
					WriteValue(entry.Value);
				}
				WriteEndObject();
			}
			else if (value is System.Collections.IEnumerable)
			{
				WriteStartArray();
				foreach (object item in (System.Collections.IEnumerable)value)
					WriteValue(item);
				WriteEndArray();
			}
			else
			{
				// Any other object is written with its public readable properties, names starting
				// with a lower-case letter.
				WriteStartObject();
				foreach (System.Reflection.PropertyInfo property in value.GetType().GetProperties())
				{
					if (!property.CanRead || property.GetIndexParameters().Length > 0)
						continue;
					WriteMember(char.ToLowerInvariant(property.Name[0]) + property.Name.Substring(1));
					WriteValue(property.GetValue(value, null));
				}
				WriteEndObject();
			}
		}

		public virtual void Flush()
		{
		}

		public virtual void Close()
		{
			Flush();
		}

		void IDisposable.Dispose()
		{
			Dispose(true);
		}

		// Disposing closes the writer; a derived writer overrides this to release what it holds
		// (762's ApplicationMetadataGenerator closes its stream after it).
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				Close();
		}
	}
}
