/*
 * Builds parser objects for command-line conditionals: empty, wrapped around a
 * CommandLineConditional data object, or assembled from a collection of conditions.
 * CreateCommandLineConditionalData returns a new empty data object instead. The by-data entry and
 * both wrapping overloads return null instead of a wrapper when there is no data object to wrap.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class CommandLineConditionalFactory : IParserCommandLineConditionalFactory
	{
		#region IParserCommandLineConditionalFactory Members

		public CommandLineConditional CreateCommandLineConditionalData()
		{
			return new CommandLineConditional();
		}
		public IParserCommandLineConditional CreateCommandLineConditionalByData(ObjectBase ob)
		{
			// The as cast yields null when ob is not a CommandLineConditional, so a mismatched
			// object gives a null result rather than a cast exception.
			return CreateCommandLineConditional(ob as CommandLineConditional);
		}
		public IParserCommandLineConditional CreateCommandLineConditional()
		{
			return new BLCommandLineConditional();
		}
		public IParserCommandLineConditional CreateCommandLineConditional(CommandLineConditional commandlineconditional)
		{
			if (commandlineconditional == null)
			{
				return null;
			}
			return new BLCommandLineConditional(commandlineconditional);
		}
		public IParserCommandLineConditional CreateCommandLineConditional(CommandLineConditional commandlineconditional, IParserObjectBase goParent)
		{
			if (commandlineconditional == null)
			{
				return null;
			}
			BLCommandLineConditional n = new BLCommandLineConditional(commandlineconditional);
			// Parent is set only after construction, and the one-argument overload does not assign
			// it at all.
			n.Parent = goParent;
			return n;
		}

		public IParserCommandLineConditional CreateCommandLineConditional(ObjectBaseCollection conditions)
		{
			BLCommandLineConditional n = new BLCommandLineConditional();

			n.Conditions = FactoryManager.Factory.CreateObject(conditions);
			return n;
		}
		#endregion
	}
}
