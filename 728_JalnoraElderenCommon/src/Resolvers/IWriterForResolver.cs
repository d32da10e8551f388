using Jalnora.Architecture.Common.Objects;
using static Elderen.Design.Grammars.DesignStylesListenerImpl;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// What a design-style JSON resolver may call on the writer: validating and writing a property
	/// under a given name or the standard way (Base), and writing a whole object as a member.
	/// </summary>
	public interface IWriterForResolver
	{
		KBModel Model { get; }

		bool Validate(string name, Property property, out string validateMessage);

		bool ValidateBase(Property property, out string validateMessage);

		bool WriteCheck(string name, Property property);

		bool WriteBase(Property property);

		void WriteObject(string name, object value);
	}
}
