namespace Jalnora.Common.Language.Parser.Helpers
{
	internal static class StringHelper
	{
		/// <summary>
		/// Returns true if the character is a GeneXus delimiter
		/// </summary>
		public static bool IsDelimiterChar(this char character)
		{
			return character == '\'' || character == '\"';
		}
	}
}
