using System.Xml.Serialization;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// XML-based language configuration
	/// </summary>
	public interface ILanguageConfig : IBasicLanguageConfig, IForceInNewLineConfig, 
		IIndentAmountModifierConfig, IOutliningConfig, IAutoReplaceWordConfig,
		IHighlightingStyleConfig, IXmlSerializable
    {
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        ILanguageConfig Clone();
	}
}
