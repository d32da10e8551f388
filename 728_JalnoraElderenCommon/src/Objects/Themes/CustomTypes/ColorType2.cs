/*
 * A custom property type with two string elements, type and color, that is converted to and from
 * text by a string converter.
 */
using Jalnora.Common;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	public class ColorType2 : ObjectType, IElement
	{
		/// <summary>
		/// Runs once, before the type is first used, so the registration by assembly-qualified name
		/// happens exactly once.
		/// </summary>
		static ColorType2()
		{
			Register("Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common");
		}
		[KmwElement(Name = "type", Type = KmwElementType.Element)]
		public string Type { get; set; }

		[KmwElement(Name = "color", Type = KmwElementType.Element)]
		public string Color { get; set; }

		protected override System.ComponentModel.TypeConverter GetConverter(PropDefinition def)
		{
			return new CustomTypeStringConverter<ColorType2>();
		}
	}
}
