/*
 * Extracts the first CSS class name from a selector string: a dot followed by an optional hyphen,
 * a letter or underscore, then letters, digits, underscores or hyphens; the name is returned
 * without the dot.
 */
using System.Text.RegularExpressions;

namespace Elderen.Design.Grammars
{
    public class DesignStylesGrammarHelper
    {
      static readonly Regex CLASS_NAME_REGEX = new Regex(@"\.(-?[_a-zA-Z]+[_a-zA-Z0-9-]*)");

      public static bool TryGetClassName(string selectorName, out string className, out bool fullMatch)
      {
        Match m = CLASS_NAME_REGEX.Match(selectorName);
        if (m.Success)
        {
          className = m.Groups[1].Value;
          // True only when the selector is exactly that '.name', for example '.btn' but not
          // 'div.btn'.
          fullMatch = selectorName.Equals(m.Value);
          return true;
        }
        className = string.Empty;
        fullMatch = false;
        return false;
      }

      public static bool TryGetClassName(string selectorName, out string className)
      {
        bool fullMatch;
        return TryGetClassName(selectorName, out className, out fullMatch);
      }
    }
}
