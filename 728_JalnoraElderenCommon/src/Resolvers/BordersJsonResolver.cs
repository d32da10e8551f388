/*
 * Expands one radius property value into four corner-radius entries, using
 * MeasureJsonResolver.Split to spread one to four space-separated values; ApplyForWeb returns
 * false.
 */
using System;
using static Elderen.Design.Grammars.DesignStylesListenerImpl;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class BordersJsonResolver : IDesignSystemToJsonResolver
	{
		public void WriteProperties(Helpers.DesignStylesJsonWriter writer, Property property)
		{
			string[] splitPropertyValue = MeasureJsonResolver.Split(writer.GetValue(property));

			// Split returns top, right, bottom, left, which map here to top-left, top-right,
			// bottom-right and bottom-left in that order.
			writer.WriteCheck("border-top-left-radius", splitPropertyValue[0]);
			writer.WriteCheck("border-top-right-radius", splitPropertyValue[1]);
			writer.WriteCheck("border-bottom-right-radius", splitPropertyValue[2]);
			writer.WriteCheck("border-bottom-left-radius", splitPropertyValue[3]);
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
