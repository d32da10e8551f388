/*
 * Serializes a special attribute as one string value: the name of its effective attribute, which
 * is the computed default when no choice was made, or "(None)" when that is null; import maps
 * "(None)" back to an explicit empty choice.
 */
using System;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts.Structure
{
	internal class KmwSpecialAttributeSerializer : KmwElementSerializer
	{
		public const string NONE = "(None)";
		public const string DESCRIPTION_ATTRIBUTE = "DescriptionAttribute";
		public const string IMAGE_ATTRIBUTE = "ImageAttribute";

		public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
		{
			SpecialAttribute specialAttribute = value as SpecialAttribute;
			string attName = specialAttribute.Attribute != null ? specialAttribute.Attribute.Name : NONE;
			writer.WriteValue(KmwElementType.KmwString, property, attName);
			return true;
		}
	}
}
