namespace Jalnora.Elderen.Common.Objects.Translations
{
	/// <summary>
	/// The file formats translations are exported to and imported from; each has its
	/// ITranslationFormatProvider.
	/// </summary>
	public enum TranslationsFormat
	{
		Unknown,
		XliffFile,
		ExcelFile
	}
}
