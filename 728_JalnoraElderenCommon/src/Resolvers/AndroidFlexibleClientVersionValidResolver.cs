/*
 * Accepts a value only if it is a non-blank string shaped like a version: two or three
 * dot-separated numbers, optionally followed by -beta or -rc and a number.
 */
using System.Text.RegularExpressions;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class AndroidFlexibleClientVersionValidResolver : IValidResolver
    {
        /// <summary>
        /// Matches "2.12", "2.12.0" and "2.12.0-rc1", but not "2.12.0-beta", which lacks the number
        /// after beta, and not "v2.12".
        /// </summary>
        private static readonly Regex VERSION_PATTERN = new Regex(
            @"^\d+\.\d+(?:\.\d+)?(?:-(?:beta|rc)\d+)?$",
            RegexOptions.Compiled
        );
        
        public bool IsValid(IPropertyBag properties, object value)
        {
            if (value is not string stringValue)
            {
                return false;
            }

            if (string.IsNullOrWhiteSpace(stringValue))
            {
                return false;
            }

            return VERSION_PATTERN.IsMatch(stringValue);
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
