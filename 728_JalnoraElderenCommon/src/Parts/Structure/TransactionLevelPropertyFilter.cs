/*
 * Omits the description and image special-attribute properties when they are null or still
 * default, so only explicit choices are written; other properties go to the base filter.
 */
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts.Structure
{
	internal class TransactionLevelPropertyFilter : KmwPropertyFilter
	{
		public override bool ShouldSerialize(object container, string property, object value, SerializationContext context)
		{
			if (property == "DescriptionAttribute" ||
				property == "ImageAttribute")
			{
				SpecialAttribute attribute = value as SpecialAttribute;
				return attribute != null && !attribute.IsDefault;
			}

			return base.ShouldSerialize(container, property, value, context);
		}
	}
}
