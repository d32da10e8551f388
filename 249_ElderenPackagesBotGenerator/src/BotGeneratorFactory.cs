/*
 * Picks the chatbot generator for a knowledge-base object. Only a pattern instance is accepted:
 * its conversational settings are loaded and the provider string selects the generator, and any
 * other object throws.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Packages.BotGenerator.Generators;
using Elderen.Patterns.Conversational;

namespace Elderen.Packages.BotGenerator
{
	internal abstract class BotGeneratorFactory
	{
		public static ChatbotGenerator GetBotGenerator(KBModel model, KBObject instance, GenerationOptions options, bool forceGeneration)
		{
			if (instance is PatternInstance)
			{
				var knowledgeBaseBot = ConversationalInstance.Load((PatternInstance)instance, true);
				var provider = knowledgeBaseBot.Provider;
				// Provider names are compared exactly and case-sensitively, so a differently cased
				// or empty value ends at the Invalid provider exception.
				if (provider == "Watson")
				{
					return new WatsonBotGenerator(model, options, forceGeneration);
				}
				else if (provider == "Dialogflow")
				{
					return new APIaiBotGenerator(model, options, forceGeneration);
				}
				else if (provider == "None")
				{
					return new CommandBasedBotGenerator(model, options, forceGeneration);
				}
				else
				{
					throw new Exception("Invalid provider");
				}
			}
			else
			{
				throw new Exception("Invalid instance");
			}
		}
	}
}
