namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// Provides a mechanism to initialize the configuration
	/// </summary>
	public interface ILanguageConfigInitializer
	{
		/// <summary>
		/// Initializes the basic config.
		/// </summary>
		/// <param name="basicConfig">The basic config.</param>
		void InitializeBasicConfig(IBasicLanguageConfig basicConfig);

		/// <summary>
		/// Initializes the basic config.
		/// </summary>
		/// <param name="forceInNewLineConfig">The force in new line config.</param>
		void InitializeForceInNewLine(IForceInNewLineConfig forceInNewLineConfig);

		/// <summary>
		/// Initializes the indent amount modifier.
		/// </summary>
		/// <param name="indentAmountModifierConfig">The indent amount modifier config.</param>
		void InitializeIndentAmountModifier(IIndentAmountModifierConfig indentAmountModifierConfig);

		/// <summary>
		/// Initializes the outlining.
		/// </summary>
		/// <param name="outliningConfig">The outlining config.</param>
		void InitializeOutlining(IOutliningConfig outliningConfig);

		/// <summary>
		/// Initializes the auto replace word.
		/// </summary>
		/// <param name="autoReplaceWordConfig">The auto replace word config.</param>
		void InitializeAutoReplaceWord(IAutoReplaceWordConfig autoReplaceWordConfig);
		
		/// <summary>
		/// Initializes the highlighting style.
		/// </summary>
		/// <param name="highlightingStyleConfig">The highlighting style config.</param>
        void InitializeHighlightingStyle(IHighlightingStyleConfig highlightingStyleConfig);
	}
}
