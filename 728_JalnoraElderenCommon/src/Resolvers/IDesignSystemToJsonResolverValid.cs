using static Elderen.Design.Grammars.DesignStylesListenerImpl;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// A design-style JSON resolver that also checks a property's value; a false answer comes with
	/// the message to show.
	/// </summary>
	public interface IDesignSystemToJsonResolverValid
	{
		bool ValidateProperty(IWriterForResolver writer, Property property, out string validateMessage);
	}
}
