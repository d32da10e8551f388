/*
 * Writes a ColorType2 property to KMW as the single string produced by the shared
 * ColorType2Converter, and always reports that it handled the value.
 */
using System;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	internal class ColorType2KmwSerializer : KmwElementSerializer
	{
		public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
		{
			ColorType2 color = (ColorType2)value;
			string serializedValue = ColorType2Converter.Converter.ConvertToString(color);
			this.WriteSingleValue(writer, options.Type, property, serializedValue);
            return true;
		}
	}
}
