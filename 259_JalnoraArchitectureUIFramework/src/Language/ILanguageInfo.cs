using System.Xml.Serialization;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// Language with extensions interface
	/// </summary>
	public interface ILanguageInfo
	{
		/// <summary>
		/// Gets the language name (e.g "Java", "XML")
		/// </summary>
		string Name { get;}
		
		/// <summary>
		/// Gets the colorizer.
		/// </summary>
		/// <value>The colorizer.</value>
		IColorizer Colorizer { get; }

		/// <summary>
		/// Gets the info tip manager.
		/// </summary>
		/// <value>The info tip manager.</value>
		IInfoTipManager InfoTipManager { get; }

		/// <summary>
		/// Gets the choice manager.
		/// </summary>
		/// <value>The choice manager.</value>
		IChoiceManager ChoiceManager { get; }

		/// <summary>
		/// Gets or sets the expansion manager.
		/// </summary>
		/// <value>The expansion manager.</value>
		IExpansionManager ExpansionManager { get; set; }

		/// <summary>
		/// Gets the i tips manager.
		/// </summary>
		/// <value>The i tips manager.</value>
		IInfoIntelliTipsManager ITipsManager { get; }

		/// <summary>
		/// Gets the config initializer.
		/// </summary>
		/// <value>The config initializer.</value>
		ILanguageConfigInitializer ConfigInitializer { get; }

        /// <summary>
        /// Gets the drag drop manager.
        /// </summary>
        /// <value>The drag drop manager.</value>
        IDragDropManager DragDropManager { get; }

        /// <summary>
        /// Gets the language definitions.
        /// </summary>
        /// <value>The language definitions.</value>
        IDefinitionManager LanguageDefinitions { get; }
	}

	/// <summary>
	/// Language-specific interface
	/// </summary>
	public interface ILanguageSupport
	{
		/// <summary>
		/// Gets the language info.
		/// </summary>
		/// <value>The language info.</value>
		ILanguageInfo LanguageInfo { get; }
	}
}
