using static Elderen.Design.Grammars.DesignStylesListenerImpl;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Second form of the design-style JSON resolver: it writes through IWriterForResolver and
	/// tells whether it wrote the property.
	/// </summary>
	public interface IDesignSystemToJsonResolver2
	{
		bool WriteProperties(IWriterForResolver writer, Property property);

		bool ApplyForWeb { get; }
	}
}
