/*
 * Maps the PdfReportsLibrary choices to stored text: ItextLegacy to "ITEXT", Itext8 to "ITEXT8",
 * Pdfbox to "PDFBOX" and Pdfpig to "PDFPIG". The legacy member's text has no version suffix, so
 * "ITEXT" and "ITEXT8" are distinct values.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum PdfReportsLibrary_Enum
			{
				[Jalnora.Common.EnumerationValue("ITEXT")]
				ItextLegacy,
				[Jalnora.Common.EnumerationValue("ITEXT8")]
				Itext8,
				[Jalnora.Common.EnumerationValue("PDFBOX")]
				Pdfbox,
				[Jalnora.Common.EnumerationValue("PDFPIG")]
				Pdfpig
			}
			public static class PdfReportsLibrary_Values
			{
				public const string ItextLegacy = "ITEXT";
				public const string Itext8 = "ITEXT8";
				public const string Pdfbox = "PDFBOX";
				public const string Pdfpig = "PDFPIG";
			}
		}
	}
}
