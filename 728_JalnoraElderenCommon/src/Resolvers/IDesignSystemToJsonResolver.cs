using Jalnora.Elderen.Common.Helpers;
using static Elderen.Design.Grammars.DesignStylesListenerImpl;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Writes the JSON members of one design-style property; ApplyForWeb tells whether it also
	/// runs when the styles are written for the web.
	/// </summary>
	public interface IDesignSystemToJsonResolver
	{
		void WriteProperties(DesignStylesJsonWriter writer, Property property);

		bool ApplyForWeb { get; }
	}
}
