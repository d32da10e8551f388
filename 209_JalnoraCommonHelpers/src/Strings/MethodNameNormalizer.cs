using System.Text;

namespace Jalnora.Common.Helpers.Strings
{
	/// <summary>
	/// Turns a display text into a name usable as a method or control name.
	/// </summary>
	public static class MethodNameNormalizer
	{
		/// <summary>
		/// Keeps letters, digits and underscores, dropping everything else; a leading digit gets an
		/// underscore in front. Example: "Base Table (2)" gives "BaseTable2".
		/// </summary>
		public static string NormalizeString(string name)
		{
			StringBuilder result = new StringBuilder();
			foreach (char c in name ?? string.Empty)
			{
				if (char.IsLetterOrDigit(c) || c == '_')
				{
					result.Append(c);
				}
			}
			if (result.Length > 0 && char.IsDigit(result[0]))
			{
				result.Insert(0, '_');
			}
			return result.ToString();
		}
	}
}
