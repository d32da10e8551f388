namespace Jalnora.Common.Helpers.Kmw
{
	using System;

	/// <summary>
	/// Writes one property value. KmwElementAttribute.CustomSerializerType names a subclass to use
	/// instead of KmwDefaultSerializer. Returns whether the value was written.
	/// </summary>
	public abstract class KmwElementSerializer
	{
		public abstract bool Serialize(object container, string property, Type propertyType, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context);

		/// <summary>
		/// Writes the value as one element (or attribute, as elementType says) of that name.
		/// </summary>
		protected void WriteSingleValue(IKmwWriter writer, KmwElementType elementType, string name, string value)
		{
			writer.WriteValue(elementType, name, value);
		}
	}
}
