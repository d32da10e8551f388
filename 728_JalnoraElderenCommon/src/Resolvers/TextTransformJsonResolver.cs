/*
 * Writes a text-transform value. Web output gets the raw value under the property name; otherwise
 * each mapped name gets "true" for uppercase and "false" for none, compared case-insensitively.
 */
using System;
using Jalnora.Elderen.Common.Helpers;
using static Elderen.Design.Grammars.DesignStylesListenerImpl;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TextTransformJsonResolver : IDesignSystemToJsonResolver
	{
		public void WriteProperties(DesignStylesJsonWriter writer, Property property)
		{
			if (writer.isWeb)
			{
				writer.WriteFinal(property.Name, writer.GetValue(property));
			}
			else
			{
				// For non-web output, any other value, such as "lowercase", writes nothing for any
				// name.
				foreach (string name in writer.GetNames(property))
				{
					if ("uppercase".Equals(writer.GetValue(property), StringComparison.InvariantCultureIgnoreCase))
					{
						writer.WriteFinal(name, "true");
					}
					else if ("none".Equals(writer.GetValue(property), StringComparison.InvariantCultureIgnoreCase))
					{
						writer.WriteFinal(name, "false");
					}
				}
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
