/*
 * Holds the components version string as a compile-time constant.
 */
using Jalnora.Common.Helpers.LanguageConventions;
using Jalnora.Elderen.Common.Entities;

class VersionConstants
{
    public VersionConstants()
    {
    }

    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
