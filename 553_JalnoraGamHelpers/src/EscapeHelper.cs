/*
 * Replaces each space with %20, and returns an empty string for null or empty input.
 */
using System;

namespace Jalnora.Gam.Helpers
{
    public static class EscapeHelper
    {
        public static string EscapeSpaces(string input)
        {
            return string.IsNullOrEmpty(input) ? string.Empty : input.Replace(" ", @"%20");
        }

        public static string SafeEscapeSpaces(string input)
        {
            // Existing %20 sequences are doubled first to keep them apart from escaped spaces, so
            // "a b%20" becomes "a%20b%20%20".
            return string.IsNullOrEmpty(input) ? string.Empty : EscapeHelper.EscapeSpaces(input.Replace(@"%20", @"%20%20"));
        }
    }
}
