using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// Automatic replacement of words during typing
	/// </summary>
	public interface IAutoReplaceWordConfig
	{
		/// <summary>
		/// Gets or sets a value indicating whether [auto replace enabled].
		/// </summary>
		/// <value><c>true</c> if [auto replace enabled]; otherwise, <c>false</c>.</value>
		bool AutoReplaceEnabled { get; set; }
		
		/// <summary>
		/// Clears the words.
		/// </summary>
		void ClearAutoReplaceWords();

		/// <summary>
		/// Adds the word to replace.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="replaceWith">The replace with.</param>
		void AddAutoReplaceWord(string value, string replaceWith);

		/// <summary>
		/// Removes the word to replace.
		/// </summary>
		/// <param name="value">The value.</param>
		void RemoveAutoReplaceWord(string value);

		/// <summary>
		/// Gets an enumerator of the words to replace.
		/// </summary>
		/// <returns></returns>
		Dictionary<string, string>.Enumerator GetAutoReplaceWordsEnumerator();

		/// <summary>
		/// Occurs when [on auto replace changed].
		/// </summary>
		event System.EventHandler AutoReplaceChanged;

		/// <summary>
		/// Occurs when a word was added to the collection.
		/// </summary>
		event System.EventHandler<AutoReplaceEventArgs> AutoReplaceWordAdded;

		/// <summary>
		/// Occurs when a word was removed from the collection.
		/// </summary>
		event System.EventHandler<AutoReplaceEventArgs> AutoReplaceWordRemoved;

	}
}
