/*
 * Describes a conversational component by object name, description and kind, on top of its place
 * under an instance and parent.
 */
using Elderen.Patterns.Conversational.Resolvers;
using Elderen.Patterns.Conversational.Resources;

namespace Elderen.Patterns.Conversational
{
	public interface IConversationalComponent : IConversationalInstanceElement
	{
		string ObjectName { get; }

		string Description { get; }

		ComponentType ComponentType { get; }

	}

	public enum ComponentType 
	{
		Grid,
		Tabular,
		Unknown
	}
}
