using Jalnora.Architecture.Common.Services;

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

		/// <summary>
		/// Reads the translations of the options' file into the language, reporting to output; true when done.
		/// </summary>
		bool Import(ImportFromFileOptions options, IOutputTarget output);

		/// <summary>
		/// Writes the translations the options select to their file, reporting to output; true when done.
		/// </summary>
		bool Export(ExportToFileOptions options, IOutputTarget output);
	}
}
