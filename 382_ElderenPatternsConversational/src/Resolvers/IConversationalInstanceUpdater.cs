/*
 * Lets a resolver update the pattern instance element of a conversational object from a KBObject.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Elderen.Patterns.Conversational.Resolvers
{
	internal interface IConversationalInstanceUpdater
	{
		void ConversationalInstanceUpdate(KBObject kbo, PatternInstanceElement conversationalObjectElement);
	}
}
