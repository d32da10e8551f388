/*
 * Splits a comma-separated pair into X and Y entries. For example, property "name" with value
 * "1.5,2" writes nameX=1.5 and nameY=2.
 */
using Jalnora.Elderen.Common.Helpers;
using static Elderen.Design.Grammars.DesignStylesListenerImpl;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TransformSplitJsonResolver : IDesignSystemToJsonResolver
	{
		public void WriteProperties(DesignStylesJsonWriter writer, Property property)
		{
			string[] splitValues = writer.GetValue(property).Split(',');
			// Any other number of parts writes nothing.
			if (splitValues.Length == 2)
			{
				writer.WriteCheck(property.Name + "X" , splitValues[0]);
				writer.WriteCheck(property.Name + "Y", splitValues[1]);
			}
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
