/*
 * Declares an application settings class that defines no settings of its own.
 */
using System.Configuration;

namespace Elderen.Win.Settings
{
    public class GenexusSettings : ApplicationSettingsBase
    {
    }
}
