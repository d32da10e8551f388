// Written from its callers: 554's CodeGeneratorHelper names the property of a repeating child
// by the plural of the child's name (when it does not already read as plural), and 706's
// WorkWithInstanceGenerator asks whether a level's description is plural.
using System;

namespace Jalnora.Common.Helpers.Language
{
	/// <summary>
	/// English plurals of nouns, by the spelling rules of regular nouns.
	/// </summary>
	public static class Pluralizer
	{
		/// <summary>
		/// Whether the noun reads as a plural: it ends in "s" but not in "ss", "us" or "is".
		/// </summary>
		public static bool IsNounPlural(string noun)
		{
			if (string.IsNullOrEmpty(noun))
				return false;
			string word = noun.ToLowerInvariant();
			return word.EndsWith("s") && !word.EndsWith("ss") && !word.EndsWith("us") && !word.EndsWith("is");
		}

		/// <summary>
		/// The plural of a noun: "Box" gives "Boxes", "City" gives "Cities", "Item" gives "Items".
		/// </summary>
		public static string ToPlural(string noun)
		{
			if (string.IsNullOrEmpty(noun))
				return noun;
			string word = noun.ToLowerInvariant();
			if (word.EndsWith("y") && word.Length > 1 && "aeiou".IndexOf(word[word.Length - 2]) < 0)
				return noun.Substring(0, noun.Length - 1) + (char.IsUpper(noun[noun.Length - 1]) ? "IES" : "ies");
			string suffix = word.EndsWith("s") || word.EndsWith("x") || word.EndsWith("z") || word.EndsWith("ch") || word.EndsWith("sh") ? "es" : "s";
			return noun + (char.IsUpper(noun[noun.Length - 1]) ? suffix.ToUpperInvariant() : suffix);
		}
	}
}
