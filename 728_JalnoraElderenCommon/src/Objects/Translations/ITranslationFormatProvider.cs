namespace Jalnora.Elderen.Common.Objects.Translations
{
	/// <summary>
	/// Reads and writes the translations of a language in one file format.
	/// </summary>
	public interface ITranslationFormatProvider
	{
		/// <summary>
		/// The format handled.
		/// </summary>
		TranslationsFormat Format { get; }

		/// <summary>
		/// The extension (without the dot) of the files in this format.
		/// </summary>
		string FileExtension { get; }
	}
}
