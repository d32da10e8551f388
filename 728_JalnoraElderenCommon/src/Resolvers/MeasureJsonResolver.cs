/*
 * Expands a shorthand measure into four entries named after the property with -top, -right,
 * -bottom and -left suffixes. Split does the expansion and is also used by BordersJsonResolver.
 * ApplyForWeb returns false.
 */
using Jalnora.Elderen.Common.Helpers;
using static Elderen.Design.Grammars.DesignStylesListenerImpl;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class MeasureJsonResolver : IDesignSystemToJsonResolver
	{
		public void WriteProperties(DesignStylesJsonWriter writer, Property property)
		{
			string[] splitPropertyValue = Split(writer.GetValue(property));
			writer.WriteCheck(property.Name + "-top", splitPropertyValue[0]);
			writer.WriteCheck(property.Name + "-right", splitPropertyValue[1]);
			writer.WriteCheck(property.Name + "-bottom", splitPropertyValue[2]);
			writer.WriteCheck(property.Name + "-left", splitPropertyValue[3]);

		}

		/// <summary>
		/// Returns top, right, bottom, left following the CSS shorthand rule, after every "px" is
		/// replaced with "dip". Examples: "4px" gives four "4dip"; "1 2" gives 1,2,1,2; "1 2 3"
		/// gives 1,2,3,2; four or more values take the first four.
		/// </summary>
		public static string[] Split(string propertyValue)
		{
			string[] splitPropertyValue = new string[4];
			// Splitting on single spaces means repeated spaces produce empty entries, and those
			// count toward the length.
			string[] splitValues = propertyValue.Replace("px", "dip").Split(' ');
			if (splitValues.Length == 1)
			{
				splitPropertyValue[0] = splitPropertyValue[1] = splitPropertyValue[2] = splitPropertyValue[3] = splitValues[0];
			}
			else if (splitValues.Length == 2)
			{
				splitPropertyValue[0] = splitPropertyValue[2] = splitValues[0];
				splitPropertyValue[1] = splitPropertyValue[3] = splitValues[1];

			}
			else if (splitValues.Length == 3)
			{
				splitPropertyValue[0] = splitValues[0];
				splitPropertyValue[1] = splitPropertyValue[3] = splitValues[1];
				splitPropertyValue[2] = splitValues[2];
			}
			else
			{
				splitPropertyValue[0] = splitValues[0];
				splitPropertyValue[1] = splitValues[1];
				splitPropertyValue[2] = splitValues[2];
				splitPropertyValue[3] = splitValues[3];

			}
			return splitPropertyValue;
		}

		public bool ApplyForWeb
		{
			get
			{
				return false;
			}
		}
	}
}
