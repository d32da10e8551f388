using System;
using System.Collections.Generic;
using Jalnora.Architecture.Language;
using System.Drawing;

namespace Jalnora.Architecture.UI.Framework.Language
{
    /// <summary>
    /// Manager in charge of resolving the choice manager
    /// </summary>
    public interface IChoiceManager
	{
		/// <summary>
		/// Gets the choice from the ErrorCorrector
		/// </summary>
		/// <param name="document">The document.</param>
		/// <param name="context">full sentence to analyze.</param>
		/// <returns></returns>
        System.Collections.Generic.IList<ChoiceInfo> GetChoices(ICodeDocument document, string context);

		/// <summary>
		/// Gets the choice from the ErrorCorrector with certain types
		/// </summary>
		/// <param name="document">The document.</param>
		/// <param name="context">full sentence to analyze.</param>
		/// <param name="types">The types.</param>
		/// <returns></returns>
		System.Collections.Generic.IList<ChoiceInfo> GetChoices(ICodeDocument document, string context, ChoiceInfo.ChoiceType[] types);

		/// <summary>
		/// Gets the choice type image provider.
		/// </summary>
		/// <value>The choice type image provider.</value>
		IChoiceImageProvider ChoiceImageProvider { get; }

		/// <summary>
		/// Gets the type of the choice from GUID.
		/// </summary>
		/// <param name="guid">The unique identifier.</param>
		/// <returns></returns>
		ChoiceInfo.ChoiceType GetChoiceTypeFromGuid(Guid guid);
	}

	/// <summary>
	/// Provider for choice icons
	/// </summary>
	public interface IChoiceImageProvider
	{
		/// <summary>
		/// Gets the choice type image.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <returns></returns>
		Icon GetChoiceTypeImage(ChoiceInfo.ChoiceType type);
	}
}
