using System.Text;

namespace Jalnora.Common.Helpers.Strings
{
	/// <summary>
	/// The name rule of knowledge bases, objects and controls: letters, digits and underscores,
	/// not starting with a digit.
	/// </summary>
	public static class NameValidator
	{
		public static bool ValidName(string name)
		{
			if (string.IsNullOrEmpty(name) || char.IsDigit(name[0]))
				return false;
			foreach (char c in name)
			{
				if (!IsNameChar(c))
					return false;
			}
			return true;
		}

		/// <summary>
		/// The name without the characters the rule does not allow, e.g. "Customer Name-1" gives
		/// "CustomerName1".
		/// </summary>
		public static string RemoveInvalid(string name)
		{
			if (name == null)
				return null;
			StringBuilder result = new StringBuilder(name.Length);
			foreach (char c in name)
			{
				if (IsNameChar(c))
					result.Append(c);
			}
			return result.ToString();
		}

		private static bool IsNameChar(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_';
		}
	}
}
