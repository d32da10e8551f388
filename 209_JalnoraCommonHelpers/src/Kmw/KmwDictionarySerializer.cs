namespace Jalnora.Common.Helpers.Kmw
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Writes a string dictionary as one element holding an element per entry, named by its key.
	/// </summary>
	public class KmwDictionarySerializer : KmwElementSerializer
	{
		public override bool Serialize(object container, string property, Type propertyType, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
		{
			IDictionary<string, string> dictionary = value as IDictionary<string, string>;
			if (dictionary == null)
				return false;
			writer.WriteStartElement(property);
			foreach (KeyValuePair<string, string> entry in dictionary)
				writer.WriteValue(KmwElementType.Element, entry.Key, entry.Value);
			writer.WriteEndElement();
			return true;
		}
	}
}
