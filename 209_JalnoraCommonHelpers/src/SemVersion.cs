/*
 * Parses version strings into numeric major, minor and patch parts, prerelease identifiers and
 * build text, and writes them back out. TryParse first tries the strict pattern. Otherwise it
 * rebuilds a three-part string from the first dot-separated fields and drops the rest.
 * toSemVersionString joins the parts with the delimiter constants and needs PrereleaseIdentifiers
 * to be non-null, which the parameterless constructor does not ensure.
 */
using Jalnora.Common.Helpers.Strings;
using System;
using System.Text;
using System.Text.RegularExpressions;
using Jalnora.Common.Collections;


namespace Jalnora.Common.Helpers
{
    /// <summary>
    /// Semver versioning implementation. TryParse is used when parsing the string version otherwise a FormatException is thrown.
    /// </summary>
    public class SemVersion
    {

        #region SEMVERS
        private const string VersionConverted = "{0}.{1}.{2}";
        private const string SemVersionReg = @"^(?<Major>0|[1-9]\d*)\.(?<Minor>0|[1-9]\d*)\.(?<Patch>0|[1-9]\d*)(?:-(?<PreRelice>(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+(?<Build>[0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$";
        private const string SEMVER_NUMBER_DELIMITER = ".";
        private const string SEMVER_PRERELEASE_DELIMITER = "-";
        private const string SEMVER_BUILD_INFO_DELIMITER = "+";


        public int Minor { get; set; }
        public int Major { get; set; }
        public int Patch { get; set; }
        public string[] PrereleaseIdentifiers { get; set; }
        public string Build { get; set; }

        public SemVersion()
        {

        }
        #endregion


        #region SemVersionLogic
        public static bool TryParse(string version, out SemVersion semVer)
        {
            if (IsValidSemVersion(version) || ConvertToSemVerStringWithOutTags(version, out version))
            {
                Regex regex = new Regex(SemVersionReg);
                Match mapResult = regex.Match(version);
                semVer = new SemVersion();
                semVer.Minor = int.Parse(mapResult.Groups["Minor"].Value);
                semVer.Major = int.Parse(mapResult.Groups["Major"].Value);
                semVer.Patch = int.Parse(mapResult.Groups["Patch"].Value);
                char[] separator = { '-', '.' };
                // Splitting on hyphens as well as dots turns 1.0.0-rc-1 into the identifiers rc
                // and 1, so writing it back gives 1.0.0-rc.1.
                semVer.PrereleaseIdentifiers = mapResult.Groups["PreRelice"].Value.IsEmpty() ? new string[0] : mapResult.Groups["PreRelice"].Value.Split(separator);
                semVer.Build = mapResult.Groups["Build"].Value.Trim();
                return true;
            }
            else
            {
                semVer = null;
                return false;
            }
        }
        public static bool IsValidSemVersion(string version)
        {
            Regex regex = new Regex(SemVersionReg);
            Match mapResult = regex.Match(version);
            // The anchored pattern requires Patch, so a non-empty Patch group means the whole
            // string matched; a null version makes Match throw.
            return(!mapResult.Groups["Patch"].Value.IsEmpty()); 
        }
        public static bool ConvertToSemVerStringWithOutTags(string version, out string versionOut)
        {
            var versionValues = version.Split('.');
            // Missing fields default to 0, so 7 becomes 7.0.0; the result is accepted only if it
            // then matches the strict pattern.
            versionOut = Strings.Format.StringFormat(VersionConverted,versionValues.Length > 0 ? versionValues[0] : "0",versionValues.Length>1 ? versionValues[1] : "0",versionValues.Length>2 ? versionValues[2] : "0");
            return IsValidSemVersion(versionOut);
        }
        public string toSemVersionString()
		{
            StringBuilder result = new StringBuilder();
            result.Append(Major.ToString());
            result.Append(SEMVER_NUMBER_DELIMITER);
            result.Append(Minor.ToString());
            result.Append(SEMVER_NUMBER_DELIMITER);
            result.Append(Patch.ToString());

            if (PrereleaseIdentifiers.Length > 0)
            {
                result.Append(SEMVER_PRERELEASE_DELIMITER);
                // A dot is added only once something follows the hyphen, so the first tag comes
                // right after it and later tags are dot-separated.
                int prereleaseStart = result.Length;
                foreach(string prereleaseTag in PrereleaseIdentifiers)
				{
                    if(result.Length > prereleaseStart)
					    result.Append(SEMVER_NUMBER_DELIMITER);
                    result.Append(prereleaseTag);
                }
            }

            if (!string.IsNullOrEmpty(Build))
            {
                result.Append(SEMVER_BUILD_INFO_DELIMITER);
                result.Append(Build.ToString());
            }

            return result.ToString();
        }

        #endregion
    }


}
