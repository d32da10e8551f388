/*
 * Maps each custom type id to the editor and the converter the pattern framework uses for it.
 */
namespace Elderen.Patterns.Conversational.Custom
{
	using Jalnora.Packages.Patterns.Custom;

	class ConversationalCustomTypeSupport : PatternCustomTypeSupport
	{		
		public override IPatternCustomTypeEditor GetTypeEditor(string typeId)
		{
			if (typeId == ConversationalCustomType.ConversationalEntity)
				return new ConversationalEntityTypeEditor();

			if (typeId == ConversationalCustomType.ConversationalFlow)
				return new ConversationalFlowTypeEditor();

			if (typeId == ConversationalCustomType.ConversationalMessages)
				return new PatternCustomTypeEditorKindCustom();

			// Any id other than the three constants throws, so a new custom type needs a branch
			// here.
			throw new Jalnora.Packages.Patterns.PatternDefinitionException(string.Format("Unknown custom type: {0}", typeId));
		}

		public override IPatternCustomTypeConverter GetTypeConverter(string typeId)
		{
			if (typeId == ConversationalCustomType.ConversationalMessages)
				return new MessagesTypeConverter();

			// Only the messages type gets its own converter; entity and flow fall back to the base
			// behavior.
			return base.GetTypeConverter(typeId);
		}
	}

}
