/*
 * Gives string templates a per-key force-generation flag for one bot. Reading a key returns True
 * when ConversationalGuids.ForceGeneration reports true for the model, bot name and key, and null
 * otherwise, while writes are ignored.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.StringTemplate;
using Elderen.Packages.BotGenerator.GxBot;

namespace Elderen.Packages.BotGenerator.Generators
{
	public class GenerateFunction : STFunctionBase
	{
		private KBModel Model;

		private QualifiedName BotName { get; set; }

		public GenerateFunction(KBModel model, QualifiedName botName){
			Model = model;
			BotName = botName;
		}

		public override string this[string key]
		{
			get {
				if(ConversationalGuids.getInstance(Model).ForceGeneration(Model, BotName, key))
					return bool.TrueString;
				return null;
			}
			set {
			}
		}
	}
}
