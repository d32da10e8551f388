/*
 * Fallback element serializer that writes value types and strings as values and other non-null
 * objects as nested objects, skipping null objects.
 */
namespace Jalnora.Common.Helpers.Kmw
{
	using System;

	public class KmwDefaultSerializer : KmwElementSerializer
	{
		public override bool Serialize(object container, string property, Type propertyType, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
		{
			if (propertyType.IsValueType || propertyType == typeof(string))
			{
				writer.WriteValue(options.Type, property, value);
			}
			else if (value != null)
			{
				writer.WriteObject(value, options, context);
			}
			// Reports success even when a null object was skipped.
			return true;
		}
	}
}
