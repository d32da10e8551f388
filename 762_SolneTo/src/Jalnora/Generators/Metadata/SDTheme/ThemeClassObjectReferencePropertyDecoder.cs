/*
 * Extracts the identifier part of an object reference string whose prefix names a given object
 * type; SharedImage is built from the GUID of the Image type.
 */
using System;
using System.Linq;

namespace Jalnora.Generators.Metadata.SDTheme
{
    internal class ThemeClassObjectReferencePropertyDecoder : ThemeClassPropertyDecoder<string>
    {
        public static readonly ThemeClassObjectReferencePropertyDecoder SharedImage = new ThemeClassObjectReferencePropertyDecoder(typeof(Jalnora.Elderen.Common.Objects.Image).GUID);

        private const string ReferenceSeparator = "OBJECT_REFERENCE_SEPARATOR";

        private string referencePrefix;

        public ThemeClassObjectReferencePropertyDecoder(Guid objType)
        {
            // The prefix is the lowercase GUID text followed by the separator constant.
            this.referencePrefix = string.Concat(objType.ToString().ToLowerInvariant(), ReferenceSeparator);
        }

        public override string GetPropertyValue(object jsonValue, string defaultValue)
        {
            string sValue = jsonValue == null ? null : jsonValue.ToString();
            // Values without that exact prefix, including ones with an uppercase GUID, return the
            // default; a match returns the remainder after the prefix.
            if (string.IsNullOrEmpty(sValue) || !sValue.StartsWith(this.referencePrefix))
                return defaultValue;

            return sValue.Substring(this.referencePrefix.Length);
        }
    }
}
