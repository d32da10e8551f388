/*
 * Shared constants and helpers that build the SDT spec folder path and decide which generator
 * types get specs.
 */
using System.IO;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Packages.Nemo.Generator.Common
{
    class Helper
    {
        private const string SDT_FOLDER = "SDTs";
        public const string SPEC_EXTENSION = "json";
        public const string UNKNOWN_SOAPTYPE = "http://www.w3.org/2001/XMLSchema.anyType";

        public static string GetSpecFolder(string kbLocation, string versionName)
        {
            // For example, kbLocation "C:\kb" and version "Main" give "C:\kb\SDTs\Main".
            return Path.Combine(kbLocation, Path.Combine(SDT_FOLDER, versionName));
        }

        public static bool IsValidGenerator(GeneratorType generator)
        {
            // Only these two generator types count as valid.
            return generator == GeneratorType.NemoGxNetCoreGenerator || generator == GeneratorType.NemoCydaRa1Generator;
        }
    }
}
