/*
 * Writes the writer's SaveTransform result for the property under every name that GetNames maps it
 * to; ApplyForWeb returns false.
 */
using Jalnora.Elderen.Common.Helpers;
using static Elderen.Design.Grammars.DesignStylesListenerImpl;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TransformJsonResolver : IDesignSystemToJsonResolver
	{
		public void WriteProperties(DesignStylesJsonWriter writer, Property property)
		{
			foreach (string name in writer.GetNames(property))
			{			
				writer.WriteFinal(name, writer.SaveTransform(property));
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
